/*
 * Builds a table of amounts per payment mode for each cash-register closing in a chosen date
 * range, with one column per mode and a computed Cumul total on each row. The Valider button calls
 * Charger, which first reads every payment mode to build the pivot column lists and then picks one
 * of three queries from a global setting and the sub-register checkbox. The checkbox only sets the
 * sous_caisse field, so a change shows up at the next Valider click. Printing and Excel export
 * work on whatever the grid currently holds, from the toolbar buttons or the Ctrl+P and Ctrl+X key
 * handler.
 */
using BraleZo.BD;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public class Form_liste_mode_regl_caisse : Form
    {
        /// <summary>
        /// Set only by the checkbox handler and read by Charger, both to choose the query and to
        /// know that mode columns start at index 3 (after Sous_caisse, Caisse, Date) instead of
        /// index 1 (after Date).
        /// </summary>
        private bool sous_caisse;

        private IContainer components = null;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private SaveFileDialog saveFileDialog1;
        private PrintDialog printDialog1;
        private CheckBox sous_caisse_checkBox1;

        public Form_liste_mode_regl_caisse()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so that the child controls exist when the colours are
            // applied.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Charger()
        {
            try
            {
                ClassBD bDConnection = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 120);
                DataTable dt_modes = new DataTable();
                string colonnes = "";
                string liste_modes = "";
                // The payment modes are read first because a SQL PIVOT needs its output columns
                // written literally into the query text.
                bDConnection.Cmd.CommandText = "select * from mode_reglement";
                bDConnection.DataAdapter.SelectCommand = bDConnection.Cmd;
                bDConnection.DataAdapter.Fill(dt_modes);
                // The "1=1" filter keeps every row, and sorting on mr_id fixes the left-to-right
                // order of the mode columns in the grid.
                foreach (DataRow dataRow in dt_modes.Select("1=1", "mr_id asc"))
                {
                    // Each mode id becomes a bracketed column aliased to its label, and single
                    // quotes are doubled to keep the literal valid; id 2 labelled "Carte d'achat"
                    // gives ", [2] as 'Carte d''achat' ". The leading comma is needed because this
                    // text follows "Date" in the select list.
                    colonnes = string.Concat(colonnes, ", [", dataRow["mr_id"].ToString(), "] as '", dataRow["mr_libelle"].ToString().Replace("'", "''"), "' ");
                    // Unlike colonnes, this list goes inside "in ( ... )", so only the second and
                    // later ids get a leading comma; ids 1 and 2 give "[1] , [2] ".
                    if (liste_modes.Trim() == "")
                    {
                        liste_modes = string.Concat(liste_modes, "[", dataRow["mr_id"].ToString(), "] ");
                    }
                    else
                    {
                        liste_modes = string.Concat(liste_modes, ", [", dataRow["mr_id"].ToString(), "] ");
                    }
                }
                // Both bounds are truncated to midnight, and the end bound is moved to the next
                // day and compared with "<". A range from the 1st to the 31st of a month therefore
                // takes every closing up to 23:59 on the 31st.
                bDConnection.AjouterParam("@deb", this.deb_ultraDateTimeEditor1.DateTime.Date);
                bDConnection.AjouterParam("@fin", this.fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // Default source: sales amounts (v_ht+v_tva) summed per payment mode. PIVOT groups
                // by the remaining column Date, so each distinct cais_fin gives one row. The
                // constant Cumul column only reserves a last column, and its value is replaced per
                // row below.
                string requete = string.Concat(" select  Date ", colonnes, ", 0.10 as Cumul  from  ( select v_ht+v_tva as Q1,v_modp,  (cais_fin) as Date  from vente  join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin ) p  pivot ( sum(Q1)  for v_modp in ( ", liste_modes, ") ) as pvt");
                // When this setting is on, amounts come from reglement.regl_montant grouped by
                // regl_mode instead of from sales.
                if (Class_params._reglement)
                {
                    requete = string.Concat(" select  Date ", colonnes, ", 0.10 as Cumul  from  ( select regl_montant as Q1,regl_mode,  (cais_fin) as Date  from reglement  join caisse on cais_id=regl_caisse and cais_fin>=@deb and cais_fin<@fin ) p  pivot ( sum(Q1)  for regl_mode in ( ", liste_modes, ") ) as pvt");
                }
                // This query replaces both previous ones whatever _reglement holds. It adds Caisse
                // and Sous_caisse, so rows split per sub-register, per register and per date, and
                // only payments matching a sous_caisse row are counted.
                if (this.sous_caisse)
                {
                    requete = string.Concat(" select   Sous_caisse, Caisse , Date ", colonnes, ", 0.10 as Cumul  from  ( select regl_montant as Q1,regl_mode,  (cais_fin) as Date  ,(cais_id) as Caisse  ,(sc_id) as Sous_caisse  from reglement  join caisse on cais_id=regl_caisse and cais_fin>=@deb and cais_fin<@fin join sous_caisse on sc_caisse=cais_id and regl_caisse=sc_caisse and regl_sous_caisse=sc_id  ) p  pivot ( sum(Q1)  for regl_mode in ( ", liste_modes, ") ) as pvt");
                }
                bDConnection.Cmd.CommandText = requete;
                bDConnection.DataAdapter.SelectCommand = bDConnection.Cmd;
                DataTable dataTable = new DataTable();
                bDConnection.DataAdapter.Fill(dataTable);
                this.ultraGrid.DataSource = dataTable;
                // Skips formatting when the bound table produced no band or no column.
                if (this.ultraGrid.DisplayLayout.Bands.Count > 0 && this.ultraGrid.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    // Every one of the three queries has a Date column, so this lookup by name
                    // holds in both modes.
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["Date"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    if (!this.sous_caisse)
                    {
                        // Starts after Date and runs to the last column, so Cumul is also
                        // right-aligned.
                        for (int i = 1; i < this.ultraGrid.DisplayLayout.Bands[0].Columns.Count; i++)
                        {
                            this.ultraGrid.DisplayLayout.Bands[0].Columns[i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            this.ultraGrid.DisplayLayout.Bands[0].Columns[i].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
                        }
                    }
                    else
                    {
                        // Starts after the three leading columns Sous_caisse, Caisse and Date.
                        for (int j = 3; j < this.ultraGrid.DisplayLayout.Bands[0].Columns.Count; j++)
                        {
                            this.ultraGrid.DisplayLayout.Bands[0].Columns[j].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            this.ultraGrid.DisplayLayout.Bands[0].Columns[j].AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
                        }
                    }
                }
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid.Rows)
                {
                    decimal cumul = new decimal();
                    if (!this.sous_caisse)
                    {
                        // The upper bound Count-1 leaves out Cumul, the last column. Cells that
                        // are null or DBNull, because a mode had no amount on that date, are
                        // skipped; [1]=100, [2]=NULL, [3]=50 gives 150. Cumul is rewritten on each
                        // pass, so it ends with the full sum.
                        for (int k = 1; k < this.ultraGrid.DisplayLayout.Bands[0].Columns.Count - 1; k++)
                        {
                            if (row.Cells[k].Value != null && row.Cells[k].Value != DBNull.Value)
                            {
                                cumul += Convert.ToDecimal(row.Cells[k].Value);
                            }
                            row.Cells["cumul"].Value = cumul;
                        }
                    }
                    else
                    {
                        for (int l = 3; l < this.ultraGrid.DisplayLayout.Bands[0].Columns.Count - 1; l++)
                        {
                            if (row.Cells[l].Value != null && row.Cells[l].Value != DBNull.Value)
                            {
                                cumul += Convert.ToDecimal(row.Cells[l].Value);
                            }
                            row.Cells["cumul"].Value = cumul;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying or filling is reported through ClassErreur together
                // with the current company name, and the grid keeps whatever it showed before.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603));
            }
        }

        /// <summary>
        /// Shared by both date editors: selecting all the text on entry lets a typed date replace
        /// the old one.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by both date editors: Enter is turned into a simulated Tab so focus moves on to
        /// the next control.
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
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603.ToString()));
            }
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        /// <summary>
        /// The file name is proposed from the form title, and nothing is written unless the dialog
        /// returns OK. ExportFormulas is false, so the file holds the cell values.
        /// </summary>
        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = string.Concat(this.Text, ".xlsx");
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603));
            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+X exports, the same actions as the two toolbar buttons.
        /// </summary>
        private void Form_liste_mode_regl_caisse_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603));
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens, and no print dialog is shown.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                    int marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    DateTime today = DateTime.Today;
                    // The two leading line breaks put the right and left header texts below the
                    // centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = string.Concat("\n\nédité le ", today.ToShortDateString());
                    this.ultraGridPrintDocument1.Header.TextLeft = string.Concat("\n\n", ComptaPaye.Class_societe._nom_courant, " ( ", ComptaPaye.Class_societe._raison_sociale, " )");
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603));
            }
        }

        /// <summary>
        /// Builds the layout and wires the events: the checkbox to
        /// Sous_caisse_checkBox1_CheckedChanged, Valider to Charger, both date editors to the
        /// shared Enter and KeyDown handlers, the toolbar buttons to print and export, and the form
        /// KeyDown to the shortcut handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_mode_regl_caisse));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.sous_caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            appearance.BackColor = System.Drawing.Color.White;
            appearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance;
            this.ultraGroupBox4.Controls.Add(this.sous_caisse_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(992, 59);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // sous_caisse_checkBox1
            // 
            this.sous_caisse_checkBox1.AutoSize = true;
            this.sous_caisse_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.sous_caisse_checkBox1.Location = new System.Drawing.Point(744, 17);
            this.sous_caisse_checkBox1.Name = "sous_caisse_checkBox1";
            this.sous_caisse_checkBox1.Size = new System.Drawing.Size(183, 24);
            this.sous_caisse_checkBox1.TabIndex = 54;
            this.sous_caisse_checkBox1.Text = "Détail par sous caisse";
            this.sous_caisse_checkBox1.UseVisualStyleBackColor = false;
            this.sous_caisse_checkBox1.CheckedChanged += new System.EventHandler(this.Sous_caisse_checkBox1_CheckedChanged);
            // 
            // valid_ultraButton1
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance1;
            this.valid_ultraButton1.Location = new System.Drawing.Point(495, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 53;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(305, 12);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 52;
            this.fin_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(141, 12);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(268, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(42, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "au :";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(135, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "De la caisse du :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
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
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 84);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(992, 582);
            this.ultraGroupBox2.TabIndex = 53;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BackColor2 = System.Drawing.Color.Transparent;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance5;
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(980, 566);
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
            // Form_liste_mode_regl_caisse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_liste_mode_regl_caisse";
            this.Text = "LISTE DES MODES DE REGLEMENT PAR CAISSE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_liste_mode_regl_caisse_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the Excel exporter and the grid print document created with it,
            // so disposing it releases them.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only records the choice; the grid is not reloaded here.
        /// </summary>
        private void Sous_caisse_checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.sous_caisse_checkBox1.Checked)
                {
                    this.sous_caisse = true;
                }
                else
                {
                    this.sous_caisse = false;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), string.Concat(ComptaPaye.Class_societe._nom_courant, " ", 603));
            }
        }

        /// <summary>
        /// Each click runs a new query with the current dates and checkbox state, replacing the
        /// grid contents.
        /// </summary>
        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }
    }
}
