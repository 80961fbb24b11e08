/*
 * Lists locked, active credit clients whose computed open balance lies strictly between minus the
 * configured lock threshold and zero, and lets the user print or export that list. Loading the
 * form calls Raz, which queries the database and binds the resulting DataTable to the grid, or
 * disposes the form when the threshold is not positive or no client matches. Imprimer and Excel
 * both work from that same grid and are reached from the toolbar buttons or from Ctrl+P and
 * Ctrl+X. Each of these methods catches its exceptions and passes them to ClassErreur.Erreur with
 * the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public class FormListeCliVerroudepasseSeuil : Form
    {
        /// <summary>
        /// Container that owns the calc manager, Excel exporter and print document; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Filled by Raz and read by both Imprimer and Excel, so printing or exporting shows
        /// whatever the last query returned.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        /// <summary>
        /// The designer sets FitWidthToPages to 1, so every column is scaled to fit one page width.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;

        public FormListeCliVerroudepasseSeuil()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Runs once from Load: builds the balance query, binds its rows to the grid, and closes
        /// the form when nothing qualifies.
        /// </summary>
        private void Raz()
        {
            try
            {
                // A threshold of zero or less skips the query and disposes the form.
                if (GestionCommerciale.societe_parametres.FormParamsDivers.cli_verrou_seuil > 0)
                {
                    ClassBD _bd = new ClassBD(Class_var.Get_bd_type(),
                                              Class_var.Get_catalog(),
                                              Class_var.Get_serveur(),
                                              Class_var.Get_instance());
                    // Per client, the balance is unlettered ledger entries with no fiscal-year
                    // link (debit positive, credit negative), plus HT+TVA of sales on delivery
                    // notes not yet invoiced, minus 'E' cash movements in unclosed registers that
                    // are not marked 'X'. Each SUM is wrapped in CASE so a client with no rows
                    // counts as 0 instead of NULL. The same expression appears three times, as the
                    // selected column and in both WHERE bounds, and any change must be copied to
                    // all of them in both query strings.
                    string chaine = " select cc_id,pers_nom,pers_prenom,pers_tel,pers_gsm,pers_email , ( (select case when  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_client  where ec_exo_cpt is null and ec_client=cc_id and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) as solde  from personne join client_credit on cc_pers=pers_id and cc_verrou='O' and (cc_actif is null or cc_actif<>'N')  where  ((select case when  sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_client  where ec_exo_cpt is null and ec_client=cc_id and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) >@seuil  and  ((select case when  sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_client  where ec_exo_cpt is null and ec_client=cc_id and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) < 0  order by pers_nom,pers_prenom";
                    // With client_gene set, the ledger part reads ecriture_comptable matched on
                    // cc_poste instead of ecriture_client matched on cc_id; the sales and cash
                    // parts stay the same.
                    if (Class_params.client_gene)
                    {
                        chaine = " select cc_id,pers_nom,pers_prenom,pers_tel,pers_gsm,pers_email , ( (select case when  sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_comptable  where ec_exo_cpt is null and ec_poste=cc_poste and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) as solde  from personne join client_credit on cc_pers=pers_id and cc_verrou='O' and (cc_actif is null or cc_actif<>'N')  where  ((select case when  sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_comptable  where ec_exo_cpt is null and ec_poste=cc_poste and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) >@seuil  and  ((select case when  sum(case when ec_deb_cred = 'D' then ec_montant else -ec_montant end) is null then 0  else sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) end from ecriture_comptable where ec_exo_cpt is null and ec_poste=cc_poste and (ec_lt is null or ec_lt<>'A') )  + ( select case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva)  end  from vente join bon_liv_vente on v_bl=blv_id and blv_fac is null and blv_cli=cc_id )  - ( select case when sum(mc_montant) is null then 0 else  sum(mc_montant) end  from mvt_caisse where mc_code='E' and mc_client=cc_id and  mc_caisse in (select cais_id from caisse where cais_date_cloture is null) and (mc_transf is null or mc_transf<>'X'))  ) < 0  order by pers_nom,pers_prenom";
                    }
                    // The threshold is negated so the WHERE keeps balances above -threshold and
                    // below 0. Example: with a threshold of 500, @seuil is -500, so a balance of
                    // -200 is listed, while -600 and 0 are not.
                    _bd.AjouterParam("@seuil", -GestionCommerciale.societe_parametres.FormParamsDivers.cli_verrou_seuil);
                    _bd.Cmd.CommandText = chaine;
                    _bd.DataAdapter.SelectCommand = _bd.Cmd;
                    DataTable dt = new DataTable();
                    _bd.DataAdapter.Fill(dt);
                    ultraGrid.DataSource = dt;
                    // An empty result disposes the form, so no empty list is shown.
                    if (dt.Rows.Count == 0)
                    {
                        Dispose();
                    }
                }
                else
                {
                    Dispose();
                }
            }
            catch (Exception ex)
            {

                // Reports the full exception text tagged with the company name and Program.maj;
                // the form stays open.
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Sends the grid to the printer after the user confirms the print dialog, with a header
        /// made of the form title, the print date and the company.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;

                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;

                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines push the date, and the company name on the left, below
                // the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n"
                         + ComptaPaye.Class_societe._nom_courant
                                  + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                // Cancelling the dialog prints nothing.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // The default file name comes from the form title; '/' is replaced because it
                // cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values instead of calc manager formulas, so the workbook holds
                    // plain numbers.
                    ultraGridExcelExporter1.ExportFormulas=false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives these shortcuts even while the grid has focus;
        /// Ctrl+P prints and Ctrl+X exports, and any other key is ignored.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control == true) //Si CTRL est enfoncé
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

                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// The query runs at load time and not in the constructor, so a form disposed by Raz is
        /// never shown filled.
        /// </summary>
        private void FormListeCliVerroudepasseSeuil_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the components container; the finalizer path
            // passes false and skips it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeCliVerroudepasseSeuil));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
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
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 336);
            this.ultraGroupBox2.TabIndex = 62;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalLeft;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance2;
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.Orange;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalRaised95;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 320);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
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
            // FormListeCliVerroudepasseSeuil
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 361);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormListeCliVerroudepasseSeuil";
            this.Text = "Liste Clients Verrou dépassant seuil";
            this.Load += new System.EventHandler(this.FormListeCliVerroudepasseSeuil_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
