namespace BraleZo.GestionCommerciale
{
    partial class FormListeDocs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormListeDocs));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DocPourListeHabitat", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UtilId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UtilLogin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UtilNiveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDoc");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateValidite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateLivr");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateValid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatePose");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adresse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tva");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommercialId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommercialLib");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumFac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Acomptes");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAP");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientClient");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Observations");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Objets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prise_cote_OK");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poseur_perso");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client_Livraison");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Num_commande_initiale");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deja_facture");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date_prise_cotes");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Etat_bon_preparation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Poseurs");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Etat_Pose");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Etat_Bon_commande_cloture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BtoB");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Etat pose", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Observations", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Obs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Objets", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Obj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Elems");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Elems", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ArtLibelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qte");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ht");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tva");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateDoc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateValidite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateLivr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateValid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nom");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adresse");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CommercialId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CommercialLib");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DatePose");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BtoB");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.coltoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bon_prep_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.enregistrer_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.contrepasse_fac_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.devisPourListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.choixultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.devis_annules_checkBox1 = new System.Windows.Forms.CheckBox();
            this.non_valid_checkBox1 = new System.Windows.Forms.CheckBox();
            this.bons_clotures_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fac_acompte_radioButton1 = new System.Windows.Forms.RadioButton();
            this.devradioButton2 = new System.Windows.Forms.RadioButton();
            this.bcradioButton1 = new System.Windows.Forms.RadioButton();
            this.facRadioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.numero_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.nomUltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tot_tva_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ttc_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.docPourListeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devisPourListeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixultraGroupBox4)).BeginInit();
            this.choixultraGroupBox4.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numero_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomUltraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.docPourListeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.excel_toolStripButton1,
            this.toolStripSeparator2,
            this.coltoolStripButton1,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.bon_prep_toolStripButton2,
            this.toolStripSeparator5,
            this.enregistrer_toolStripButton2,
            this.contrepasse_fac_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 62;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // coltoolStripButton1
            // 
            this.coltoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.coltoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("coltoolStripButton1.Image")));
            this.coltoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.coltoolStripButton1.Name = "coltoolStripButton1";
            this.coltoolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.coltoolStripButton1.Text = "Colonnes";
            this.coltoolStripButton1.Click += new System.EventHandler(this.ColtoolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(218, 22);
            this.toolStripButton1.Text = "Imprimer document sélectionné";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // bon_prep_toolStripButton2
            // 
            this.bon_prep_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bon_prep_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("bon_prep_toolStripButton2.Image")));
            this.bon_prep_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bon_prep_toolStripButton2.Name = "bon_prep_toolStripButton2";
            this.bon_prep_toolStripButton2.Size = new System.Drawing.Size(171, 22);
            this.bon_prep_toolStripButton2.Text = "Bon préparation (ctrl+B)";
            this.bon_prep_toolStripButton2.Visible = false;
            this.bon_prep_toolStripButton2.Click += new System.EventHandler(this.Bon_prep_toolStripButton2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // enregistrer_toolStripButton2
            // 
            this.enregistrer_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enregistrer_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("enregistrer_toolStripButton2.Image")));
            this.enregistrer_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enregistrer_toolStripButton2.Name = "enregistrer_toolStripButton2";
            this.enregistrer_toolStripButton2.Size = new System.Drawing.Size(81, 22);
            this.enregistrer_toolStripButton2.Text = "Enregistrer";
            this.enregistrer_toolStripButton2.Visible = false;
            this.enregistrer_toolStripButton2.Click += new System.EventHandler(this.Enregistrer_toolStripButton2_Click);
            // 
            // contrepasse_fac_toolStripButton2
            // 
            this.contrepasse_fac_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.contrepasse_fac_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("contrepasse_fac_toolStripButton2.Image")));
            this.contrepasse_fac_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.contrepasse_fac_toolStripButton2.Name = "contrepasse_fac_toolStripButton2";
            this.contrepasse_fac_toolStripButton2.Size = new System.Drawing.Size(152, 22);
            this.contrepasse_fac_toolStripButton2.Text = "ContrePasser Facture";
            this.contrepasse_fac_toolStripButton2.Visible = false;
            this.contrepasse_fac_toolStripButton2.Click += new System.EventHandler(this.Contrepasse_fac_toolStripButton2_Click);

            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.devisPourListeBindingSource;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 70;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Header.Caption = "Date";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Width = 99;
            ultraGridColumn7.Header.Caption = "Date Validite";
            ultraGridColumn7.Header.VisiblePosition = 26;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 100;
            appearance6.TextHAlignAsString = "Center";
            ultraGridColumn8.CellAppearance = appearance6;
            ultraGridColumn8.Header.Caption = "Date Livraison";
            ultraGridColumn8.Header.VisiblePosition = 21;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 100;
            ultraGridColumn9.Header.VisiblePosition = 31;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 100;
            appearance7.TextHAlignAsString = "Center";
            ultraGridColumn10.CellAppearance = appearance7;
            ultraGridColumn10.Header.Caption = "Date Pose";
            ultraGridColumn10.Header.VisiblePosition = 36;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 99;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Client";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn12.Width = 250;
            ultraGridColumn13.Header.VisiblePosition = 28;
            ultraGridColumn13.Width = 300;
            ultraGridColumn14.Header.VisiblePosition = 29;
            ultraGridColumn14.Width = 100;
            ultraGridColumn15.Header.VisiblePosition = 30;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.Header.VisiblePosition = 32;
            ultraGridColumn16.Width = 200;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance8;
            ultraGridColumn17.Header.VisiblePosition = 15;
            ultraGridColumn17.Width = 93;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance9;
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Width = 90;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance10;
            ultraGridColumn19.Header.VisiblePosition = 14;
            ultraGridColumn20.Header.VisiblePosition = 25;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Commercial";
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn22.Header.Caption = "Facture";
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 110;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance11;
            ultraGridColumn23.Header.VisiblePosition = 16;
            ultraGridColumn23.Hidden = true;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance12;
            ultraGridColumn24.Header.VisiblePosition = 17;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 33;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 38;
            ultraGridColumn27.Header.VisiblePosition = 39;
            appearance13.TextHAlignAsString = "Center";
            ultraGridColumn28.CellAppearance = appearance13;
            ultraGridColumn28.Header.Caption = "Prise Cotes";
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.Width = 80;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn29.CellAppearance = appearance14;
            ultraGridColumn29.Header.Caption = "Poseur perso";
            ultraGridColumn29.Header.VisiblePosition = 27;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn29.Width = 90;
            ultraGridColumn30.Header.Caption = "Client Livraison";
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn31.Header.Caption = "Num commande initiale";
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Width = 160;
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn32.CellAppearance = appearance15;
            ultraGridColumn32.Header.Caption = "Facturé?";
            ultraGridColumn32.Header.VisiblePosition = 18;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 99;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn33.CellAppearance = appearance16;
            ultraGridColumn33.Header.Caption = "Date prise cotes";
            ultraGridColumn33.Header.VisiblePosition = 19;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 113;
            ultraGridColumn34.Header.Caption = "Etat bon preparation";
            ultraGridColumn34.Header.VisiblePosition = 20;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.Width = 131;
            ultraGridColumn35.Header.VisiblePosition = 22;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.Caption = "Etat Pose";
            ultraGridColumn36.Header.VisiblePosition = 23;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 115;
            ultraGridColumn37.Header.Caption = "Etat Bon commande Cloture";
            ultraGridColumn37.Header.VisiblePosition = 34;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 173;
            ultraGridColumn38.Header.VisiblePosition = 35;
            appearance26.TextHAlignAsString = "Center";
            ultraGridColumn39.CellButtonAppearance = appearance26;
            ultraGridColumn39.Header.VisiblePosition = 37;
            ultraGridColumn39.Width = 58;
            ultraGridColumn40.Header.VisiblePosition = 24;
            ultraGridColumn40.Hidden = true;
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
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.Caption = "Observations";
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Width = 900;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn43.Width = 900;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Width = 900;
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 2;
            ultraGridColumn48.Width = 60;
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn49.Width = 300;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn50.CellAppearance = appearance4;
            ultraGridColumn50.Header.VisiblePosition = 4;
            ultraGridColumn50.Width = 80;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn51.CellAppearance = appearance17;
            ultraGridColumn51.Header.VisiblePosition = 5;
            ultraGridColumn51.Width = 80;
            appearance39.TextHAlignAsString = "Right";
            ultraGridColumn52.CellAppearance = appearance39;
            ultraGridColumn52.Header.VisiblePosition = 6;
            ultraGridColumn52.Width = 70;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance22.BackColor = System.Drawing.Color.Orange;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalReinhard;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dot;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 296);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterRowActivate += new System.EventHandler(this.UltraGrid_AfterRowActivate);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            this.ultraGrid.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.UltraGrid_FilterRow);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // devisPourListeBindingSource
            // 
            this.devisPourListeBindingSource.DataSource = typeof(BraleZo.Data.Modele.DocPourListeHabitat);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGroupBox2
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance23;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 168);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 310);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            this.ultraDataSource1.Band.Key = "DocPourListe";
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(System.Nullable<System.DateTime>);
            ultraDataColumn5.DataType = typeof(System.Nullable<System.DateTime>);
            ultraDataColumn6.DataType = typeof(System.Nullable<System.DateTime>);
            ultraDataColumn7.DataType = typeof(BraleZo.Data.Modele.client_credit);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(System.DateTime);
            // 
            // choixultraGroupBox4
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.choixultraGroupBox4.ContentAreaAppearance = appearance24;
            this.choixultraGroupBox4.Controls.Add(this.devis_annules_checkBox1);
            this.choixultraGroupBox4.Controls.Add(this.non_valid_checkBox1);
            this.choixultraGroupBox4.Controls.Add(this.bons_clotures_checkBox1);
            this.choixultraGroupBox4.Controls.Add(this.ok_date_ultraButton1);
            this.choixultraGroupBox4.Controls.Add(this.periode_panel);
            this.choixultraGroupBox4.Controls.Add(this.panel1);
            this.choixultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.choixultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.choixultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.choixultraGroupBox4.Name = "choixultraGroupBox4";
            this.choixultraGroupBox4.Size = new System.Drawing.Size(1008, 98);
            this.choixultraGroupBox4.TabIndex = 64;
            // 
            // devis_annules_checkBox1
            // 
            this.devis_annules_checkBox1.AutoSize = true;
            this.devis_annules_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.devis_annules_checkBox1.Location = new System.Drawing.Point(871, 68);
            this.devis_annules_checkBox1.Name = "devis_annules_checkBox1";
            this.devis_annules_checkBox1.Size = new System.Drawing.Size(127, 24);
            this.devis_annules_checkBox1.TabIndex = 27;
            this.devis_annules_checkBox1.Text = "Devis annulés";
            this.devis_annules_checkBox1.UseVisualStyleBackColor = false;
            this.devis_annules_checkBox1.Visible = false;
            this.devis_annules_checkBox1.CheckedChanged += new System.EventHandler(this.Devis_annules_checkBox1_CheckedChanged);
            // 
            // non_valid_checkBox1
            // 
            this.non_valid_checkBox1.AutoSize = true;
            this.non_valid_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.non_valid_checkBox1.Location = new System.Drawing.Point(871, 42);
            this.non_valid_checkBox1.Name = "non_valid_checkBox1";
            this.non_valid_checkBox1.Size = new System.Drawing.Size(109, 24);
            this.non_valid_checkBox1.TabIndex = 26;
            this.non_valid_checkBox1.Text = "Non validés";
            this.non_valid_checkBox1.UseVisualStyleBackColor = false;
            this.non_valid_checkBox1.CheckedChanged += new System.EventHandler(this.Non_valid_checkBox1_CheckedChanged);
            // 
            // bons_clotures_checkBox1
            // 
            this.bons_clotures_checkBox1.AutoSize = true;
            this.bons_clotures_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.bons_clotures_checkBox1.Location = new System.Drawing.Point(871, 16);
            this.bons_clotures_checkBox1.Name = "bons_clotures_checkBox1";
            this.bons_clotures_checkBox1.Size = new System.Drawing.Size(125, 24);
            this.bons_clotures_checkBox1.TabIndex = 25;
            this.bons_clotures_checkBox1.Text = "Bons cloturés";
            this.bons_clotures_checkBox1.UseVisualStyleBackColor = false;
            this.bons_clotures_checkBox1.Visible = false;
            this.bons_clotures_checkBox1.CheckedChanged += new System.EventHandler(this.Bons_clotures_checkBox1_CheckedChanged);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(474, 51);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 24;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Controls.Add(this.ultraLabel4);
            this.periode_panel.Location = new System.Drawing.Point(12, 51);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 23;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Click += new System.EventHandler(this.Fin_ultraDateTimeEditor1_Click);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraDateTimeEditor1_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 28);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "au";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Période du :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.fac_acompte_radioButton1);
            this.panel1.Controls.Add(this.devradioButton2);
            this.panel1.Controls.Add(this.bcradioButton1);
            this.panel1.Controls.Add(this.facRadioButton1);
            this.panel1.Location = new System.Drawing.Point(243, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(607, 37);
            this.panel1.TabIndex = 21;
            // 
            // fac_acompte_radioButton1
            // 
            this.fac_acompte_radioButton1.AutoSize = true;
            this.fac_acompte_radioButton1.Location = new System.Drawing.Point(425, 6);
            this.fac_acompte_radioButton1.Name = "fac_acompte_radioButton1";
            this.fac_acompte_radioButton1.Size = new System.Drawing.Size(168, 24);
            this.fac_acompte_radioButton1.TabIndex = 3;
            this.fac_acompte_radioButton1.Text = "Factures d\'acompte";
            this.fac_acompte_radioButton1.UseVisualStyleBackColor = true;
            this.fac_acompte_radioButton1.CheckedChanged += new System.EventHandler(this.Fac_acompte_radioButton1_CheckedChanged);
            // 
            // devradioButton2
            // 
            this.devradioButton2.AutoSize = true;
            this.devradioButton2.Location = new System.Drawing.Point(326, 6);
            this.devradioButton2.Name = "devradioButton2";
            this.devradioButton2.Size = new System.Drawing.Size(66, 24);
            this.devradioButton2.TabIndex = 2;
            this.devradioButton2.Text = "Devis";
            this.devradioButton2.UseVisualStyleBackColor = true;
            this.devradioButton2.CheckedChanged += new System.EventHandler(this.DevradioButton2_CheckedChanged);
            // 
            // bcradioButton1
            // 
            this.bcradioButton1.AutoSize = true;
            this.bcradioButton1.Location = new System.Drawing.Point(133, 6);
            this.bcradioButton1.Name = "bcradioButton1";
            this.bcradioButton1.Size = new System.Drawing.Size(169, 24);
            this.bcradioButton1.TabIndex = 1;
            this.bcradioButton1.Text = "Bons de commande";
            this.bcradioButton1.UseVisualStyleBackColor = true;
            this.bcradioButton1.CheckedChanged += new System.EventHandler(this.BcradioButton1_CheckedChanged);
            // 
            // facRadioButton1
            // 
            this.facRadioButton1.AutoSize = true;
            this.facRadioButton1.Location = new System.Drawing.Point(19, 6);
            this.facRadioButton1.Name = "facRadioButton1";
            this.facRadioButton1.Size = new System.Drawing.Size(90, 24);
            this.facRadioButton1.TabIndex = 0;
            this.facRadioButton1.Text = "Factures";
            this.facRadioButton1.UseVisualStyleBackColor = true;
            this.facRadioButton1.CheckedChanged += new System.EventHandler(this.FacRadioButton1_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = appearance25;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(244, 22);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "Type de document à visualiser :";
            // 
            // ultraGroupBox4
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance29;
            this.ultraGroupBox4.Controls.Add(this.numero_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.nomUltraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 123);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1008, 45);
            this.ultraGroupBox4.TabIndex = 65;
            // 
            // numero_ultraTextEditor1
            // 
            this.numero_ultraTextEditor1.Location = new System.Drawing.Point(611, 6);
            this.numero_ultraTextEditor1.Name = "numero_ultraTextEditor1";
            this.numero_ultraTextEditor1.Size = new System.Drawing.Size(198, 28);
            this.numero_ultraTextEditor1.TabIndex = 24;
            this.numero_ultraTextEditor1.TextChanged += new System.EventHandler(this.UltraTextEditor1_TextChanged);
            // 
            // ultraLabel5
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = appearance30;
            this.ultraLabel5.Location = new System.Drawing.Point(421, 10);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(184, 22);
            this.ultraLabel5.TabIndex = 23;
            this.ultraLabel5.Text = "Recherche par numéro :";
            // 
            // nomUltraTextEditor1
            // 
            this.nomUltraTextEditor1.Location = new System.Drawing.Point(171, 6);
            this.nomUltraTextEditor1.Name = "nomUltraTextEditor1";
            this.nomUltraTextEditor1.Size = new System.Drawing.Size(198, 28);
            this.nomUltraTextEditor1.TabIndex = 22;
            this.nomUltraTextEditor1.TextChanged += new System.EventHandler(this.UltraTextEditor1_TextChanged);
            // 
            // ultraLabel1
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = appearance27;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(161, 22);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Recherche par nom :";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // ultraGroupBox1
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance28;
            this.ultraGroupBox1.Controls.Add(this.tot_tva_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.tot_ttc_ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.tot_ht_ultraLabel6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 478);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1008, 25);
            this.ultraGroupBox1.TabIndex = 66;
            // 
            // tot_tva_ultraLabel6
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Left";
            this.tot_tva_ultraLabel6.Appearance = appearance31;
            this.tot_tva_ultraLabel6.Location = new System.Drawing.Point(369, 1);
            this.tot_tva_ultraLabel6.Name = "tot_tva_ultraLabel6";
            this.tot_tva_ultraLabel6.Size = new System.Drawing.Size(297, 20);
            this.tot_tva_ultraLabel6.TabIndex = 25;
            this.tot_tva_ultraLabel6.Text = "Total TVA";
            // 
            // tot_ttc_ultraLabel6
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Left";
            this.tot_ttc_ultraLabel6.Appearance = appearance32;
            this.tot_ttc_ultraLabel6.Location = new System.Drawing.Point(704, 1);
            this.tot_ttc_ultraLabel6.Name = "tot_ttc_ultraLabel6";
            this.tot_ttc_ultraLabel6.Size = new System.Drawing.Size(297, 20);
            this.tot_ttc_ultraLabel6.TabIndex = 24;
            this.tot_ttc_ultraLabel6.Text = "Total TTC";
            // 
            // tot_ht_ultraLabel6
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Left";
            this.tot_ht_ultraLabel6.Appearance = appearance37;
            this.tot_ht_ultraLabel6.Location = new System.Drawing.Point(34, 1);
            this.tot_ht_ultraLabel6.Name = "tot_ht_ultraLabel6";
            this.tot_ht_ultraLabel6.Size = new System.Drawing.Size(297, 20);
            this.tot_ht_ultraLabel6.TabIndex = 23;
            this.tot_ht_ultraLabel6.Text = "Total HT";
            // 
            // docPourListeBindingSource
            // 
            this.docPourListeBindingSource.DataSource = typeof(BraleZo.Data.Modele.DocPourListeHabitat);
            // 
            // FormListeDocs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 503);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.choixultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormListeDocs";
            this.Text = "DEVIS NON VALIDES";
            this.Load += new System.EventHandler(this.FormListeDevis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devisPourListeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choixultraGroupBox4)).EndInit();
            this.choixultraGroupBox4.ResumeLayout(false);
            this.choixultraGroupBox4.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numero_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomUltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.docPourListeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.BindingSource devisPourListeBindingSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.BindingSource docPourListeBindingSource;
        public Infragistics.Win.Misc.UltraGroupBox choixultraGroupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton devradioButton2;
        private System.Windows.Forms.RadioButton bcradioButton1;
        private System.Windows.Forms.RadioButton facRadioButton1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nomUltraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton coltoolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton bon_prep_toolStripButton2;
        private System.Windows.Forms.CheckBox bons_clotures_checkBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton2;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor numero_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel tot_tva_ultraLabel6;
        protected internal Infragistics.Win.Misc.UltraLabel tot_ttc_ultraLabel6;
        protected internal Infragistics.Win.Misc.UltraLabel tot_ht_ultraLabel6;
        private System.Windows.Forms.RadioButton fac_acompte_radioButton1;
        private System.Windows.Forms.CheckBox non_valid_checkBox1;
        private System.Windows.Forms.ToolStripButton contrepasse_fac_toolStripButton2;
        private System.Windows.Forms.CheckBox devis_annules_checkBox1;
    }
}
