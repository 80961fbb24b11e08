namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    partial class Form_import_compta_csv
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_import_compta_csv));
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DATE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBIT");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDIT");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COMPTE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTREPARTIE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("INTITULE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("datevalid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numcli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("auxi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Doublon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PBM", 0);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DATE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDIT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("COMPTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTREPARTIE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("JO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("INTITULE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lettrage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("numecr");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("datevalid");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("numcli");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("auxi");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doublon");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.div_montant_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.xcd_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.auxi_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.lettrageultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.intitultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.contrepartie_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.cpt_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.cred_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.deb_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ref_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.lib_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.date_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.jo_ultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.enr_button1 = new System.Windows.Forms.Button();
            this.sel_button = new System.Windows.Forms.Button();
            this.jo_label1 = new System.Windows.Forms.Label();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.jo_comboBox1 = new System.Windows.Forms.ComboBox();
            this.journalcomptableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.intit_button1 = new System.Windows.Forms.Button();
            this.intit_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.bloquer_centralisateur_checkBox1 = new System.Windows.Forms.CheckBox();
            this.raccourcir_ref_button1 = new System.Windows.Forms.Button();
            this.raccourcir_lib_button1 = new System.Windows.Forms.Button();
            this.longreftextBox2 = new System.Windows.Forms.TextBox();
            this.longlibtextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.okLib_button1 = new System.Windows.Forms.Button();
            this.LibDestitextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.LibOritextBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.utf7_radioButton1 = new System.Windows.Forms.RadioButton();
            this.utf8_radioButton1 = new System.Windows.Forms.RadioButton();
            this.modifCompte_button1 = new System.Windows.Forms.Button();
            this.compteDesttextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.compteOritextBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.okNumCli_button1 = new System.Windows.Forms.Button();
            this.numcli_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.okRef_button1 = new System.Windows.Forms.Button();
            this.refDesttextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.refOritextBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.transform_mappage_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dateformatcheckBox1 = new System.Windows.Forms.CheckBox();
            this.cliCodeColultraMaskedEdit2 = new System.Windows.Forms.TextBox();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.cliLibColultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.jobutton1 = new System.Windows.Forms.Button();
            this.joDesttextBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.joOritextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.fournCpttextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.cliCpttextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.datevalidultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.numEcrFecultraMaskedEdit1 = new System.Windows.Forms.TextBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.journal_comptableTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.journal_comptableTableAdapter();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalcomptableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transform_mappage_ultraCheckEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox5);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(953, 176);
            // 
            // ultraGroupBox5
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangle;
            this.ultraGroupBox5.Controls.Add(this.div_montant_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox5.Controls.Add(this.xcd_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox5.Controls.Add(this.auxi_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox5.Controls.Add(this.lettrageultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox5.Controls.Add(this.intitultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox5.Controls.Add(this.contrepartie_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.cpt_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.cred_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.deb_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ref_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.lib_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.date_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.jo_ultraMaskedEdit1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.enr_button1);
            this.ultraGroupBox5.Controls.Add(this.sel_button);
            this.ultraGroupBox5.Controls.Add(this.jo_label1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.jo_comboBox1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(953, 176);
            this.ultraGroupBox5.TabIndex = 64;
            this.ultraGroupBox5.Text = " CHOIX DU JOURNAL";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // div_montant_ultraMaskedEdit1
            // 
            this.div_montant_ultraMaskedEdit1.Location = new System.Drawing.Point(811, 133);
            this.div_montant_ultraMaskedEdit1.Name = "div_montant_ultraMaskedEdit1";
            this.div_montant_ultraMaskedEdit1.Size = new System.Drawing.Size(62, 27);
            this.div_montant_ultraMaskedEdit1.TabIndex = 79;
            this.div_montant_ultraMaskedEdit1.Text = "1";
            // 
            // ultraLabel29
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel29.Appearance = appearance3;
            this.ultraLabel29.Location = new System.Drawing.Point(673, 137);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(144, 23);
            this.ultraLabel29.TabIndex = 78;
            this.ultraLabel29.Text = "Diviser Montant :";
            // 
            // xcd_ultraMaskedEdit1
            // 
            this.xcd_ultraMaskedEdit1.Location = new System.Drawing.Point(631, 133);
            this.xcd_ultraMaskedEdit1.Name = "xcd_ultraMaskedEdit1";
            this.xcd_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.xcd_ultraMaskedEdit1.TabIndex = 77;
            this.xcd_ultraMaskedEdit1.Text = "-1";
            // 
            // ultraLabel28
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel28.Appearance = appearance4;
            this.ultraLabel28.Location = new System.Drawing.Point(580, 137);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel28.TabIndex = 76;
            this.ultraLabel28.Text = "C/D :";
            // 
            // auxi_ultraMaskedEdit1
            // 
            this.auxi_ultraMaskedEdit1.Location = new System.Drawing.Point(527, 133);
            this.auxi_ultraMaskedEdit1.Name = "auxi_ultraMaskedEdit1";
            this.auxi_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.auxi_ultraMaskedEdit1.TabIndex = 75;
            this.auxi_ultraMaskedEdit1.Text = "-1";
            // 
            // ultraLabel27
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance5;
            this.ultraLabel27.Location = new System.Drawing.Point(428, 137);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel27.TabIndex = 74;
            this.ultraLabel27.Text = "CompteAuxi:";
            // 
            // lettrageultraMaskedEdit1
            // 
            this.lettrageultraMaskedEdit1.Location = new System.Drawing.Point(366, 133);
            this.lettrageultraMaskedEdit1.Name = "lettrageultraMaskedEdit1";
            this.lettrageultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.lettrageultraMaskedEdit1.TabIndex = 73;
            // 
            // ultraLabel13
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.Location = new System.Drawing.Point(289, 137);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel13.TabIndex = 72;
            this.ultraLabel13.Text = "Lettrage : ";
            // 
            // ultraLabel12
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance7;
            this.ultraLabel12.Location = new System.Drawing.Point(127, 137);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(149, 23);
            this.ultraLabel12.TabIndex = 71;
            this.ultraLabel12.Text = "(compte a créer)";
            // 
            // intitultraMaskedEdit1
            // 
            this.intitultraMaskedEdit1.Location = new System.Drawing.Point(85, 133);
            this.intitultraMaskedEdit1.Name = "intitultraMaskedEdit1";
            this.intitultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.intitultraMaskedEdit1.TabIndex = 70;
            // 
            // ultraLabel11
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance8;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 137);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel11.TabIndex = 69;
            this.ultraLabel11.Text = "Intitulé :";
            // 
            // contrepartie_ultraMaskedEdit1
            // 
            this.contrepartie_ultraMaskedEdit1.Location = new System.Drawing.Point(899, 98);
            this.contrepartie_ultraMaskedEdit1.Name = "contrepartie_ultraMaskedEdit1";
            this.contrepartie_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.contrepartie_ultraMaskedEdit1.TabIndex = 68;
            // 
            // cpt_ultraMaskedEdit1
            // 
            this.cpt_ultraMaskedEdit1.Location = new System.Drawing.Point(749, 98);
            this.cpt_ultraMaskedEdit1.Name = "cpt_ultraMaskedEdit1";
            this.cpt_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.cpt_ultraMaskedEdit1.TabIndex = 67;
            // 
            // cred_ultraMaskedEdit1
            // 
            this.cred_ultraMaskedEdit1.Location = new System.Drawing.Point(631, 98);
            this.cred_ultraMaskedEdit1.Name = "cred_ultraMaskedEdit1";
            this.cred_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.cred_ultraMaskedEdit1.TabIndex = 66;
            // 
            // deb_ultraMaskedEdit1
            // 
            this.deb_ultraMaskedEdit1.Location = new System.Drawing.Point(527, 98);
            this.deb_ultraMaskedEdit1.Name = "deb_ultraMaskedEdit1";
            this.deb_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.deb_ultraMaskedEdit1.TabIndex = 65;
            // 
            // ref_ultraMaskedEdit1
            // 
            this.ref_ultraMaskedEdit1.Location = new System.Drawing.Point(428, 98);
            this.ref_ultraMaskedEdit1.Name = "ref_ultraMaskedEdit1";
            this.ref_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.ref_ultraMaskedEdit1.TabIndex = 64;
            // 
            // lib_ultraMaskedEdit1
            // 
            this.lib_ultraMaskedEdit1.Location = new System.Drawing.Point(289, 98);
            this.lib_ultraMaskedEdit1.Name = "lib_ultraMaskedEdit1";
            this.lib_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.lib_ultraMaskedEdit1.TabIndex = 63;
            // 
            // date_ultraMaskedEdit1
            // 
            this.date_ultraMaskedEdit1.Location = new System.Drawing.Point(181, 98);
            this.date_ultraMaskedEdit1.Name = "date_ultraMaskedEdit1";
            this.date_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.date_ultraMaskedEdit1.TabIndex = 62;
            // 
            // jo_ultraMaskedEdit1
            // 
            this.jo_ultraMaskedEdit1.Location = new System.Drawing.Point(85, 98);
            this.jo_ultraMaskedEdit1.Name = "jo_ultraMaskedEdit1";
            this.jo_ultraMaskedEdit1.Size = new System.Drawing.Size(36, 27);
            this.jo_ultraMaskedEdit1.TabIndex = 61;
            // 
            // ultraLabel10
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance9;
            this.ultraLabel10.Location = new System.Drawing.Point(791, 102);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel10.TabIndex = 60;
            this.ultraLabel10.Text = "Contrepartie :";
            // 
            // ultraLabel9
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.Location = new System.Drawing.Point(127, 102);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 23);
            this.ultraLabel9.TabIndex = 59;
            this.ultraLabel9.Text = "Date :";
            // 
            // ultraLabel8
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.Location = new System.Drawing.Point(223, 102);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel8.TabIndex = 58;
            this.ultraLabel8.Text = "Libellé :";
            // 
            // ultraLabel7
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance12;
            this.ultraLabel7.Location = new System.Drawing.Point(331, 102);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel7.TabIndex = 57;
            this.ultraLabel7.Text = "Référence : ";
            // 
            // ultraLabel6
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance13;
            this.ultraLabel6.Location = new System.Drawing.Point(470, 102);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel6.TabIndex = 56;
            this.ultraLabel6.Text = "Débit : ";
            // 
            // ultraLabel5
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance14;
            this.ultraLabel5.Location = new System.Drawing.Point(569, 102);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel5.TabIndex = 55;
            this.ultraLabel5.Text = "Crédit :";
            // 
            // ultraLabel4
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance15;
            this.ultraLabel4.Location = new System.Drawing.Point(673, 102);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel4.TabIndex = 54;
            this.ultraLabel4.Text = "Compte :";
            // 
            // ultraLabel3
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 102);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel3.TabIndex = 53;
            this.ultraLabel3.Text = "Journal :";
            // 
            // ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(6, 73);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(955, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Paramétrage des colonnes  (laisser vide pour ignorer  , la 1ere colonne du fichie" +
    "r est la colonne 1 ou A)";
            // 
            // enr_button1
            // 
            this.enr_button1.Location = new System.Drawing.Point(721, 38);
            this.enr_button1.Name = "enr_button1";
            this.enr_button1.Size = new System.Drawing.Size(214, 28);
            this.enr_button1.TabIndex = 52;
            this.enr_button1.Text = "Enregistrer les lignes";
            this.enr_button1.UseVisualStyleBackColor = true;
            this.enr_button1.Click += new System.EventHandler(this.enr_button1_Click);
            // 
            // sel_button
            // 
            this.sel_button.Location = new System.Drawing.Point(492, 38);
            this.sel_button.Name = "sel_button";
            this.sel_button.Size = new System.Drawing.Size(214, 28);
            this.sel_button.TabIndex = 51;
            this.sel_button.Text = "Sélectionner le fichier";
            this.sel_button.UseVisualStyleBackColor = true;
            this.sel_button.Click += new System.EventHandler(this.sel_button_Click);
            // 
            // jo_label1
            // 
            this.jo_label1.BackColor = System.Drawing.Color.Transparent;
            this.jo_label1.Location = new System.Drawing.Point(464, 41);
            this.jo_label1.Name = "jo_label1";
            this.jo_label1.Size = new System.Drawing.Size(57, 25);
            this.jo_label1.TabIndex = 50;
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "JOURNAL :";
            // 
            // jo_comboBox1
            // 
            this.jo_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.jo_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.jo_comboBox1.DataSource = this.journalcomptableBindingSource;
            this.jo_comboBox1.DisplayMember = "jc_intitule";
            this.jo_comboBox1.FormattingEnabled = true;
            this.jo_comboBox1.Location = new System.Drawing.Point(118, 38);
            this.jo_comboBox1.Name = "jo_comboBox1";
            this.jo_comboBox1.Size = new System.Drawing.Size(331, 28);
            this.jo_comboBox1.TabIndex = 0;
            this.jo_comboBox1.ValueMember = "jc_code";
            this.jo_comboBox1.SelectedIndexChanged += new System.EventHandler(this.jo_comboBox1_SelectedIndexChanged);
            // 
            // journalcomptableBindingSource
            // 
            this.journalcomptableBindingSource.DataMember = "journal_comptable";
            this.journalcomptableBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.intit_button1);
            this.ultraTabPageControl2.Controls.Add(this.intit_textBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel34);
            this.ultraTabPageControl2.Controls.Add(this.bloquer_centralisateur_checkBox1);
            this.ultraTabPageControl2.Controls.Add(this.raccourcir_ref_button1);
            this.ultraTabPageControl2.Controls.Add(this.raccourcir_lib_button1);
            this.ultraTabPageControl2.Controls.Add(this.longreftextBox2);
            this.ultraTabPageControl2.Controls.Add(this.longlibtextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel33);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel32);
            this.ultraTabPageControl2.Controls.Add(this.okLib_button1);
            this.ultraTabPageControl2.Controls.Add(this.LibDestitextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel30);
            this.ultraTabPageControl2.Controls.Add(this.LibOritextBox2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel31);
            this.ultraTabPageControl2.Controls.Add(this.utf7_radioButton1);
            this.ultraTabPageControl2.Controls.Add(this.utf8_radioButton1);
            this.ultraTabPageControl2.Controls.Add(this.modifCompte_button1);
            this.ultraTabPageControl2.Controls.Add(this.compteDesttextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl2.Controls.Add(this.compteOritextBox2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl2.Controls.Add(this.okNumCli_button1);
            this.ultraTabPageControl2.Controls.Add(this.numcli_textBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl2.Controls.Add(this.okRef_button1);
            this.ultraTabPageControl2.Controls.Add(this.refDesttextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl2.Controls.Add(this.refOritextBox2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl2.Controls.Add(this.transform_mappage_ultraCheckEditor1);
            this.ultraTabPageControl2.Controls.Add(this.dateformatcheckBox1);
            this.ultraTabPageControl2.Controls.Add(this.cliCodeColultraMaskedEdit2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl2.Controls.Add(this.cliLibColultraMaskedEdit1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl2.Controls.Add(this.jobutton1);
            this.ultraTabPageControl2.Controls.Add(this.joDesttextBox2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl2.Controls.Add(this.joOritextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl2.Controls.Add(this.fournCpttextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl2.Controls.Add(this.cliCpttextBox1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl2.Controls.Add(this.datevalidultraMaskedEdit1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl2.Controls.Add(this.numEcrFecultraMaskedEdit1);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(953, 176);
            this.ultraTabPageControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraTabPageControl2_Paint);
            // 
            // intit_button1
            // 
            this.intit_button1.Location = new System.Drawing.Point(388, 93);
            this.intit_button1.Name = "intit_button1";
            this.intit_button1.Size = new System.Drawing.Size(45, 26);
            this.intit_button1.TabIndex = 129;
            this.intit_button1.Text = "OK";
            this.intit_button1.UseVisualStyleBackColor = true;
            this.intit_button1.Click += new System.EventHandler(this.Intit_button1_Click);
            // 
            // intit_textBox1
            // 
            this.intit_textBox1.Location = new System.Drawing.Point(333, 93);
            this.intit_textBox1.Name = "intit_textBox1";
            this.intit_textBox1.Size = new System.Drawing.Size(49, 26);
            this.intit_textBox1.TabIndex = 128;
            this.intit_textBox1.Text = "30";
            // 
            // ultraLabel34
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel34.Appearance = appearance19;
            this.ultraLabel34.Location = new System.Drawing.Point(270, 96);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel34.TabIndex = 127;
            this.ultraLabel34.Text = "Intitulé :";
            // 
            // bloquer_centralisateur_checkBox1
            // 
            this.bloquer_centralisateur_checkBox1.AutoSize = true;
            this.bloquer_centralisateur_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.bloquer_centralisateur_checkBox1.Checked = true;
            this.bloquer_centralisateur_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bloquer_centralisateur_checkBox1.Location = new System.Drawing.Point(815, 3);
            this.bloquer_centralisateur_checkBox1.Name = "bloquer_centralisateur_checkBox1";
            this.bloquer_centralisateur_checkBox1.Size = new System.Drawing.Size(183, 24);
            this.bloquer_centralisateur_checkBox1.TabIndex = 126;
            this.bloquer_centralisateur_checkBox1.Text = "Bloquer centralisateur";
            this.bloquer_centralisateur_checkBox1.UseVisualStyleBackColor = false;
            // 
            // raccourcir_ref_button1
            // 
            this.raccourcir_ref_button1.Location = new System.Drawing.Point(219, 123);
            this.raccourcir_ref_button1.Name = "raccourcir_ref_button1";
            this.raccourcir_ref_button1.Size = new System.Drawing.Size(45, 26);
            this.raccourcir_ref_button1.TabIndex = 125;
            this.raccourcir_ref_button1.Text = "OK";
            this.raccourcir_ref_button1.UseVisualStyleBackColor = true;
            this.raccourcir_ref_button1.Click += new System.EventHandler(this.Raccourcir_ref_button1_Click);
            // 
            // raccourcir_lib_button1
            // 
            this.raccourcir_lib_button1.Location = new System.Drawing.Point(219, 93);
            this.raccourcir_lib_button1.Name = "raccourcir_lib_button1";
            this.raccourcir_lib_button1.Size = new System.Drawing.Size(45, 26);
            this.raccourcir_lib_button1.TabIndex = 124;
            this.raccourcir_lib_button1.Text = "OK";
            this.raccourcir_lib_button1.UseVisualStyleBackColor = true;
            this.raccourcir_lib_button1.Click += new System.EventHandler(this.Raccourcir_lib_button1_Click);
            // 
            // longreftextBox2
            // 
            this.longreftextBox2.Location = new System.Drawing.Point(164, 121);
            this.longreftextBox2.Name = "longreftextBox2";
            this.longreftextBox2.Size = new System.Drawing.Size(49, 26);
            this.longreftextBox2.TabIndex = 123;
            this.longreftextBox2.Text = "10";
            // 
            // longlibtextBox1
            // 
            this.longlibtextBox1.Location = new System.Drawing.Point(164, 93);
            this.longlibtextBox1.Name = "longlibtextBox1";
            this.longlibtextBox1.Size = new System.Drawing.Size(49, 26);
            this.longlibtextBox1.TabIndex = 122;
            this.longlibtextBox1.Text = "30";
            // 
            // ultraLabel33
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel33.Appearance = appearance20;
            this.ultraLabel33.Location = new System.Drawing.Point(11, 120);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel33.TabIndex = 121;
            this.ultraLabel33.Text = "Raccourcir refs a :";
            // 
            // ultraLabel32
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel32.Appearance = appearance21;
            this.ultraLabel32.Location = new System.Drawing.Point(11, 96);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(162, 23);
            this.ultraLabel32.TabIndex = 120;
            this.ultraLabel32.Text = "Raccourcir libellé a :";
            // 
            // okLib_button1
            // 
            this.okLib_button1.Location = new System.Drawing.Point(876, 121);
            this.okLib_button1.Name = "okLib_button1";
            this.okLib_button1.Size = new System.Drawing.Size(45, 26);
            this.okLib_button1.TabIndex = 119;
            this.okLib_button1.Text = "OK";
            this.okLib_button1.UseVisualStyleBackColor = true;
            this.okLib_button1.Click += new System.EventHandler(this.OkLib_button1_Click);
            // 
            // LibDestitextBox1
            // 
            this.LibDestitextBox1.Location = new System.Drawing.Point(727, 121);
            this.LibDestitextBox1.Name = "LibDestitextBox1";
            this.LibDestitextBox1.Size = new System.Drawing.Size(137, 26);
            this.LibDestitextBox1.TabIndex = 118;
            // 
            // ultraLabel30
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance22;
            this.ultraLabel30.Location = new System.Drawing.Point(700, 124);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(31, 23);
            this.ultraLabel30.TabIndex = 117;
            this.ultraLabel30.Text = "en";
            // 
            // LibOritextBox2
            // 
            this.LibOritextBox2.Location = new System.Drawing.Point(578, 121);
            this.LibOritextBox2.Name = "LibOritextBox2";
            this.LibOritextBox2.Size = new System.Drawing.Size(118, 26);
            this.LibOritextBox2.TabIndex = 116;
            // 
            // ultraLabel31
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel31.Appearance = appearance23;
            this.ultraLabel31.Location = new System.Drawing.Point(460, 124);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel31.TabIndex = 115;
            this.ultraLabel31.Text = "Remplacer lib :";
            // 
            // utf7_radioButton1
            // 
            this.utf7_radioButton1.AutoSize = true;
            this.utf7_radioButton1.Checked = true;
            this.utf7_radioButton1.Location = new System.Drawing.Point(720, 153);
            this.utf7_radioButton1.Name = "utf7_radioButton1";
            this.utf7_radioButton1.Size = new System.Drawing.Size(67, 24);
            this.utf7_radioButton1.TabIndex = 114;
            this.utf7_radioButton1.TabStop = true;
            this.utf7_radioButton1.Text = "UTF7";
            this.utf7_radioButton1.UseVisualStyleBackColor = true;
            // 
            // utf8_radioButton1
            // 
            this.utf8_radioButton1.AutoSize = true;
            this.utf8_radioButton1.Location = new System.Drawing.Point(645, 153);
            this.utf8_radioButton1.Name = "utf8_radioButton1";
            this.utf8_radioButton1.Size = new System.Drawing.Size(67, 24);
            this.utf8_radioButton1.TabIndex = 113;
            this.utf8_radioButton1.Text = "UTF8";
            this.utf8_radioButton1.UseVisualStyleBackColor = true;
            // 
            // modifCompte_button1
            // 
            this.modifCompte_button1.Location = new System.Drawing.Point(876, 62);
            this.modifCompte_button1.Name = "modifCompte_button1";
            this.modifCompte_button1.Size = new System.Drawing.Size(45, 26);
            this.modifCompte_button1.TabIndex = 111;
            this.modifCompte_button1.Text = "OK";
            this.modifCompte_button1.UseVisualStyleBackColor = true;
            this.modifCompte_button1.Click += new System.EventHandler(this.ModifCompte_button1_Click);
            // 
            // compteDesttextBox1
            // 
            this.compteDesttextBox1.Location = new System.Drawing.Point(727, 62);
            this.compteDesttextBox1.Name = "compteDesttextBox1";
            this.compteDesttextBox1.Size = new System.Drawing.Size(137, 26);
            this.compteDesttextBox1.TabIndex = 110;
            // 
            // ultraLabel25
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel25.Appearance = appearance24;
            this.ultraLabel25.Location = new System.Drawing.Point(700, 65);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(31, 23);
            this.ultraLabel25.TabIndex = 109;
            this.ultraLabel25.Text = "en";
            // 
            // compteOritextBox2
            // 
            this.compteOritextBox2.Location = new System.Drawing.Point(578, 62);
            this.compteOritextBox2.Name = "compteOritextBox2";
            this.compteOritextBox2.Size = new System.Drawing.Size(118, 26);
            this.compteOritextBox2.TabIndex = 108;
            // 
            // ultraLabel26
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance = appearance25;
            this.ultraLabel26.Location = new System.Drawing.Point(428, 65);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(156, 23);
            this.ultraLabel26.TabIndex = 107;
            this.ultraLabel26.Text = "Remplacer compte :";
            // 
            // okNumCli_button1
            // 
            this.okNumCli_button1.Location = new System.Drawing.Point(251, 36);
            this.okNumCli_button1.Name = "okNumCli_button1";
            this.okNumCli_button1.Size = new System.Drawing.Size(45, 26);
            this.okNumCli_button1.TabIndex = 106;
            this.okNumCli_button1.Text = "OK";
            this.okNumCli_button1.UseVisualStyleBackColor = true;
            this.okNumCli_button1.Click += new System.EventHandler(this.OkNumCli_button1_Click);
            // 
            // numcli_textBox1
            // 
            this.numcli_textBox1.Location = new System.Drawing.Point(198, 37);
            this.numcli_textBox1.Name = "numcli_textBox1";
            this.numcli_textBox1.Size = new System.Drawing.Size(49, 26);
            this.numcli_textBox1.TabIndex = 105;
            // 
            // ultraLabel24
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance26;
            this.ultraLabel24.Location = new System.Drawing.Point(11, 43);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel24.TabIndex = 104;
            this.ultraLabel24.Text = "Affecter numcli (visible) :";
            // 
            // okRef_button1
            // 
            this.okRef_button1.Location = new System.Drawing.Point(876, 91);
            this.okRef_button1.Name = "okRef_button1";
            this.okRef_button1.Size = new System.Drawing.Size(45, 26);
            this.okRef_button1.TabIndex = 103;
            this.okRef_button1.Text = "OK";
            this.okRef_button1.UseVisualStyleBackColor = true;
            this.okRef_button1.Click += new System.EventHandler(this.OkRef_button1_Click);
            // 
            // refDesttextBox1
            // 
            this.refDesttextBox1.Location = new System.Drawing.Point(727, 91);
            this.refDesttextBox1.Name = "refDesttextBox1";
            this.refDesttextBox1.Size = new System.Drawing.Size(137, 26);
            this.refDesttextBox1.TabIndex = 102;
            // 
            // ultraLabel22
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance = appearance27;
            this.ultraLabel22.Location = new System.Drawing.Point(700, 94);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(31, 23);
            this.ultraLabel22.TabIndex = 101;
            this.ultraLabel22.Text = "en";
            // 
            // refOritextBox2
            // 
            this.refOritextBox2.Location = new System.Drawing.Point(578, 91);
            this.refOritextBox2.Name = "refOritextBox2";
            this.refOritextBox2.Size = new System.Drawing.Size(118, 26);
            this.refOritextBox2.TabIndex = 100;
            // 
            // ultraLabel23
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance28;
            this.ultraLabel23.Location = new System.Drawing.Point(460, 94);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel23.TabIndex = 99;
            this.ultraLabel23.Text = "Remplacer ref :";
            // 
            // transform_mappage_ultraCheckEditor1
            // 
            this.transform_mappage_ultraCheckEditor1.Location = new System.Drawing.Point(251, 155);
            this.transform_mappage_ultraCheckEditor1.Name = "transform_mappage_ultraCheckEditor1";
            this.transform_mappage_ultraCheckEditor1.Size = new System.Drawing.Size(354, 20);
            this.transform_mappage_ultraCheckEditor1.TabIndex = 98;
            this.transform_mappage_ultraCheckEditor1.Text = "Transformer les écritures (mappage inverse)";
            // 
            // dateformatcheckBox1
            // 
            this.dateformatcheckBox1.AutoSize = true;
            this.dateformatcheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dateformatcheckBox1.Location = new System.Drawing.Point(18, 149);
            this.dateformatcheckBox1.Name = "dateformatcheckBox1";
            this.dateformatcheckBox1.Size = new System.Drawing.Size(205, 24);
            this.dateformatcheckBox1.TabIndex = 97;
            this.dateformatcheckBox1.Text = "Format date AAAAMMJJ";
            this.dateformatcheckBox1.UseVisualStyleBackColor = false;
            // 
            // cliCodeColultraMaskedEdit2
            // 
            this.cliCodeColultraMaskedEdit2.Location = new System.Drawing.Point(751, 31);
            this.cliCodeColultraMaskedEdit2.Name = "cliCodeColultraMaskedEdit2";
            this.cliCodeColultraMaskedEdit2.Size = new System.Drawing.Size(36, 26);
            this.cliCodeColultraMaskedEdit2.TabIndex = 96;
            this.cliCodeColultraMaskedEdit2.Text = "-1";
            // 
            // ultraLabel21
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance29;
            this.ultraLabel21.Location = new System.Drawing.Point(636, 35);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(119, 23);
            this.ultraLabel21.TabIndex = 95;
            this.ultraLabel21.Text = "colonne code : ";
            // 
            // cliLibColultraMaskedEdit1
            // 
            this.cliLibColultraMaskedEdit1.Location = new System.Drawing.Point(751, 1);
            this.cliLibColultraMaskedEdit1.Name = "cliLibColultraMaskedEdit1";
            this.cliLibColultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.cliLibColultraMaskedEdit1.TabIndex = 94;
            this.cliLibColultraMaskedEdit1.Text = "-1";
            // 
            // ultraLabel20
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance30;
            this.ultraLabel20.Location = new System.Drawing.Point(656, 5);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(99, 23);
            this.ultraLabel20.TabIndex = 93;
            this.ultraLabel20.Text = "colonne lib : ";
            // 
            // jobutton1
            // 
            this.jobutton1.Location = new System.Drawing.Point(333, 64);
            this.jobutton1.Name = "jobutton1";
            this.jobutton1.Size = new System.Drawing.Size(89, 26);
            this.jobutton1.TabIndex = 92;
            this.jobutton1.Text = "Appliquer";
            this.jobutton1.UseVisualStyleBackColor = true;
            this.jobutton1.Click += new System.EventHandler(this.jobutton1_Click);
            // 
            // joDesttextBox2
            // 
            this.joDesttextBox2.Location = new System.Drawing.Point(278, 64);
            this.joDesttextBox2.Name = "joDesttextBox2";
            this.joDesttextBox2.Size = new System.Drawing.Size(49, 26);
            this.joDesttextBox2.TabIndex = 91;
            // 
            // ultraLabel19
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance31;
            this.ultraLabel19.Location = new System.Drawing.Point(251, 67);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(31, 23);
            this.ultraLabel19.TabIndex = 90;
            this.ultraLabel19.Text = "en";
            // 
            // joOritextBox1
            // 
            this.joOritextBox1.Location = new System.Drawing.Point(198, 64);
            this.joOritextBox1.Name = "joOritextBox1";
            this.joOritextBox1.Size = new System.Drawing.Size(49, 26);
            this.joOritextBox1.TabIndex = 89;
            // 
            // ultraLabel18
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance32;
            this.ultraLabel18.Location = new System.Drawing.Point(11, 67);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel18.TabIndex = 88;
            this.ultraLabel18.Text = "Remplacer code journal :";
            // 
            // fournCpttextBox1
            // 
            this.fournCpttextBox1.Location = new System.Drawing.Point(510, 34);
            this.fournCpttextBox1.Name = "fournCpttextBox1";
            this.fournCpttextBox1.Size = new System.Drawing.Size(106, 26);
            this.fournCpttextBox1.TabIndex = 87;
            // 
            // ultraLabel17
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance33;
            this.ultraLabel17.Location = new System.Drawing.Point(352, 37);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(170, 23);
            this.ultraLabel17.TabIndex = 86;
            this.ultraLabel17.Text = "Fournisseur à créer : ";
            // 
            // cliCpttextBox1
            // 
            this.cliCpttextBox1.Location = new System.Drawing.Point(510, 2);
            this.cliCpttextBox1.Name = "cliCpttextBox1";
            this.cliCpttextBox1.Size = new System.Drawing.Size(106, 26);
            this.cliCpttextBox1.TabIndex = 85;
            // 
            // ultraLabel16
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance34;
            this.ultraLabel16.Location = new System.Drawing.Point(338, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(166, 23);
            this.ultraLabel16.TabIndex = 84;
            this.ultraLabel16.Text = "client quadra à créer : ";
            // 
            // datevalidultraMaskedEdit1
            // 
            this.datevalidultraMaskedEdit1.Location = new System.Drawing.Point(291, 1);
            this.datevalidultraMaskedEdit1.Name = "datevalidultraMaskedEdit1";
            this.datevalidultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.datevalidultraMaskedEdit1.TabIndex = 83;
            this.datevalidultraMaskedEdit1.Text = "-1";
            // 
            // ultraLabel15
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance35;
            this.ultraLabel15.Location = new System.Drawing.Point(172, 5);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel15.TabIndex = 82;
            this.ultraLabel15.Text = "date valid fec : ";
            // 
            // numEcrFecultraMaskedEdit1
            // 
            this.numEcrFecultraMaskedEdit1.Location = new System.Drawing.Point(130, 3);
            this.numEcrFecultraMaskedEdit1.Name = "numEcrFecultraMaskedEdit1";
            this.numEcrFecultraMaskedEdit1.Size = new System.Drawing.Size(36, 26);
            this.numEcrFecultraMaskedEdit1.TabIndex = 81;
            this.numEcrFecultraMaskedEdit1.Text = "-1";
            // 
            // ultraLabel14
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance36;
            this.ultraLabel14.Location = new System.Drawing.Point(11, 5);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel14.TabIndex = 80;
            this.ultraLabel14.Text = "num ecr fec : ";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "csv";
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = ((short)(1));
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(198, 22);
            this.enr_toolStripButton1.Text = "Enregistrer les lignes (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance37.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance37;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 205);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 298);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Transparent;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance38.BorderColor = System.Drawing.Color.White;
            appearance38.BorderColor2 = System.Drawing.Color.White;
            appearance38.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance38;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn1.Width = 100;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Width = 250;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Width = 120;
            appearance39.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance39;
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Width = 90;
            appearance47.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance47;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 90;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 100;
            ultraGridColumn7.Header.Caption = "CONTRE PARTIE";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn7.Width = 100;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 44;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn16.Header.VisiblePosition = 15;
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
            ultraGridColumn16});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance40;
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance41.ForeColor = System.Drawing.Color.White;
            appearance41.TextHAlignAsString = "Left";
            appearance41.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance41;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.ExternalSortSingle;
            appearance42.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance42;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance43.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance43;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 60;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance44.BackColor = System.Drawing.Color.Orange;
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance44.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance44;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 284);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid_AfterCellUpdate);
            this.ultraGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ultraGrid_InitializeRow);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(long);
            ultraDataColumn7.DataType = typeof(long);
            ultraDataColumn12.DataType = typeof(System.DateTime);
            ultraDataColumn15.DataType = typeof(int);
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
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // journal_comptableTableAdapter
            // 
            this.journal_comptableTableAdapter.ClearBeforeFill = true;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 180);
            this.ultraTabControl1.TabIndex = 65;
            this.ultraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.RightTop;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Général";
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ultraTab2.ActiveAppearance = appearance45;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ultraTab2.Appearance = appearance46;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "+ d \'options";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(953, 176);
            // 
            // Form_import_compta_csv
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 503);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_import_compta_csv";
            this.Text = "IMPORTATION FICHIER COMPTA .CSV";
            this.Load += new System.EventHandler(this.Form_import_compta_csv_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_import_compta_csv_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.Form_import_compta_csv_DragOver);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.journalcomptableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transform_mappage_ultraCheckEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
