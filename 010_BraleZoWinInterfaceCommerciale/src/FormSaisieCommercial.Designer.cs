using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Security.Principal;
using System.Windows.Forms;
using BraleZo.FormulairePDF;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinDataSource;
using System.Linq.Expressions;
using BraleZo.Printings;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        /// <summary>
        /// Grid column keys must match the UltraDataSource columns (num, OBJET, art_id,
        /// art_libelle), and the rest are unbound. The item grid starts disabled and the Divers tab
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lib");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("lib");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieCommercial));
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OBJET");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sous Total", 0);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rechart", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU TTC", 1);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté", 2);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remise", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant", 4);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU HT", 5);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant HT", 6);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suremise", 7);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("num");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OBJET");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39b = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41b = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dateLivrUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dateValidUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.typeclientultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.numDocUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dateDocUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.typeDocComboBox = new System.Windows.Forms.ComboBox();
            this.commercialComboBox = new System.Windows.Forms.ComboBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.contactCliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.adrLivrUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.observationUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.code_liv_panel1 = new System.Windows.Forms.Panel();
            this.code_liv_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.accompte_date_ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.accompte_mt_ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.accompte_button1 = new System.Windows.Forms.Button();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.raztoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.objetToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ligneToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.commentaireToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.listdev_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.listbc_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.totRemiseuUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.totSansRemiseUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.totalUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValidUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocUltraDateTimeEditor)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.observationUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            this.code_liv_panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.dateLivrUltraDateTimeEditor);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.dateValidUltraDateTimeEditor);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.typeclientultraLabel);
            this.ultraTabPageControl1.Controls.Add(this.cliUltraLabel);
            this.ultraTabPageControl1.Controls.Add(this.numDocUltraLabel);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.dateDocUltraDateTimeEditor);
            this.ultraTabPageControl1.Controls.Add(this.typeDocComboBox);
            this.ultraTabPageControl1.Controls.Add(this.commercialComboBox);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(980, 90);
            // 
            // dateLivrUltraDateTimeEditor
            // 
            this.dateLivrUltraDateTimeEditor.Location = new System.Drawing.Point(364, 62);
            this.dateLivrUltraDateTimeEditor.Name = "dateLivrUltraDateTimeEditor";
            this.dateLivrUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateLivrUltraDateTimeEditor.TabIndex = 5;
            // 
            // ultraLabel6
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance1;
            this.ultraLabel6.Location = new System.Drawing.Point(238, 65);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 22);
            this.ultraLabel6.TabIndex = 43;
            this.ultraLabel6.Text = "Date livraison :";
            // 
            // dateValidUltraDateTimeEditor
            // 
            this.dateValidUltraDateTimeEditor.Location = new System.Drawing.Point(487, 34);
            this.dateValidUltraDateTimeEditor.Name = "dateValidUltraDateTimeEditor";
            this.dateValidUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateValidUltraDateTimeEditor.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(372, 39);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(109, 22);
            this.ultraLabel5.TabIndex = 41;
            this.ultraLabel5.Text = "Date validité :";
            // 
            // typeclientultraLabel
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.typeclientultraLabel.Appearance = appearance8;
            this.typeclientultraLabel.Location = new System.Drawing.Point(443, 65);
            this.typeclientultraLabel.Name = "typeclientultraLabel";
            this.typeclientultraLabel.Size = new System.Drawing.Size(179, 22);
            this.typeclientultraLabel.TabIndex = 38;
            this.typeclientultraLabel.Text = "type client";
            // 
            // cliUltraLabel
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.cliUltraLabel.Appearance = appearance4;
            this.cliUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.cliUltraLabel.Location = new System.Drawing.Point(633, 3);
            this.cliUltraLabel.Name = "cliUltraLabel";
            this.cliUltraLabel.Size = new System.Drawing.Size(343, 84);
            this.cliUltraLabel.TabIndex = 37;
            this.cliUltraLabel.Text = "Cliquez ici pour sélectionner le client";
            this.cliUltraLabel.Click += new System.EventHandler(this.CliUltraLabel_Click);
            // 
            // numDocUltraLabel
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.numDocUltraLabel.Appearance = appearance5;
            this.numDocUltraLabel.Location = new System.Drawing.Point(15, 65);
            this.numDocUltraLabel.Name = "numDocUltraLabel";
            this.numDocUltraLabel.Size = new System.Drawing.Size(177, 22);
            this.numDocUltraLabel.TabIndex = 36;
            this.numDocUltraLabel.Text = "N° :";
            // 
            // ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = appearance18;
            this.ultraLabel1.Location = new System.Drawing.Point(562, 6);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 22);
            this.ultraLabel1.TabIndex = 35;
            this.ultraLabel1.Text = "Client :";
            // 
            // dateDocUltraDateTimeEditor
            // 
            this.dateDocUltraDateTimeEditor.Location = new System.Drawing.Point(430, 3);
            this.dateDocUltraDateTimeEditor.Name = "dateDocUltraDateTimeEditor";
            this.dateDocUltraDateTimeEditor.Size = new System.Drawing.Size(114, 28);
            this.dateDocUltraDateTimeEditor.TabIndex = 3;
            this.dateDocUltraDateTimeEditor.ValueChanged += new System.EventHandler(this.DateDocUltraDateTimeEditor_ValueChanged);
            // 
            // typeDocComboBox
            // 
            this.typeDocComboBox.FormattingEnabled = true;
            this.typeDocComboBox.Location = new System.Drawing.Point(163, 34);
            this.typeDocComboBox.Name = "typeDocComboBox";
            this.typeDocComboBox.Size = new System.Drawing.Size(201, 28);
            this.typeDocComboBox.TabIndex = 2;
            this.typeDocComboBox.SelectedIndexChanged += new System.EventHandler(this.TypeDocComboBox_SelectedIndexChanged);
            // 
            // commercialComboBox
            // 
            this.commercialComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.commercialComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.commercialComboBox.FormattingEnabled = true;
            this.commercialComboBox.Location = new System.Drawing.Point(112, 3);
            this.commercialComboBox.Name = "commercialComboBox";
            this.commercialComboBox.Size = new System.Drawing.Size(252, 28);
            this.commercialComboBox.TabIndex = 1;
            // 
            // ultraLabel13
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            this.ultraLabel13.Appearance = appearance19;
            this.ultraLabel13.Location = new System.Drawing.Point(379, 6);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(58, 22);
            this.ultraLabel13.TabIndex = 31;
            this.ultraLabel13.Text = "Date :";
            // 
            // ultraLabel11
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Left";
            this.ultraLabel11.Appearance = appearance15;
            this.ultraLabel11.Location = new System.Drawing.Point(11, 37);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(152, 22);
            this.ultraLabel11.TabIndex = 29;
            this.ultraLabel11.Text = "Type de document :";
            // 
            // ultraLabel2
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = appearance22;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 6);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(107, 22);
            this.ultraLabel2.TabIndex = 19;
            this.ultraLabel2.Text = "Commercial :";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.contactCliUltraLabel);
            this.ultraTabPageControl2.Controls.Add(this.adrLivrUltraLabel);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(980, 90);
            // 
            // contactCliUltraLabel
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Left";
            this.contactCliUltraLabel.Appearance = appearance24;
            this.contactCliUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.contactCliUltraLabel.Location = new System.Drawing.Point(565, 3);
            this.contactCliUltraLabel.Name = "contactCliUltraLabel";
            this.contactCliUltraLabel.Size = new System.Drawing.Size(282, 84);
            this.contactCliUltraLabel.TabIndex = 39;
            this.contactCliUltraLabel.Click += new System.EventHandler(this.ContactCliUltraLabel_Click);
            // 
            // adrLivrUltraLabel
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Left";
            this.adrLivrUltraLabel.Appearance = appearance29;
            this.adrLivrUltraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.adrLivrUltraLabel.Location = new System.Drawing.Point(165, 3);
            this.adrLivrUltraLabel.Name = "adrLivrUltraLabel";
            this.adrLivrUltraLabel.Size = new System.Drawing.Size(282, 84);
            this.adrLivrUltraLabel.TabIndex = 38;
            this.adrLivrUltraLabel.Text = "Cliquez sur la case pour sélectionner une adresse de livraison si différente de c" +
    "elle du client";
            this.adrLivrUltraLabel.Click += new System.EventHandler(this.AdrLivrUltraLabel_Click);
            // 
            // ultraLabel3
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance31;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(168, 22);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "Adresse de livraison :";
            // 
            // ultraLabel4
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance38;
            this.ultraLabel4.Location = new System.Drawing.Point(453, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(116, 22);
            this.ultraLabel4.TabIndex = 22;
            this.ultraLabel4.Text = "Contact client :";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.observationUltraGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(980, 90);
            // 
            // observationUltraGrid
            // 
            this.observationUltraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.observationUltraGrid.DataSource = this.ultraDataSource1;
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            appearance20.BorderColor3DBase = System.Drawing.Color.White;
            this.observationUltraGrid.DisplayLayout.Appearance = appearance20;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 40;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 100;
            ultraGridColumn2.Width = 850;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.observationUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.observationUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.observationUltraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.observationUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.White;
            appearance2.TextHAlignAsString = "Left";
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.observationUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            appearance39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.observationUltraGrid.DisplayLayout.Override.RowAppearance = appearance39;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance40.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.observationUltraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance40;
            this.observationUltraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.observationUltraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance42.BackColor = System.Drawing.Color.Orange;
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance42.ForeColor = System.Drawing.Color.Black;
            this.observationUltraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance42;
            this.observationUltraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.observationUltraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.observationUltraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.observationUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.observationUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.observationUltraGrid.Location = new System.Drawing.Point(4, 4);
            this.observationUltraGrid.Name = "observationUltraGrid";
            this.observationUltraGrid.Size = new System.Drawing.Size(973, 35);
            this.observationUltraGrid.TabIndex = 50;
            this.observationUltraGrid.AfterCellActivate += new System.EventHandler(this.ObservationUltraGrid_AfterCellActivate);
            this.observationUltraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ObservationUltraGrid_KeyDown);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.code_liv_panel1);
            this.ultraTabPageControl4.Controls.Add(this.accompte_date_ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.accompte_mt_ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.accompte_button1);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(980, 90);
            // 
            // code_liv_panel1
            // 
            this.code_liv_panel1.BackColor = System.Drawing.Color.Transparent;
            this.code_liv_panel1.Controls.Add(this.code_liv_comboBox1);
            this.code_liv_panel1.Controls.Add(this.ultraLabel16);
            this.code_liv_panel1.Location = new System.Drawing.Point(11, 37);
            this.code_liv_panel1.Name = "code_liv_panel1";
            this.code_liv_panel1.Size = new System.Drawing.Size(431, 34);
            this.code_liv_panel1.TabIndex = 37;
            this.code_liv_panel1.Visible = false;
            // 
            // code_liv_comboBox1
            // 
            this.code_liv_comboBox1.FormattingEnabled = true;
            this.code_liv_comboBox1.Items.AddRange(new object[] {
            "Magasin (destockage immédiat)",
            "Depot (destockage a valider)",
            "Livraison  (destockage a valider)"});
            this.code_liv_comboBox1.Location = new System.Drawing.Point(187, 0);
            this.code_liv_comboBox1.Name = "code_liv_comboBox1";
            this.code_liv_comboBox1.Size = new System.Drawing.Size(241, 28);
            this.code_liv_comboBox1.TabIndex = 32;
            // 
            // ultraLabel16
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance33;
            this.ultraLabel16.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(178, 22);
            this.ultraLabel16.TabIndex = 31;
            this.ultraLabel16.Text = "Mode de livraison :";
            // 
            // accompte_date_ultraLabel16
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Left";
            this.accompte_date_ultraLabel16.Appearance = appearance30;
            this.accompte_date_ultraLabel16.Location = new System.Drawing.Point(618, 65);
            this.accompte_date_ultraLabel16.Name = "accompte_date_ultraLabel16";
            this.accompte_date_ultraLabel16.Size = new System.Drawing.Size(178, 22);
            this.accompte_date_ultraLabel16.TabIndex = 36;
            // 
            // accompte_mt_ultraLabel16
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Left";
            this.accompte_mt_ultraLabel16.Appearance = appearance41;
            this.accompte_mt_ultraLabel16.Location = new System.Drawing.Point(618, 37);
            this.accompte_mt_ultraLabel16.Name = "accompte_mt_ultraLabel16";
            this.accompte_mt_ultraLabel16.Size = new System.Drawing.Size(178, 22);
            this.accompte_mt_ultraLabel16.TabIndex = 35;
            // 
            // accompte_button1
            // 
            this.accompte_button1.Location = new System.Drawing.Point(816, 3);
            this.accompte_button1.Name = "accompte_button1";
            this.accompte_button1.Size = new System.Drawing.Size(105, 37);
            this.accompte_button1.TabIndex = 34;
            this.accompte_button1.Text = "Accompte";
            this.accompte_button1.UseVisualStyleBackColor = true;
            this.accompte_button1.Click += new System.EventHandler(this.Accompte_button1_Click);
            // 
            // ultraLabel10
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            appearance43.TextHAlignAsString = "Left";
            this.ultraLabel10.Appearance = appearance43;
            this.ultraLabel10.Location = new System.Drawing.Point(489, 65);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(123, 22);
            this.ultraLabel10.TabIndex = 33;
            this.ultraLabel10.Text = "Date Acompte :";
            // 
            // ultraLabel9
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance44;
            this.ultraLabel9.Location = new System.Drawing.Point(434, 37);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(178, 22);
            this.ultraLabel9.TabIndex = 32;
            this.ultraLabel9.Text = "Acompte :";
            // 
            // ultraLabel8
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance45;
            this.ultraLabel8.Location = new System.Drawing.Point(434, 12);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(178, 22);
            this.ultraLabel8.TabIndex = 31;
            this.ultraLabel8.Text = "si bon commande :";
            this.ultraLabel8.Visible = false;
            // 
            // ultraLabel7
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance46;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(178, 22);
            this.ultraLabel7.TabIndex = 30;
            this.ultraLabel7.Text = "Référence devis (n0) :";
            this.ultraLabel7.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.raztoolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.objetToolStripButton,
            this.ligneToolStripButton,
            this.commentaireToolStripButton1,
            this.listdev_toolStripButton1,
            this.listbc_toolStripButton1,
            this.toolStripSeparator2});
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
            this.impr_toolStripButton1.Visible = false;
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // raztoolStripButton1
            // 
            this.raztoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.raztoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raztoolStripButton1.Image")));
            this.raztoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raztoolStripButton1.Name = "raztoolStripButton1";
            this.raztoolStripButton1.Size = new System.Drawing.Size(38, 22);
            this.raztoolStripButton1.Text = "RAZ";
            this.raztoolStripButton1.Click += new System.EventHandler(this.RaztoolStripButton1_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(213, 22);
            this.nvo_toolStripButton.Text = "Nouveau document (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Visible = false;
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // objetToolStripButton
            // 
            this.objetToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.objetToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("objetToolStripButton.Image")));
            this.objetToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.objetToolStripButton.Name = "objetToolStripButton";
            this.objetToolStripButton.Size = new System.Drawing.Size(97, 22);
            this.objetToolStripButton.Text = "+ Objet (F1)";
            this.objetToolStripButton.Visible = false;
            this.objetToolStripButton.Click += new System.EventHandler(this.ObjetToolStripButton_Click);
            // 
            // ligneToolStripButton
            // 
            this.ligneToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ligneToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ligneToolStripButton.Image")));
            this.ligneToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ligneToolStripButton.Name = "ligneToolStripButton";
            this.ligneToolStripButton.Size = new System.Drawing.Size(94, 22);
            this.ligneToolStripButton.Text = "+ Ligne (F2)";
            this.ligneToolStripButton.Visible = false;
            this.ligneToolStripButton.Click += new System.EventHandler(this.LigneToolStripButton_Click);
            // 
            // commentaireToolStripButton1
            // 
            this.commentaireToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.commentaireToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("commentaireToolStripButton1.Image")));
            this.commentaireToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.commentaireToolStripButton1.Name = "commentaireToolStripButton1";
            this.commentaireToolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.commentaireToolStripButton1.Text = "+ Commentaire (F3)";
            this.commentaireToolStripButton1.Visible = false;
            this.commentaireToolStripButton1.Click += new System.EventHandler(this.CommentaireToolStripButton1_Click);
            // 
            // listdev_toolStripButton1
            // 
            this.listdev_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.listdev_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("listdev_toolStripButton1.Image")));
            this.listdev_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listdev_toolStripButton1.Name = "listdev_toolStripButton1";
            this.listdev_toolStripButton1.Size = new System.Drawing.Size(108, 22);
            this.listdev_toolStripButton1.Text = "Devis en cours";
            this.listdev_toolStripButton1.Click += new System.EventHandler(this.Listdev_toolStripButton1_Click);
            // 
            // listbc_toolStripButton1
            // 
            this.listbc_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.listbc_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("listbc_toolStripButton1.Image")));
            this.listbc_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.listbc_toolStripButton1.Name = "listbc_toolStripButton1";
            this.listbc_toolStripButton1.Size = new System.Drawing.Size(185, 22);
            this.listbc_toolStripButton1.Text = "Bons Commande en cours";
            this.listbc_toolStripButton1.Click += new System.EventHandler(this.Listbc_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // ultraGroupBox2
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance26.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance26;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 146);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(984, 309);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource2;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BackColor2 = System.Drawing.Color.Transparent;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance27.BorderColor = System.Drawing.Color.White;
            appearance27.BorderColor2 = System.Drawing.Color.White;
            appearance27.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance27;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.MaxLength = 100;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(761, 0);
            ultraGridColumn4.Width = 800;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance35;
            ultraGridColumn6.Header.Caption = "Ss Tot. TTC";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(74, 0);
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Id";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Header.Caption = "Article";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.MaxLength = 100;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(445, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance49;
            ultraGridColumn11.DataType = typeof(decimal);
            ultraGridColumn11.Format = "0.00";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 60;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance21;
            ultraGridColumn12.DataType = typeof(short);
            ultraGridColumn12.Format = "0";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance23;
            ultraGridColumn14.DataType = typeof(decimal);
            ultraGridColumn14.Format = "0.00";
            ultraGridColumn14.Header.Caption = "Mt. TTC";
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance25;
            ultraGridColumn15.DataType = typeof(decimal);
            ultraGridColumn15.Format = "0.00";
            ultraGridColumn15.Header.VisiblePosition = 8;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.Width = 60;
            appearance50.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance50;
            ultraGridColumn16.DataType = typeof(decimal);
            ultraGridColumn16.Format = "0.00";
            ultraGridColumn16.Header.Caption = "Mt. HT";
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 80;
            appearance51.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance51;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Header.Caption = "Sur remise %";
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn17});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance53.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance53;
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance54.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance54.ForeColor = System.Drawing.Color.White;
            appearance54.TextHAlignAsString = "Left";
            appearance54.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance54;
            appearance55.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance55;
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance56.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance56;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance57.BackColor = System.Drawing.Color.Orange;
            appearance57.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance57.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance57;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.Enabled = false;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(972, 293);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellActivate += new System.EventHandler(this.UltraGrid_AfterCellActivate);
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.UltraGrid_BeforeExitEditMode);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            this.ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid_KeyDown);
            // 
            // ultraDataSource2
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            this.ultraDataSource2.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 121);
            this.ultraTabControl1.TabIndex = 29;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Informations générales";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Infos Client";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Observations";
            ultraTab4.Key = "Divers";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Divers";
            ultraTab4.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(980, 90);
            // 
            // ultraGroupBox4
            // 
            appearance29b.BackColor = System.Drawing.Color.White;
            appearance29b.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance29b.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance29b.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance29b;
            this.ultraGroupBox4.Controls.Add(this.totRemiseuUltraLabel);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.totSansRemiseUltraLabel);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox4.Controls.Add(this.totalUltraLabel);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 455);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(984, 47);
            this.ultraGroupBox4.TabIndex = 64;
            // 
            // totRemiseuUltraLabel
            // 
            appearance30b.BackColor = System.Drawing.Color.Transparent;
            this.totRemiseuUltraLabel.Appearance = appearance30b;
            this.totRemiseuUltraLabel.Location = new System.Drawing.Point(629, 12);
            this.totRemiseuUltraLabel.Name = "totRemiseuUltraLabel";
            this.totRemiseuUltraLabel.Size = new System.Drawing.Size(80, 23);
            this.totRemiseuUltraLabel.TabIndex = 55;
            this.totRemiseuUltraLabel.Text = "%";
            // 
            // ultraLabel15
            // 
            appearance33b.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance33b;
            this.ultraLabel15.Location = new System.Drawing.Point(553, 12);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel15.TabIndex = 54;
            this.ultraLabel15.Text = "Remise :";
            // 
            // totSansRemiseUltraLabel
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.totSansRemiseUltraLabel.Appearance = appearance36;
            this.totSansRemiseUltraLabel.Location = new System.Drawing.Point(189, 12);
            this.totSansRemiseUltraLabel.Name = "totSansRemiseUltraLabel";
            this.totSansRemiseUltraLabel.Size = new System.Drawing.Size(97, 23);
            this.totSansRemiseUltraLabel.TabIndex = 53;
            this.totSansRemiseUltraLabel.Text = "0.00";
            // 
            // ultraLabel14
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance37;
            this.ultraLabel14.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel14.TabIndex = 52;
            this.ultraLabel14.Text = "Total TTC sans remise :";
            // 
            // totalUltraLabel
            // 
            appearance39b.BackColor = System.Drawing.Color.Transparent;
            appearance39b.FontData.BoldAsString = "True";
            this.totalUltraLabel.Appearance = appearance39b;
            this.totalUltraLabel.Location = new System.Drawing.Point(405, 12);
            this.totalUltraLabel.Name = "totalUltraLabel";
            this.totalUltraLabel.Size = new System.Drawing.Size(140, 23);
            this.totalUltraLabel.TabIndex = 51;
            this.totalUltraLabel.Text = "0.00";
            this.totalUltraLabel.DoubleClick += new System.EventHandler(this.TotalUltraLabel_DoubleClick);
            // 
            // ultraLabel12
            // 
            appearance41b.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance41b;
            this.ultraLabel12.Location = new System.Drawing.Point(304, 12);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel12.TabIndex = 50;
            this.ultraLabel12.Text = "Total  TTC :";
            // 
            // FormSaisieCommercial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(984, 502);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormSaisieCommercial";
            this.Text = "FormSaisieCommercial";
            this.Load += new System.EventHandler(this.FormSaisieCommercial_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSaisieCommercial_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateValidUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDocUltraDateTimeEditor)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.observationUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.code_liv_panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
