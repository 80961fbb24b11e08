namespace BraleZo.GestionCommerciale.stocks.meuble
{
    partial class FormListeMeubles
    {
        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_meuble", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_eco_mobilier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_dimensions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_materiau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_a_monter_soi_meme");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_dimension_apres_transformation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_specifique");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_procede_mise_oeuvre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_nature_finition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_textile");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_animal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_etat_surface");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_cuir_type_finition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_style_copie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_imitation");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.spécifiquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.procédéDeMiseEnOeuvreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.natureFinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuirAnimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuirEtatSurfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuirTypeFinitionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.styleCopieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imitationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dataSet_meuble = new BraleZo.GestionCommerciale.datasets.DataSet_meuble();
            this.articlemeubleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument();
            this.familleultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.specifiqueultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.natureultraDropDown2 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.procedeultraDropDown3 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.textileultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.animalultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.etatsurfaceultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.typefinitionultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.stylecopieultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.imitationultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublespecifiqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublenaturefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meubleprocedemiseoeuvreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meubletextileBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublecuiranimalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublecuiretatsurfaceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublecuirtypefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meublestylecopieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meubleimitationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.article_meubleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.article_meubleTableAdapter();
            this.meuble_specifiqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_specifiqueTableAdapter();
            this.meuble_nature_finitionTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_nature_finitionTableAdapter();
            this.meuble_cuir_animalTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_animalTableAdapter();
            this.meuble_textileTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_textileTableAdapter();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.familleTableAdapter();
            this.meuble_procede_mise_oeuvreTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_procede_mise_oeuvreTableAdapter();
            this.meuble_cuir_etat_surfaceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_etat_surfaceTableAdapter();
            this.meuble_style_copieTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_style_copieTableAdapter();
            this.meuble_imitationTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_imitationTableAdapter();
            this.meuble_cuir_type_finitionTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_meubleTableAdapters.meuble_cuir_type_finitionTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlemeubleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specifiqueultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.natureultraDropDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedeultraDropDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textileultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etatsurfaceultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typefinitionultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylecopieultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imitationultraDropDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublespecifiqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublenaturefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubletextileBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiranimalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiretatsurfaceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuirtypefinitionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublestylecopieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleimitationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton,
            this.nvo_toolStripButton,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip1.TabIndex = 0;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Text = "Nouveau";
            this.nvo_toolStripButton.Visible = false;
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.spécifiquesToolStripMenuItem,
            this.procédéDeMiseEnOeuvreToolStripMenuItem,
            this.natureFinitionToolStripMenuItem,
            this.textileToolStripMenuItem,
            this.cuirAnimalToolStripMenuItem,
            this.cuirEtatSurfaceToolStripMenuItem,
            this.cuirTypeFinitionToolStripMenuItem,
            this.styleCopieToolStripMenuItem,
            this.imitationToolStripMenuItem});
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Text = "Listes";
            this.spécifiquesToolStripMenuItem.Name = "spécifiquesToolStripMenuItem";
            this.spécifiquesToolStripMenuItem.Text = "Spécifiques";
            this.spécifiquesToolStripMenuItem.Click += new System.EventHandler(this.spécifiquesToolStripMenuItem_Click);
            this.procédéDeMiseEnOeuvreToolStripMenuItem.Name = "procédéDeMiseEnOeuvreToolStripMenuItem";
            this.procédéDeMiseEnOeuvreToolStripMenuItem.Text = "Procédé de mise en oeuvre";
            this.procédéDeMiseEnOeuvreToolStripMenuItem.Click += new System.EventHandler(this.procédéDeMiseEnOeuvreToolStripMenuItem_Click);
            this.natureFinitionToolStripMenuItem.Name = "natureFinitionToolStripMenuItem";
            this.natureFinitionToolStripMenuItem.Text = "Nature finition";
            this.natureFinitionToolStripMenuItem.Click += new System.EventHandler(this.natureFinitionToolStripMenuItem_Click);
            this.textileToolStripMenuItem.Name = "textileToolStripMenuItem";
            this.textileToolStripMenuItem.Text = "Textile";
            this.textileToolStripMenuItem.Click += new System.EventHandler(this.textileToolStripMenuItem_Click);
            this.cuirAnimalToolStripMenuItem.Name = "cuirAnimalToolStripMenuItem";
            this.cuirAnimalToolStripMenuItem.Text = "Cuir animal";
            this.cuirAnimalToolStripMenuItem.Click += new System.EventHandler(this.cuirAnimalToolStripMenuItem_Click);
            this.cuirEtatSurfaceToolStripMenuItem.Name = "cuirEtatSurfaceToolStripMenuItem";
            this.cuirEtatSurfaceToolStripMenuItem.Text = "Cuir état surface";
            this.cuirEtatSurfaceToolStripMenuItem.Click += new System.EventHandler(this.cuirEtatSurfaceToolStripMenuItem_Click);
            this.cuirTypeFinitionToolStripMenuItem.Name = "cuirTypeFinitionToolStripMenuItem";
            this.cuirTypeFinitionToolStripMenuItem.Text = "Cuir type finition";
            this.cuirTypeFinitionToolStripMenuItem.Click += new System.EventHandler(this.cuirTypeFinitionToolStripMenuItem_Click);
            this.styleCopieToolStripMenuItem.Name = "styleCopieToolStripMenuItem";
            this.styleCopieToolStripMenuItem.Text = "Style copie";
            this.styleCopieToolStripMenuItem.Click += new System.EventHandler(this.styleCopieToolStripMenuItem_Click);
            this.imitationToolStripMenuItem.Name = "imitationToolStripMenuItem";
            this.imitationToolStripMenuItem.Text = "Imitation";
            this.imitationToolStripMenuItem.Click += new System.EventHandler(this.imitationToolStripMenuItem_Click);
            // 
            // dataSet_meuble
            // 
            this.dataSet_meuble.DataSetName = "DataSet_meuble";
            this.articlemeubleBindingSource.DataMember = "article_meuble";
            this.articlemeubleBindingSource.DataSource = this.dataSet_meuble;
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.dataSet_meuble;
            this.familleultraDropDown1.DataSource = this.familleBindingSource;
            this.familleultraDropDown1.DisplayMember = "fam_libelle";
            this.familleultraDropDown1.ValueMember = "fam_id";
            this.familleultraDropDown1.Name = "familleultraDropDown1";
            this.familleultraDropDown1.Visible = false;
            this.meublespecifiqueBindingSource.DataMember = "meuble_specifique";
            this.meublespecifiqueBindingSource.DataSource = this.dataSet_meuble;
            this.specifiqueultraDropDown1.DataSource = this.meublespecifiqueBindingSource;
            this.specifiqueultraDropDown1.DisplayMember = "ms_libelle";
            this.specifiqueultraDropDown1.ValueMember = "ms_id";
            this.specifiqueultraDropDown1.Name = "specifiqueultraDropDown1";
            this.specifiqueultraDropDown1.Visible = false;
            this.meublenaturefinitionBindingSource.DataMember = "meuble_nature_finition";
            this.meublenaturefinitionBindingSource.DataSource = this.dataSet_meuble;
            this.natureultraDropDown2.DataSource = this.meublenaturefinitionBindingSource;
            this.natureultraDropDown2.DisplayMember = "mnf_libelle";
            this.natureultraDropDown2.ValueMember = "mnf_id";
            this.natureultraDropDown2.Name = "natureultraDropDown2";
            this.natureultraDropDown2.Visible = false;
            this.meubleprocedemiseoeuvreBindingSource.DataMember = "meuble_procede_mise_oeuvre";
            this.meubleprocedemiseoeuvreBindingSource.DataSource = this.dataSet_meuble;
            this.procedeultraDropDown3.DataSource = this.meubleprocedemiseoeuvreBindingSource;
            this.procedeultraDropDown3.DisplayMember = "mpmo_libelle";
            this.procedeultraDropDown3.ValueMember = "mpmo_id";
            this.procedeultraDropDown3.Name = "procedeultraDropDown3";
            this.procedeultraDropDown3.Visible = false;
            this.meubletextileBindingSource.DataMember = "meuble_textile";
            this.meubletextileBindingSource.DataSource = this.dataSet_meuble;
            this.textileultraDropDown1.DataSource = this.meubletextileBindingSource;
            this.textileultraDropDown1.DisplayMember = "mt_libelle";
            this.textileultraDropDown1.ValueMember = "mt_id";
            this.textileultraDropDown1.Name = "textileultraDropDown1";
            this.textileultraDropDown1.Visible = false;
            this.meublecuiranimalBindingSource.DataMember = "meuble_cuir_animal";
            this.meublecuiranimalBindingSource.DataSource = this.dataSet_meuble;
            this.animalultraDropDown1.DataSource = this.meublecuiranimalBindingSource;
            this.animalultraDropDown1.DisplayMember = "mca_libelle";
            this.animalultraDropDown1.ValueMember = "mca_id";
            this.animalultraDropDown1.Name = "animalultraDropDown1";
            this.animalultraDropDown1.Visible = false;
            this.meublecuiretatsurfaceBindingSource.DataMember = "meuble_cuir_etat_surface";
            this.meublecuiretatsurfaceBindingSource.DataSource = this.dataSet_meuble;
            this.etatsurfaceultraDropDown1.DataSource = this.meublecuiretatsurfaceBindingSource;
            this.etatsurfaceultraDropDown1.DisplayMember = "mces_libelle";
            this.etatsurfaceultraDropDown1.ValueMember = "mces_id";
            this.etatsurfaceultraDropDown1.Name = "etatsurfaceultraDropDown1";
            this.etatsurfaceultraDropDown1.Visible = false;
            this.meublecuirtypefinitionBindingSource.DataMember = "meuble_cuir_type_finition";
            this.meublecuirtypefinitionBindingSource.DataSource = this.dataSet_meuble;
            this.typefinitionultraDropDown1.DataSource = this.meublecuirtypefinitionBindingSource;
            this.typefinitionultraDropDown1.DisplayMember = "mctf_libelle";
            this.typefinitionultraDropDown1.ValueMember = "mctf_id";
            this.typefinitionultraDropDown1.Name = "typefinitionultraDropDown1";
            this.typefinitionultraDropDown1.Visible = false;
            this.meublestylecopieBindingSource.DataMember = "meuble_style_copie";
            this.meublestylecopieBindingSource.DataSource = this.dataSet_meuble;
            this.stylecopieultraDropDown1.DataSource = this.meublestylecopieBindingSource;
            this.stylecopieultraDropDown1.DisplayMember = "msc_libelle";
            this.stylecopieultraDropDown1.ValueMember = "msc_id";
            this.stylecopieultraDropDown1.Name = "stylecopieultraDropDown1";
            this.stylecopieultraDropDown1.Visible = false;
            this.meubleimitationBindingSource.DataMember = "meuble_imitation";
            this.meubleimitationBindingSource.DataSource = this.dataSet_meuble;
            this.imitationultraDropDown1.DataSource = this.meubleimitationBindingSource;
            this.imitationultraDropDown1.DisplayMember = "mi_libelle";
            this.imitationultraDropDown1.ValueMember = "mi_id";
            this.imitationultraDropDown1.Name = "imitationultraDropDown1";
            this.imitationultraDropDown1.Visible = false;
            // 
            // ultraGrid
            // 
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "N°";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Libellé";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.Caption = "Unité";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn3.Width = 60;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Famille";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridColumn4.ValueList = this.familleultraDropDown1;
            ultraGridColumn5.Header.Caption = "Eco-mobilier";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.Header.Caption = "Dimensions";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 120;
            ultraGridColumn7.Header.Caption = "Matériau";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 120;
            ultraGridColumn8.Header.Caption = "A monter soi-même";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn8.Width = 80;
            ultraGridColumn9.Header.Caption = "Dimension après transformation";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 120;
            ultraGridColumn10.Header.Caption = "Spécifique";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn10.Width = 120;
            ultraGridColumn10.ValueList = this.specifiqueultraDropDown1;
            ultraGridColumn11.Header.Caption = "Procédé de mise en oeuvre";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn11.Width = 120;
            ultraGridColumn11.ValueList = this.procedeultraDropDown3;
            ultraGridColumn12.Header.Caption = "Nature finition";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn12.Width = 120;
            ultraGridColumn12.ValueList = this.natureultraDropDown2;
            ultraGridColumn13.Header.Caption = "Textile";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn13.Width = 120;
            ultraGridColumn13.ValueList = this.textileultraDropDown1;
            ultraGridColumn14.Header.Caption = "Cuir animal";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn14.Width = 120;
            ultraGridColumn14.ValueList = this.animalultraDropDown1;
            ultraGridColumn15.Header.Caption = "Cuir état surface";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn15.Width = 120;
            ultraGridColumn15.ValueList = this.etatsurfaceultraDropDown1;
            ultraGridColumn16.Header.Caption = "Cuir type finition";
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn16.Width = 120;
            ultraGridColumn16.ValueList = this.typefinitionultraDropDown1;
            ultraGridColumn17.Header.Caption = "Style copie";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn17.Width = 120;
            ultraGridColumn17.ValueList = this.stylecopieultraDropDown1;
            ultraGridColumn18.Header.Caption = "Imitation";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn18.Width = 120;
            ultraGridColumn18.ValueList = this.imitationultraDropDown1;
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
            ultraGridColumn18});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DataSource = this.articlemeubleBindingSource;
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.Location = new System.Drawing.Point(3, 3);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1178, 530);
            this.ultraGrid.TabIndex = 0;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.ultraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ultraGrid_BeforeCellUpdate);
            this.ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ultraGrid_BeforeExitEditMode);
            this.ultraGrid.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.ultraGrid_CellDataError);
            this.ultraGrid.BeforeDisplayDataErrorTooltip += new Infragistics.Win.UltraWinGrid.BeforeDisplayDataErrorTooltipEventHandler(this.ultraGrid_BeforeDisplayDataErrorTooltip);
            this.ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid_InitializeLayout);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid_KeyDown);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Controls.Add(this.familleultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.specifiqueultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.natureultraDropDown2);
            this.ultraGroupBox2.Controls.Add(this.procedeultraDropDown3);
            this.ultraGroupBox2.Controls.Add(this.textileultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.animalultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.etatsurfaceultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.typefinitionultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.stylecopieultraDropDown1);
            this.ultraGroupBox2.Controls.Add(this.imitationultraDropDown1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1184, 536);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            this.saveFileDialog1.Filter = "Fichiers Excel (*.xlsx)|*.xlsx";
            this.article_meubleTableAdapter.ClearBeforeFill = true;
            this.meuble_specifiqueTableAdapter.ClearBeforeFill = true;
            this.meuble_nature_finitionTableAdapter.ClearBeforeFill = true;
            this.meuble_cuir_animalTableAdapter.ClearBeforeFill = true;
            this.meuble_textileTableAdapter.ClearBeforeFill = true;
            this.familleTableAdapter.ClearBeforeFill = true;
            this.meuble_procede_mise_oeuvreTableAdapter.ClearBeforeFill = true;
            this.meuble_cuir_etat_surfaceTableAdapter.ClearBeforeFill = true;
            this.meuble_style_copieTableAdapter.ClearBeforeFill = true;
            this.meuble_imitationTableAdapter.ClearBeforeFill = true;
            this.meuble_cuir_type_finitionTableAdapter.ClearBeforeFill = true;
            // 
            // FormListeMeubles
            // 
            this.ClientSize = new System.Drawing.Size(1184, 561);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "FormListeMeubles";
            this.Text = "LISTE DES MEUBLES";
            this.Load += new System.EventHandler(this.FormListeMeubles_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_meuble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlemeubleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specifiqueultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.natureultraDropDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedeultraDropDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textileultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etatsurfaceultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typefinitionultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylecopieultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imitationultraDropDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublespecifiqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublenaturefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleprocedemiseoeuvreBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubletextileBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiranimalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuiretatsurfaceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublecuirtypefinitionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meublestylecopieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meubleimitationBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
