namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_non_fuel_report_2024
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_non_fuel_report_3));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("non_fuel_report_3", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_libelle");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ft_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ref_fam_tot3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ref_fam_tot1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tauxmarge", 0);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnboundColumn1", 1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_ref_fam_tot3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_famille_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_non_fuel_report");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_ref_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tomarge", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_non_fuel_report", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("revient_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_ref_groupe", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("groupe_ref_fam_tot1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_famille_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_ref_groupe1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_ref_groupe1", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_demande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_commentaire");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_reception_prevue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_date_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_recu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_livre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comcli_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.fin_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.excel_total_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.config_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.nonfuelreport3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_4 = new BraleZo.GestionCommerciale.datasets.DataSet_4();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.adblue_val_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.adblue_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.a_ht_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.v_ht_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.carbu_m3_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.non_fuel_report_3TableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonfuelreport3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 49);
            this.ultraGroupBox4.TabIndex = 55;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(264, 15);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "au :";
            // 
            // fin_ultraDateTimeEditor2
            // 
            this.fin_ultraDateTimeEditor2.Location = new System.Drawing.Point(316, 10);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new System.Drawing.Size(121, 28);
            this.fin_ultraDateTimeEditor2.TabIndex = 52;
            this.fin_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(122, 10);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 51;
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // valid_ultraButton1
            // 
            appearance3.Image = resources.GetObject("appearance17.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(603, 10);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 50;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Période du :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.excel_total_toolStripButton2,
            this.toolStripButton2,
            this._toolStripSeparator2,
            this.config_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 54;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("impr_toolStripButton1.Image");
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // excel_total_toolStripButton2
            // 
            this.excel_total_toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("excel_total_toolStripButton2.Image");
            this.excel_total_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_total_toolStripButton2.Name = "excel_total_toolStripButton2";
            this.excel_total_toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.excel_total_toolStripButton2.Size = new System.Drawing.Size(238, 22);
            this.excel_total_toolStripButton2.Text = "Exporter vers document TOTAL";
            this.excel_total_toolStripButton2.Click += new System.EventHandler(this.Excel_total_toolStripButton2_Click);
            // 
            // _toolStripSeparator2
            // 
            this._toolStripSeparator2.Name = "_toolStripSeparator2";
            this._toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // config_toolStripButton2
            // 
            this.config_toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("config_toolStripButton2.Image");
            this.config_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.config_toolStripButton2.Name = "config_toolStripButton2";
            this.config_toolStripButton2.Size = new System.Drawing.Size(192, 22);
            this.config_toolStripButton2.Text = "Configuration des familles";
            this.config_toolStripButton2.Click += new System.EventHandler(this.Config_toolStripButton2_Click);
            // 
            // ultraGroupBox2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 76);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 549);
            this.ultraGroupBox2.TabIndex = 56;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.nonfuelreport3BindingSource;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            appearance6.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance6;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance7.FontData.BoldAsString = "True";
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance7;
            ultraGridColumn1.Format = "0.00";
            ultraGridColumn1.Header.Caption = "CA HT du mois";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance8.FontData.BoldAsString = "True";
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance8;
            ultraGridColumn2.Format = "0.00";
            ultraGridColumn2.Header.Caption = "Prix d'achat HT";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(128, 25);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(0, 27);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 1;
            ultraGridColumn2.Width = 158;
            ultraGridColumn3.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.Caption = "N°";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.HiddenWhenGroupBy = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Width = 100;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.FontData.BoldAsString = "True";
            ultraGridColumn4.CellAppearance = appearance9;
            ultraGridColumn4.Header.Caption = "FAMILLE";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(370, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            appearance10.FontData.BoldAsString = "True";
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Formula = "round( ([vente_ht] - [revient_ht] )*100/[vente_ht] , 2 , 0 )";
            ultraGridColumn8.Header.Caption = "Taux de marque";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance11.FontData.BoldAsString = "True";
            ultraGridColumn9.CellAppearance = appearance11;
            ultraGridColumn9.Formula = "[ft_id]";
            ultraGridColumn9.Header.Caption = "N°";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(41, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Width = 50;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGridBand1.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridBand1.Override.ColumnHeaderTextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridBand1.Override.DefaultRowHeight = 10;
            ultraGridBand1.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            ultraGridBand1.Override.HeaderPlacement = Infragistics.Win.UltraWinGrid.HeaderPlacement.FixedOnTop;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn11.Header.Caption = "DETAIL";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Width = 371;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance12;
            ultraGridColumn12.Format = "0.00";
            ultraGridColumn12.Header.Caption = "CA HT DU MOIS";
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 132;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance13;
            ultraGridColumn13.Format = "0.00";
            ultraGridColumn13.Header.Caption = "Prix d'achat HT";
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Width = 128;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 5;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance14;
            ultraGridColumn18.Format = "0.00";
            ultraGridColumn18.Formula = "round( ([vente_ht] - [revient_ht] )*100/[vente_ht] , 2 , 0 )";
            ultraGridColumn18.Header.Caption = "Taux de marge";
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn18.Width = 123;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand2.Indentation = 40;
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand3.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 0;
            ultraGridColumn26.Header.VisiblePosition = 1;
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn28.Header.VisiblePosition = 3;
            ultraGridColumn29.Header.VisiblePosition = 4;
            ultraGridColumn30.Header.VisiblePosition = 5;
            ultraGridColumn31.Header.VisiblePosition = 6;
            ultraGridColumn31.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31});
            ultraGridBand4.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 6;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 7;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 9;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 10;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 11;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 12;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 13;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 14;
            ultraGridColumn46.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46});
            ultraGridBand5.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 0;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 1;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 2;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 3;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 4;
            ultraGridColumn51.Hidden = true;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            ultraGridBand6.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 6;
            ultraGridColumn58.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58});
            ultraGridBand7.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 1;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 2;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 6;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 7;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 8;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 9;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 10;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 11;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 12;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 13;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 14;
            ultraGridColumn73.Hidden = true;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73});
            ultraGridBand8.Hidden = true;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 0;
            this.ultraGrid.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.ultraGrid.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance16.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.TextHAlignAsString = "Left";
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance19.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 533);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // nonfuelreport3BindingSource
            // 
            this.nonfuelreport3BindingSource.DataMember = "non_fuel_report_3";
            this.nonfuelreport3BindingSource.DataSource = this.dataSet_4;
            // 
            // dataSet_4
            // 
            this.dataSet_4.DataSetName = "DataSet_4";
            this.dataSet_4.EnforceConstraints = false;
            this.dataSet_4.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance21;
            this.ultraGroupBox1.Controls.Add(this.adblue_val_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.adblue_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.a_ht_ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.v_ht_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.carbu_m3_ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 625);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 39);
            this.ultraGroupBox1.TabIndex = 57;
            // 
            // adblue_val_ultraLabel4
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.FontData.BoldAsString = "True";
            this.adblue_val_ultraLabel4.Appearance = appearance22;
            this.adblue_val_ultraLabel4.Location = new System.Drawing.Point(316, 10);
            this.adblue_val_ultraLabel4.Name = "adblue_val_ultraLabel4";
            this.adblue_val_ultraLabel4.Size = new System.Drawing.Size(135, 23);
            this.adblue_val_ultraLabel4.TabIndex = 55;
            this.adblue_val_ultraLabel4.Text = "0.00";
            // 
            // adblue_ultraLabel4
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.FontData.BoldAsString = "True";
            this.adblue_ultraLabel4.Appearance = appearance23;
            this.adblue_ultraLabel4.Location = new System.Drawing.Point(240, 10);
            this.adblue_ultraLabel4.Name = "adblue_ultraLabel4";
            this.adblue_ultraLabel4.Size = new System.Drawing.Size(84, 23);
            this.adblue_ultraLabel4.TabIndex = 54;
            this.adblue_ultraLabel4.Text = "Ad Blue :";
            // 
            // a_ht_ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.FontData.BoldAsString = "True";
            appearance24.TextHAlignAsString = "Right";
            this.a_ht_ultraLabel5.Appearance = appearance24;
            this.a_ht_ultraLabel5.Location = new System.Drawing.Point(566, 10);
            this.a_ht_ultraLabel5.Name = "a_ht_ultraLabel5";
            this.a_ht_ultraLabel5.Size = new System.Drawing.Size(126, 23);
            this.a_ht_ultraLabel5.TabIndex = 53;
            this.a_ht_ultraLabel5.Text = "0,00";
            // 
            // v_ht_ultraLabel4
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.FontData.BoldAsString = "True";
            appearance25.TextHAlignAsString = "Right";
            this.v_ht_ultraLabel4.Appearance = appearance25;
            this.v_ht_ultraLabel4.Location = new System.Drawing.Point(437, 10);
            this.v_ht_ultraLabel4.Name = "v_ht_ultraLabel4";
            this.v_ht_ultraLabel4.Size = new System.Drawing.Size(109, 23);
            this.v_ht_ultraLabel4.TabIndex = 52;
            this.v_ht_ultraLabel4.Text = "0,00";
            // 
            // carbu_m3_ultraLabel4
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "True";
            this.carbu_m3_ultraLabel4.Appearance = appearance26;
            this.carbu_m3_ultraLabel4.Location = new System.Drawing.Point(122, 10);
            this.carbu_m3_ultraLabel4.Name = "carbu_m3_ultraLabel4";
            this.carbu_m3_ultraLabel4.Size = new System.Drawing.Size(121, 23);
            this.carbu_m3_ultraLabel4.TabIndex = 51;
            this.carbu_m3_ultraLabel4.Text = "0,00";
            // 
            // ultraLabel3
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.FontData.BoldAsString = "True";
            this.ultraLabel3.Appearance = appearance27;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "Carburants :";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // non_fuel_report_3TableAdapter
            // 
            this.non_fuel_report_3TableAdapter.ClearBeforeFill = true;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton2.Text = "Doc Total (2)";
            this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // Form_non_fuel_report_2024
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "Form_non_fuel_report_3";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "NON FUEL REPORT";
            this.Load += new System.EventHandler(this.Form_non_fuel_report_3_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonfuelreport3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private System.Windows.Forms.BindingSource nonfuelreport3BindingSource;
        private BraleZo.GestionCommerciale.datasets.DataSet_4 dataSet_4;
        private BraleZo.GestionCommerciale.datasets.DataSet_4TableAdapters.non_fuel_report_3TableAdapter non_fuel_report_3TableAdapter;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel a_ht_ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel v_ht_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel carbu_m3_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton excel_total_toolStripButton2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton config_toolStripButton2;
        private Infragistics.Win.Misc.UltraLabel adblue_val_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel adblue_ultraLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
