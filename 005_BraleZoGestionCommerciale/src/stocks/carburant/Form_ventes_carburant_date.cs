/*
 * Builds a report of fuel sales in litres, one grid row per day between two dates, with each day
 * starting at a chosen time of day. Clicking Valider runs charger_carb. It reads the articles of
 * type 'C' and adds a value column and a running-total column for each one. It then adds one row
 * per day, queries the sales in that day's 24-hour window, accumulates per-fuel totals, and
 * appends an averages row. It also places per-fuel average labels in the bottom group box and
 * shows the grand total. Printing and Excel export work on whatever the grid holds, and the print
 * footer reads the cumul field set by the last load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using BraleZo;
using BraleZo.GestionCommerciale;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public class Form_ventes_carburant_date : Form
    {
        /// <summary>
        /// Set once by the constructor. It chooses the title, the default start date and which
        /// label width charger_carb uses. Rows are still one per day in both modes.
        /// </summary>
        bool _mensuel;
        /// <summary>
        /// Sum of every fuel's total over the whole period, rebuilt by each charger_carb call. It
        /// stays 0 until the first load and is read by the Imprimer footer.
        /// </summary>
        decimal cumul;

        private IContainer components;
        private ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox tot_ultraGroupBox4;
        private Label cum_label2;
        private Label label1;
        private Label tot_label1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private UltraGrid ultraGrid;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton toolStripButton1;
        private FolderBrowserDialog folderBrowserDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit heure_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;

        /// <summary>
        /// Label placement in charger_carb assumes each fuel takes a value column of larg_journ (or
        /// larg_mens) plus a cumulative column of larg_cum, after the Date column.
        /// </summary>
        int larg_journ = 100;
        int larg_mens = 100;
        int larg_cum = 150;

        public Form_ventes_carburant_date(bool mensuel)
        {
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);

            _mensuel = mensuel;

            if (!_mensuel)
            {
                this.Text = "VENTES CARBURANTS JOURNALIERES BASEES SUR DATE ET HEURE (Litrage)";
                // First day of the current month: on the 17th, AddDays(-16) gives the 1st. The
                // time part is ignored later because charger_carb uses .Date.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day+1);

            }
            else
            {
                this.Text = "VENTES CARBURANTS MENSUELLES BASEES SUR DATE ET HEURE  (Litrage)";
                // First day of the same month one year earlier.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Now.AddDays(-DateTime.Now.Day+1).AddYears(-1);
            }

            ActiveControl = deb_ultraDateTimeEditor1;
            deb_ultraDateTimeEditor1.SelectAll();
        }

        // chargement des carburants
        private void charger_carb()
        {
            try
            {
                // on efface 
                ultraGrid.DisplayLayout.Bands[0].Columns.ClearUnbound();
                // Each row is deleted without the confirmation prompt, so reloading starts from an
                // empty grid.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The art_id order defines the column order and the index i used for sum_t and the
                // averages row.
                string sql = " select art_id,art_libelle from article where art_type='C' order by art_id asc ";
                DataTable dt1 = new DataTable();
                bd.Cmd.CommandText = sql;
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);

                DateTime date1, date2,date;
                // Hour and minute come from fixed text positions 0–1 and 3–4, so "06:30" gives 6 h
                // 30. The same time is applied to both dates. Text that does not parse throws,
                // which the catch at the end handles.
                date1 = this.deb_ultraDateTimeEditor1.DateTime.Date.AddHours(Convert.ToInt32(heure_ultraMaskedEdit1.Text.Substring(0, 2))).AddMinutes(Convert.ToInt32(heure_ultraMaskedEdit1.Text.Substring(3, 2)));   
                date2 = this.fin_ultraDateTimeEditor2.DateTime.Date.AddHours(Convert.ToInt32(heure_ultraMaskedEdit1.Text.Substring(0, 2))).AddMinutes(Convert.ToInt32(heure_ultraMaskedEdit1.Text.Substring(3, 2)));  

                // Both parameters are added once here; the per-day loop only rewrites their
                // values.
                bd.AjouterParam("@deb", date1);
                bd.AjouterParam("@fin", date2);

                // formattage colonne date
                ultraGrid.DisplayLayout.Bands[0].Columns["Date"].CellAppearance.TextHAlign = HAlign.Center;
                ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width = 110;
  
                // pour chaque carburants on ajoute une colonne pour quantité journaliire et une pour cumul

                foreach (DataRow row1 in dt1.Rows)
                {
                    // colonne valeur
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add(row1["art_id"].ToString(), row1["art_libelle"].ToString());
                    // The value column's key is the art_id and its caption is the article label,
                    // which is what the sales query's v_art is matched against.
                    ultraGrid.DisplayLayout.Bands[0].Columns[row1["art_id"].ToString()].CellAppearance.TextHAlign = HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns[row1["art_id"].ToString()].Format = "0";
                    ultraGrid.DisplayLayout.Bands[0].Columns[row1["art_id"].ToString()].Width = larg_journ;

                    // colonne cumul
                    ultraGrid.DisplayLayout.Bands[0].Columns.Add("cum_" + row1["art_id"].ToString(), "CUMUL " + row1["art_libelle"].ToString());
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + row1["art_id"].ToString()].CellAppearance.TextHAlign = HAlign.Right;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + row1["art_id"].ToString()].Width = larg_cum;
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + row1["art_id"].ToString()].Format = "0";

                    // Moves each cumulative column right after its value column, so the layout
                    // alternates value, cumulative.
                    ultraGrid.DisplayLayout.Bands[0].Columns["cum_" + row1["art_id"].ToString()].Header.VisiblePosition = ultraGrid.DisplayLayout.Bands[0].Columns[row1["art_id"].ToString()].Header.VisiblePosition + 1;

                }

                // remplissage de la grille pour chaque jour de la période
                for (date = date1; date <= date2; date= date.AddDays(1))
                {
                    ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["Date"].Value = date;

                }


                // pour chaque ligne on affiche la qté des carburants
                foreach (UltraGridRow row in ultraGrid.Rows)
	                {
                        bd.Cmd.Parameters["@deb"].Value = Convert.ToDateTime(row.Cells["Date"].Value);
                        // Each row covers the chosen time up to the same time the next day. The
                        // last row therefore counts sales up to a day after the end date.
                        bd.Cmd.Parameters["@fin"].Value = Convert.ToDateTime(row.Cells["Date"].Value).AddDays(1);
                        // Only fuels with at least one sale in the window come back, so other
                        // fuels' cells for that day stay empty.
                        string sql2 = " select v_art,case when sum(v_qte) is null then 0 else sum(v_qte) end as v_qte " +
                                      " from vente join article on v_art=art_id and art_type='C' " +
                                      " where v_date>=@deb " +
                                      " and v_date<@fin " +
                                      " group by v_art ";

                        DataTable dt2 = new DataTable();
                        bd.Cmd.CommandText = sql2;
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt2);

                        foreach (DataRow row1 in dt2.Rows)
                        {
                            // Whole litres, rounding halves away from zero: 12.5 becomes 13.
                            row.Cells[row1["v_art"].ToString()].Value = Math.Round(Convert.ToDecimal(row1["v_qte"]),0,MidpointRounding.AwayFromZero);
                        }

                }

                // cumul
                int t = dt1.Rows.Count;
                decimal[] sum_t = new decimal[t];
                int nb = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    nb++;
                    int i = 0;
                    foreach (DataRow rowart in dt1.Rows)
                    {
                    // Empty cells add nothing, so the cumulative column repeats the previous day's
                    // total.
                    if (row.Cells[rowart["art_Id"].ToString()].Value != null && row.Cells[rowart["art_id"].ToString()].Value != DBNull.Value)
                    {
                         sum_t[i] += Convert.ToDecimal(row.Cells[rowart["art_id"].ToString()].Value);
                    }

                    // The cumulative key is built from the value column's key, giving "cum_" +
                    // art_id. The value is stored as text with no decimals.
                    row.Cells["cum_" + row.Cells[rowart["art_id"].ToString()].Column.Key].Value = sum_t[i].ToString("0");
                   
                    i++;

                    }
                
                }

                // affichage des totaux
                ultraGrid.DisplayLayout.Bands[0].AddNew();

                ultraGrid.Rows[ultraGrid.Rows.Count-1].Cells["Date"].Value = "Moyenne";

                cumul = 0;
                // effacement de l'ancien label
                for (int j = tot_ultraGroupBox4.Controls.Count - 1; j >= 0; j--)
                {
                    Control ct = tot_ultraGroupBox4.Controls[j];
                    if (ct.Tag!=null && ct.Tag.ToString()=="D")
                    {
                        ct.Dispose();   
                    }                
                }

                // refresh group box pour supprimer anciens controles
                tot_ultraGroupBox4.Refresh();
                for (int i = 0; i < t; i++)
			    {
                    if (nb>0)
                    {
                        // The cell is picked by position: Date at 0, then value/cumulative pairs,
                        // so fuel i's value column is 2*i+1. Math.Round without a mode rounds
                        // halves to even: a total of 10 over 4 days gives 2.5, shown as 2.
                        ultraGrid.Rows[ultraGrid.Rows.Count-1].Cells[(2*i+1)].Value = Math.Round((sum_t[i]/nb),0);
                        // on place un label
                        Label lb_clone = new Label() 
                        {
                        Tag = "D",
                        Font = tot_label1.Font,
                        BackColor = tot_label1.BackColor                       
                        };

                        lb_clone.TextAlign = ContentAlignment.MiddleRight ;
                        lb_clone.Top = tot_label1.Top;


                        if (!_mensuel)
                        {
                            lb_clone.Width = larg_journ;
                            // Example with Date width 110: fuel i = 1 is placed at 110 + 1 × (100
                            // + 150) = 360. With the current widths both branches give the same
                            // position.
                            lb_clone.Left = ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width + ((i) * (larg_journ + larg_cum));

                        }
                        else
                        {
                            lb_clone.Width = larg_mens;
                            lb_clone.Left = ultraGrid.DisplayLayout.Bands[0].Columns["Date"].Width + ((i) * (larg_mens + larg_cum));
                        }
                        
                        lb_clone.Text = Math.Round((sum_t[i] / nb), 0).ToString("0");
                        tot_ultraGroupBox4.Controls.Add(lb_clone);
                        lb_clone.BringToFront();
                    }
                    // This adds each fuel's full period total, so cumul is a sum of litres and not
                    // of averages.
                    cumul += sum_t[i];
 
			    }

                // Formatted with the current culture's number format, including group separators.
                cum_label2.Text = cumul.ToString("N",CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed time or a database error, is passed with its
                // full exception text to ClassErreur.Erreur. The grid keeps whatever was built
                // before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // impression UItraGrid avec UltraGridPrintDocument
        private void Imprimer()
        {
            try
            {
                // The document name doubles as the centred page header.
                ultraGridPrintDocument1.DocumentName = this.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Now.ToShortDateString();
                // Reads the cumul value from the last charger_carb run, so it shows 0 before any
                // load.
                ultraGridPrintDocument1.Footer.TextCenter = "Cumul : " + cumul.ToString("N",CultureInfo.CurrentCulture);

                // PageSettings margins are in hundredths of an inch.
                int marges = 30;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;

                // Sends the grid straight to the printer in the document's printer settings,
                // without showing a print dialog.
                ultraGridPrintDocument1.Print();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        // export vers Excel Ultragrid avec UltraGridExcelExport
        private void Excel()
        {
            try
            {
                folderBrowserDialog1.ShowNewFolderButton = true;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Slashes from the short date format are replaced because they cannot appear
                    // in a file name.
                    ultraGridExcelExporter1.Export(ultraGrid, folderBrowserDialog1.SelectedPath + @"\" + this.Text + " DU " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " AU " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }      

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_carb();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these shortcuts before the focused control.
        /// SuppressKeyPress stops Ctrl+X from also acting on the focused editor.
        /// </summary>
        private void Form_ventes_carburant_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P && e.Control)
            {
                e.SuppressKeyPress = true;
                Imprimer();
            }

            if (e.KeyCode == Keys.X && e.Control)
            {
                e.SuppressKeyPress = true;
                Excel();
            }
        }

        /// <summary>
        /// Shared by both date editors: Enter moves focus to the next control, the same as Tab.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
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
        /// The designer defines only the Date column, bound through ultraDataSource1. All fuel
        /// columns are added at run time by charger_carb, and the time mask starts at "00:00".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ventes_carburant_date));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BindingList`1", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cum_label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tot_label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.heure_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tot_ultraGroupBox4)).BeginInit();
            this.tot_ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 0;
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
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.heure_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox2.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 53);
            this.ultraGroupBox2.TabIndex = 49;
            // 
            // valid_ultraButton1
            // 
            appearance38.Image = resources.GetObject("appearance38.Image");
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance38;
            this.valid_ultraButton1.Location = new System.Drawing.Point(662, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 5;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(289, 12);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(120, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 3;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(108, 12);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(120, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 2;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(243, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Période du :";
            // 
            // tot_ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.tot_ultraGroupBox4.ContentAreaAppearance = appearance4;
            this.tot_ultraGroupBox4.Controls.Add(this.cum_label2);
            this.tot_ultraGroupBox4.Controls.Add(this.label1);
            this.tot_ultraGroupBox4.Controls.Add(this.tot_label1);
            this.tot_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tot_ultraGroupBox4.Location = new System.Drawing.Point(2, 607);
            this.tot_ultraGroupBox4.Name = "tot_ultraGroupBox4";
            this.tot_ultraGroupBox4.Size = new System.Drawing.Size(988, 57);
            this.tot_ultraGroupBox4.TabIndex = 53;
            // 
            // cum_label2
            // 
            this.cum_label2.BackColor = System.Drawing.Color.Transparent;
            this.cum_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cum_label2.Location = new System.Drawing.Point(138, 30);
            this.cum_label2.Name = "cum_label2";
            this.cum_label2.Size = new System.Drawing.Size(252, 20);
            this.cum_label2.TabIndex = 2;
            this.cum_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(36, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "CUMUL :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_label1
            // 
            this.tot_label1.BackColor = System.Drawing.Color.Transparent;
            this.tot_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_label1.Location = new System.Drawing.Point(13, 6);
            this.tot_label1.Name = "tot_label1";
            this.tot_label1.Size = new System.Drawing.Size(119, 20);
            this.tot_label1.TabIndex = 0;
            this.tot_label1.Text = "MOYENNES :";
            this.tot_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraGroupBox1
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.ultraGrid);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 80);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 527);
            this.ultraGroupBox1.TabIndex = 54;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 1;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 511);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // heure_ultraMaskedEdit1
            // 
            this.heure_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.heure_ultraMaskedEdit1.InputMask = "{LOC}hh:mm";
            this.heure_ultraMaskedEdit1.Location = new System.Drawing.Point(464, 14);
            this.heure_ultraMaskedEdit1.Name = "heure_ultraMaskedEdit1";
            this.heure_ultraMaskedEdit1.Size = new System.Drawing.Size(57, 26);
            this.heure_ultraMaskedEdit1.TabIndex = 4;
            this.heure_ultraMaskedEdit1.Text = "00:00";
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.Location = new System.Drawing.Point(431, 18);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(27, 23);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "à :";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Band.Key = "BindingList`1";
            // 
            // Form_ventes_carburant_date
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.tot_ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_ventes_carburant_date";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "VENTES DE CARBURANT";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_ventes_carburant_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tot_ultraGroupBox4)).EndInit();
            this.tot_ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
