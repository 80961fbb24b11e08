/*
 * Shows sales totals per seller for a date range, optionally limited to one product family, in a
 * grid that can be printed or exported to Excel. Loading the form runs Raz, which fills the family
 * list. Valider runs Charger, which refills the vente_fam_vendeur table behind the grid, by a
 * hand-built SQL query in one company mode or by table-adapter queries in the others. Charger also
 * rewrites the window title, and Imprimer and Excel reuse that title as the page header and the
 * file name, so they reflect the last load.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public class Form_stat_vendeur_famille : Form
    {
        /// <summary>
        /// Holds the binding sources, the Excel exporter and the print document so that Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.ComboBox fam_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// Source of the family list shown in fam_comboBox1.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource familleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
        /// <summary>
        /// Holds the vente_fam_vendeur result table that the grid shows through
        /// ventefamvendeurBindingSource.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_meuble dataSet_meuble;
        private System.Windows.Forms.BindingSource ventefamvendeurBindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.vente_fam_vendeurTableAdapter vente_fam_vendeurTableAdapter;

        public Form_stat_vendeur_famille()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Runs on Load. It fills the families, and in VIN mode without caisse it clears the combo
        /// selection so that the default is all families. It also renames the amount column from
        /// the designer's "Montant TTC" to "CA HT", because that query sums v_ht. Focus goes to the
        /// family combo in every mode.
        /// </summary>
        private void Raz()
        {
            try
            {
                familleTableAdapter.Fill(gestion_comm.famille);
                if ((Class_societe._type_societe == "VIN") && (Class_params.caisse == false))
                {
                    fam_comboBox1.SelectedItem = null;
                    ultraGrid.DisplayLayout.Bands[0].Columns["mt"].Header.Caption = "CA HT";
                }
                    this.ActiveControl = fam_comboBox1;
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clears the result table first because the VIN path fills through a plain DataAdapter
        /// rather than the ClearBeforeFill table adapter, so old rows would otherwise remain. Every
        /// exception is reported through ClassErreur and is not rethrown.
        /// </summary>
        private void Charger()
        {
            try
            {
                dataSet_meuble.vente_fam_vendeur.Clear();

                if ((Class_societe._type_societe == "VIN") && (!Class_params.caisse))
                {
                    ClassBD builder = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    // Default query with no family filter: one row per seller summing v_ht, with a
                    // UNION adding a row labelled 'ZZ CUMUL' that holds the total for the whole
                    // window.
                    string requete = "select    vend_libelle,sum(v_ht) as mt "
                                    + "from vente  "
                                    + "join facture_vente on v_fac = fv_fac_num  and v_date>= @deb and v_date<@fin  "
                                    + "join vendeur on fv_vendeur = vend_id  "
                                    + "group by vend_libelle  "
                                    + "union "
                                    + "select    'ZZ CUMUL',sum(v_ht) as mt "
                                    + "from vente  "
                                    + "join facture_vente on v_fac = fv_fac_num  and v_date>= @deb and v_date<@fin ";
                    // With a family selected, both halves of the UNION gain v_famille = @famille,
                    // and @famille is added only here because the default query does not reference
                    // it.
                    if (fam_comboBox1.SelectedItem != null)
                    {
                        requete = "select    vend_libelle,sum(v_ht) as mt "
                                    + "from vente  "
                                    + "join facture_vente on v_fac = fv_fac_num and v_famille = @famille and v_date>= @deb and v_date<@fin  "
                                    + "join vendeur on fv_vendeur = vend_id  "
                                    + "group by vend_libelle  "
                                    + "union "
                                    + "select    'ZZ CUMUL',sum(v_ht) as mt "
                                    + "from vente  "
                                    + "join facture_vente on v_fac = fv_fac_num  and v_date>= @deb and v_date<@fin and v_famille = @famille  ";
                        // SelectedValue is fam_id, because ValueMember is set in the designer. A
                        // value outside the Int16 range throws, and the catch reports it.
                        builder.AjouterParam("@famille", Convert.ToInt16(fam_comboBox1.SelectedValue));
                    }
                    builder.Cmd.CommandText = requete;
                    builder.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                    // One day is added to make the upper bound exclusive, so the whole last day is
                    // counted. If both editors show the same day, the window runs from that day's
                    // midnight to the next midnight.
                    builder.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                    // The adapter needs the parameterised command as its SelectCommand before
                    // Fill.
                    builder.DataAdapter.SelectCommand = builder.Cmd;
                    builder.DataAdapter.Fill(dataSet_meuble.vente_fam_vendeur);
                }
                else
                {
                    // Outside VIN mode a family is required. Returning here leaves the grid empty,
                    // because the table was already cleared, and leaves the title unchanged.
                    if(fam_comboBox1.SelectedItem == null)
                    {
                        MessageBox.Show("Vous devez sélectionner une famille !");
                        fam_comboBox1.Focus();
                        return;
                    }
                    // Both adapter queries take the same family and date-window arguments. Only
                    // meuble and habitat use Fill, and every other company type uses
                    // FillBy_util_vente.
                    if (Class_societe._type_societe == "meuble" || Class_societe._type_societe == "habitat")
                        vente_fam_vendeurTableAdapter.Fill(dataSet_meuble.vente_fam_vendeur
                        , Convert.ToInt16(fam_comboBox1.SelectedValue)
                        , deb_ultraDateTimeEditor1.DateTime.Date
                        , fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                    else
                        vente_fam_vendeurTableAdapter.FillBy_util_vente(dataSet_meuble.vente_fam_vendeur
                        , Convert.ToInt16(fam_comboBox1.SelectedValue)
                        , deb_ultraDateTimeEditor1.DateTime.Date
                        , fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                }
                // A blank combo text gives the "toutes familles" title. That title is also the
                // print header and the Excel file name.
                if (fam_comboBox1.Text.Trim() == "")
                    this.Text = "CA vendeur toutes familles  du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                else
                    this.Text = "CA vendeur famille : " + fam_comboBox1.Text + "  du " + deb_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.Date.ToShortDateString();


            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Does nothing while the grid has no rows. The margins are in hundredths of an inch. The
        /// leading "\n\n" moves the side headers two lines below the centred title.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int marges = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Excel()
        {
            try
            {
                //sauvegarde du fichier           
                saveFileDialog1.FileName = this.Text.Replace("/", "_").Replace(":", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the cell values only, without formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;                                                           //setting the excel export
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);                                      //setting the Excel Export and path.
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        private void Form_stat_vendeur_famille_Load(object sender, EventArgs e)
        {
            Raz();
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
        /// KeyPreview is set in the designer, so Ctrl+X and Ctrl+P reach this handler even while a
        /// child control has focus.
        /// </summary>
        private void Form_stat_vendeur_famille_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.X)
                {
                    Excel();
                }
                if (e.Control && e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Shared by the family combo and both date editors. Enter is turned into Tab, so with tab
        /// indexes 1 to 4 it steps from family to start date, end date and Valider.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception erreur)
            {
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Attached only to the two date editors, so the cast holds. Selecting all lets typing
        /// replace the whole date. Any exception is silently ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtbox = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;
                txtbox.SelectAll();
            }
            catch (Exception)
            {
            }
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
        /// Designer layout. The grid is bound to vente_fam_vendeur, with columns vend_libelle and
        /// mt, and the combo shows fam_libelle. The print document is tied to the grid and fits one
        /// page wide. Both table adapters clear their table before each fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_stat_vendeur_famille));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_fam_vendeur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vend_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ventefamvendeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.vente_fam_vendeurTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.vente_fam_vendeurTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventefamvendeurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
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
            this.toolStrip1.TabIndex = 52;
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
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.fam_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 79);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // valid_ultraButton1
            // 
            appearance2.Image = resources.GetObject("appearance11.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance2;
            this.valid_ultraButton1.Location = new System.Drawing.Point(483, 41);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 4;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(291, 41);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 3;
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(83, 41);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 2;
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(227, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel2.TabIndex = 55;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(36, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(41, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "Du :";
            // 
            // fam_comboBox1
            // 
            this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(83, 7);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(329, 28);
            this.fam_comboBox1.TabIndex = 1;
            this.fam_comboBox1.ValueMember = "fam_id";
            this.fam_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Famille : ";
            // 
            // ultraGroupBox2
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 104);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 458);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ventefamvendeurBindingSource;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Header.Caption = "Vendeur";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 317;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance8;
            ultraGridColumn2.Header.Caption = "Montant TTC";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 145;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.TextHAlignAsString = "Left";
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance12;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 442);
            this.ultraGrid.TabIndex = 49;
            // 
            // ventefamvendeurBindingSource
            // 
            this.ventefamvendeurBindingSource.DataMember = "vente_fam_vendeur";
            this.ventefamvendeurBindingSource.DataSource = this.dataSet_meuble;
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.dataSet_meuble.EnforceConstraints = false;
            this.dataSet_meuble.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // vente_fam_vendeurTableAdapter
            // 
            this.vente_fam_vendeurTableAdapter.ClearBeforeFill = true;
            // 
            // Form_stat_vendeur_famille
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_stat_vendeur_famille";
            this.Text = "STATISTIQUES CA PAR FAMILLE PAR VENDEUR";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_stat_vendeur_famille_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_stat_vendeur_famille_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventefamvendeurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
