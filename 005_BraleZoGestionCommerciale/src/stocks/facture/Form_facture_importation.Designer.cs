using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Infragistics.Win.UltraWinGrid;

using BraleZo.Utilisateur;
using BraleZo.Norme;

using System.Runtime.InteropServices.ComTypes;
using Infragistics.Win;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class Form_facture_importation : Form
    {
        /// <summary>
        /// Builds the grid as one band of invoice lines with child bands "Band 1" (colour/size
        /// quantities) and "BandDL" (quantity per expiry date); the column keys must match
        /// ultraDataSource1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraGroupBox tot_ultraGroupBox1;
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. HT");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. TTC");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BandDL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Puaht", 0);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_ht_origine", 1);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe", 2);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecotaxeunit", 3);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Colis", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puaorig", 6);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DL", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mt_tva", 8);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("BandDL", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("adl_qte");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("adl_date");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_ref");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("BandDL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("adl_qte");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("adl_date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prop");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. TTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref_id");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_facture_importation));
            this.tot_orig_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.doc_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tva_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DLultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.DLultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.pu_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.taux_change_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.mt_origine_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.monnaie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ht_saisi_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_comboBox = new System.Windows.Forms.ComboBox();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.fourn_comboBox = new System.Windows.Forms.ComboBox();
            this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.fac_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bon_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nvo_fac_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nvo_bon_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aVOIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importerProformaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sauv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.valider_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.xml_export_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.xml_import_toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.importFichierCsvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.red_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tot_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.inserer_ligne_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fac_suiv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.prof_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.garbetia_import_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.edit_fac_mayotte_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fournisseurTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            this.facture_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            tot_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).BeginInit();
            tot_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).BeginInit();
            this.doc_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraCheckEditor1)).BeginInit();
            this.DLultraPanel3.ClientArea.SuspendLayout();
            this.DLultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pu_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monnaie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tot_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            tot_ultraGroupBox1.Appearance = appearance1;
            tot_ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Center;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            tot_ultraGroupBox1.ContentAreaAppearance = appearance2;
            tot_ultraGroupBox1.ContentPadding.Bottom = 6;
            tot_ultraGroupBox1.ContentPadding.Left = 6;
            tot_ultraGroupBox1.ContentPadding.Right = 6;
            tot_ultraGroupBox1.ContentPadding.Top = 6;
            tot_ultraGroupBox1.Controls.Add(this.tot_orig_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.tot_ht_calc_ultraLabel);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel10);
            tot_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            tot_ultraGroupBox1.Controls.Add(this.ultraButton1);
            tot_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tot_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOnBorder;
            tot_ultraGroupBox1.Location = new System.Drawing.Point(2, 623);
            tot_ultraGroupBox1.Name = "tot_ultraGroupBox1";
            tot_ultraGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            tot_ultraGroupBox1.Size = new System.Drawing.Size(988, 41);
            tot_ultraGroupBox1.StyleSetName = " ";
            tot_ultraGroupBox1.TabIndex = 47;
            tot_ultraGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
            tot_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            tot_ultraGroupBox1.Click += new System.EventHandler(this.Tot_ultraGroupBox1_Click);
            // 
            // tot_orig_calc_ultraLabel
            // 
            this.tot_orig_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_orig_calc_ultraLabel.Location = new System.Drawing.Point(466, 9);
            this.tot_orig_calc_ultraLabel.Name = "tot_orig_calc_ultraLabel";
            this.tot_orig_calc_ultraLabel.Size = new System.Drawing.Size(195, 23);
            this.tot_orig_calc_ultraLabel.TabIndex = 12;
            this.tot_orig_calc_ultraLabel.Text = "0,00";
            // 
            // tot_ht_calc_ultraLabel
            // 
            this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(790, 9);
            this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
            this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(142, 23);
            this.tot_ht_calc_ultraLabel.TabIndex = 11;
            this.tot_ht_calc_ultraLabel.Text = "0,00";
            // 
            // ultraLabel10
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(343, 9);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(117, 23);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "Total origine :";
            // 
            // ultraLabel11
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance4;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(678, 9);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel11.TabIndex = 8;
            this.ultraLabel11.Text = "Total HT € :";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(856, 69);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(63, 32);
            this.ultraButton1.TabIndex = 7;
            this.ultraButton1.Text = "OK";
            this.ultraButton1.Visible = false;
            // 
            // doc_ultraGroupBox1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.doc_ultraGroupBox1.Appearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.ContentAreaAppearance = appearance6;
            this.doc_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.doc_ultraGroupBox1.ContentPadding.Left = 6;
            this.doc_ultraGroupBox1.ContentPadding.Right = 6;
            this.doc_ultraGroupBox1.ContentPadding.Top = 6;
            this.doc_ultraGroupBox1.Controls.Add(this.tva_ultraCheckEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.DLultraPanel3);
            this.doc_ultraGroupBox1.Controls.Add(this.pu_ultraCheckEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.taux_change_ultraMaskedEdit1);
            this.doc_ultraGroupBox1.Controls.Add(this.mt_origine_ultraMaskedEdit1);
            this.doc_ultraGroupBox1.Controls.Add(this.monnaie_ultraTextEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.doc_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
            this.doc_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
            this.doc_ultraGroupBox1.Controls.Add(this.ht_saisi_ultraMaskedEdit1);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.doc_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.doc_ultraGroupBox1.Controls.Add(this.stock_comboBox);
            this.doc_ultraGroupBox1.Controls.Add(this.fourn_comboBox);
            this.doc_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.White;
            this.doc_ultraGroupBox1.HeaderAppearance = appearance7;
            this.doc_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.doc_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.doc_ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.doc_ultraGroupBox1.Name = "doc_ultraGroupBox1";
            this.doc_ultraGroupBox1.Size = new System.Drawing.Size(988, 179);
            this.doc_ultraGroupBox1.StyleSetName = " ";
            this.doc_ultraGroupBox1.TabIndex = 34;
            this.doc_ultraGroupBox1.Text = " ";
            this.doc_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // tva_ultraCheckEditor1
            // 
            this.tva_ultraCheckEditor1.Location = new System.Drawing.Point(893, 49);
            this.tva_ultraCheckEditor1.Name = "tva_ultraCheckEditor1";
            this.tva_ultraCheckEditor1.Size = new System.Drawing.Size(77, 20);
            this.tva_ultraCheckEditor1.TabIndex = 56;
            this.tva_ultraCheckEditor1.Text = "TVA?";
            this.tva_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.Tva_ultraCheckEditor1_CheckedChanged);
            // 
            // DLultraPanel3
            // 
            this.DLultraPanel3.ClientArea.Controls.Add(this.DLultraDateTimeEditor1);
            this.DLultraPanel3.ClientArea.Controls.Add(this.ultraLabel14);
            this.DLultraPanel3.Location = new System.Drawing.Point(276, 135);
            this.DLultraPanel3.Name = "DLultraPanel3";
            this.DLultraPanel3.Size = new System.Drawing.Size(267, 38);
            this.DLultraPanel3.TabIndex = 55;
            this.DLultraPanel3.Visible = false;
            // 
            // DLultraDateTimeEditor1
            // 
            this.DLultraDateTimeEditor1.Location = new System.Drawing.Point(129, 3);
            this.DLultraDateTimeEditor1.Name = "DLultraDateTimeEditor1";
            this.DLultraDateTimeEditor1.Size = new System.Drawing.Size(135, 28);
            this.DLultraDateTimeEditor1.TabIndex = 16;
            this.DLultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.DLultraDateTimeEditor1_ValueChanged);
            // 
            // ultraLabel14
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance8;
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "Date limite :";
            // 
            // pu_ultraCheckEditor1
            // 
            this.pu_ultraCheckEditor1.Location = new System.Drawing.Point(29, 144);
            this.pu_ultraCheckEditor1.Name = "pu_ultraCheckEditor1";
            this.pu_ultraCheckEditor1.Size = new System.Drawing.Size(251, 20);
            this.pu_ultraCheckEditor1.TabIndex = 15;
            this.pu_ultraCheckEditor1.Text = "Débloquer la colonne PUAHT";
            this.pu_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.UltraCheckEditor1_CheckedChanged);
            // 
            // taux_change_ultraMaskedEdit1
            // 
            appearance9.TextHAlignAsString = "Right";
            this.taux_change_ultraMaskedEdit1.Appearance = appearance9;
            this.taux_change_ultraMaskedEdit1.AutoSize = false;
            this.taux_change_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.taux_change_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.taux_change_ultraMaskedEdit1.InputMask = "{double:5.6}";
            this.taux_change_ultraMaskedEdit1.Location = new System.Drawing.Point(722, 105);
            this.taux_change_ultraMaskedEdit1.Name = "taux_change_ultraMaskedEdit1";
            this.taux_change_ultraMaskedEdit1.Size = new System.Drawing.Size(117, 28);
            this.taux_change_ultraMaskedEdit1.TabIndex = 7;
            this.taux_change_ultraMaskedEdit1.Text = "1,000000";
            this.taux_change_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            this.taux_change_ultraMaskedEdit1.Leave += new System.EventHandler(this.Taux_change_ultraMaskedEdit1_Leave);
            // 
            // mt_origine_ultraMaskedEdit1
            // 
            appearance10.TextHAlignAsString = "Right";
            this.mt_origine_ultraMaskedEdit1.Appearance = appearance10;
            this.mt_origine_ultraMaskedEdit1.AutoSize = false;
            this.mt_origine_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.mt_origine_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mt_origine_ultraMaskedEdit1.InputMask = "{double:-9.2}";
            this.mt_origine_ultraMaskedEdit1.Location = new System.Drawing.Point(722, 71);
            this.mt_origine_ultraMaskedEdit1.Name = "mt_origine_ultraMaskedEdit1";
            this.mt_origine_ultraMaskedEdit1.Size = new System.Drawing.Size(117, 28);
            this.mt_origine_ultraMaskedEdit1.TabIndex = 6;
            this.mt_origine_ultraMaskedEdit1.Text = ",";
            this.mt_origine_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // monnaie_ultraTextEditor1
            // 
            this.monnaie_ultraTextEditor1.Location = new System.Drawing.Point(722, 37);
            this.monnaie_ultraTextEditor1.Name = "monnaie_ultraTextEditor1";
            this.monnaie_ultraTextEditor1.Size = new System.Drawing.Size(117, 28);
            this.monnaie_ultraTextEditor1.TabIndex = 5;
            this.monnaie_ultraTextEditor1.Text = "euro";
            this.monnaie_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(571, 110);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel7.TabIndex = 14;
            this.ultraLabel7.Text = "Taux de change :";
            // 
            // ultraLabel6
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(571, 76);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "Montant d'origine :";
            // 
            // ultraLabel5
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance13;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(571, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel5.TabIndex = 12;
            this.ultraLabel5.Text = "Monnaie d'origine :";
            // 
            // ultraLabel8
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance14;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(601, 144);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(115, 23);
            this.ultraLabel8.TabIndex = 9;
            this.ultraLabel8.Text = "Total € HT :";
            // 
            // ok_ultraButton
            // 
            this.ok_ultraButton.Location = new System.Drawing.Point(893, 135);
            this.ok_ultraButton.Name = "ok_ultraButton";
            this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
            this.ok_ultraButton.TabIndex = 9;
            this.ok_ultraButton.Text = "OK";
            this.ok_ultraButton.Click += new System.EventHandler(this.Ok_ultraButton_Click);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.DateTime = new System.DateTime(2011, 10, 9, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(162, 105);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(118, 28);
            this.date_ultraDateTimeEditor1.TabIndex = 3;
            this.date_ultraDateTimeEditor1.Value = new System.DateTime(2011, 10, 9, 0, 0, 0, 0);
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // ht_saisi_ultraMaskedEdit1
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ht_saisi_ultraMaskedEdit1.Appearance = appearance15;
            this.ht_saisi_ultraMaskedEdit1.AutoSize = false;
            this.ht_saisi_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ht_saisi_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ht_saisi_ultraMaskedEdit1.InputMask = "{double:-7.2}";
            this.ht_saisi_ultraMaskedEdit1.Location = new System.Drawing.Point(722, 139);
            this.ht_saisi_ultraMaskedEdit1.Name = "ht_saisi_ultraMaskedEdit1";
            this.ht_saisi_ultraMaskedEdit1.Size = new System.Drawing.Size(117, 28);
            this.ht_saisi_ultraMaskedEdit1.TabIndex = 8;
            this.ht_saisi_ultraMaskedEdit1.Text = ",";
            this.ht_saisi_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance16;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(83, 76);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Stock :";
            // 
            // ultraLabel2
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance17;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(50, 45);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Fournisseur :";
            // 
            // ref_ultraTextEditor
            // 
            this.ref_ultraTextEditor.Location = new System.Drawing.Point(389, 105);
            this.ref_ultraTextEditor.MaxLength = 4;
            this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
            this.ref_ultraTextEditor.Size = new System.Drawing.Size(154, 28);
            this.ref_ultraTextEditor.TabIndex = 4;
            this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance18;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(286, 109);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 11;
            this.ultraLabel4.Text = "N° de pièce :";
            // 
            // ultraLabel1
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance19;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(5, 110);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Date du document :";
            // 
            // stock_comboBox
            // 
            this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox.DataSource = this.stockBindingSource;
            this.stock_comboBox.DisplayMember = "stk_libelle";
            this.stock_comboBox.FormattingEnabled = true;
            this.stock_comboBox.Location = new System.Drawing.Point(162, 73);
            this.stock_comboBox.Name = "stock_comboBox";
            this.stock_comboBox.Size = new System.Drawing.Size(381, 28);
            this.stock_comboBox.TabIndex = 2;
            this.stock_comboBox.ValueMember = "stk_id";
            this.stock_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // fourn_comboBox
            // 
            this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fourn_comboBox.DataSource = this.fournisseurBindingSource;
            this.fourn_comboBox.DisplayMember = "fourn_id";
            this.fourn_comboBox.FormattingEnabled = true;
            this.fourn_comboBox.Location = new System.Drawing.Point(162, 41);
            this.fourn_comboBox.Name = "fourn_comboBox";
            this.fourn_comboBox.Size = new System.Drawing.Size(381, 28);
            this.fourn_comboBox.TabIndex = 1;
            this.fourn_comboBox.ValueMember = "fourn_id";
            this.fourn_comboBox.TextChanged += new System.EventHandler(this.Fourn_comboBox_TextChanged);
            this.fourn_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fourn_comboBox_KeyDown);
            // 
            // fournisseurBindingSource
            // 
            this.fournisseurBindingSource.DataMember = "fournisseur";
            this.fournisseurBindingSource.DataSource = this.gestion_comm;
            // 
            // vente_ultraGrid
            // 
            this.vente_ultraGrid.CalcManager = this.ultraCalcManager1;
            this.vente_ultraGrid.DataSource = this.ultraDataSource1;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            appearance20.BorderColor3DBase = System.Drawing.Color.White;
            this.vente_ultraGrid.DisplayLayout.Appearance = appearance20;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 35;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 131;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Libellé";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.TabStop = false;
            ultraGridColumn3.Width = 267;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.TabStop = false;
            ultraGridColumn4.Width = 214;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Format = "0";
            ultraGridColumn5.Header.Caption = "Stk";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.TabStop = false;
            ultraGridColumn5.Width = 35;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance21;
            ultraGridColumn6.Header.Caption = "PUV";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.TabStop = false;
            ultraGridColumn6.Width = 53;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance22;
            ultraGridColumn7.Format = "0.0";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 60;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance23;
            ultraGridColumn8.Format = "";
            ultraGridColumn8.Header.Caption = "Mt. HT €";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 95;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance24;
            ultraGridColumn9.Header.Caption = "";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.TabStop = false;
            ultraGridColumn9.Width = 26;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance25;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 96;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.Caption = "Id";
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 50;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 22;
            ultraGridColumn14.Header.VisiblePosition = 21;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance26;
            ultraGridColumn15.Header.Caption = "Puaht €";
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn15.TabStop = false;
            ultraGridColumn15.Width = 66;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance27;
            ultraGridColumn16.Header.Caption = "Mt. HT Origine";
            ultraGridColumn16.Header.VisiblePosition = 7;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Width = 90;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn17.CellAppearance = appearance28;
            ultraGridColumn17.DataType = typeof(decimal);
            ultraGridColumn17.Formula = "[Qté] *  [ecotaxeunit]";
            ultraGridColumn17.Header.Caption = "Tot.Eco";
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(80, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.TabStop = false;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance29;
            ultraGridColumn18.DataType = typeof(decimal);
            ultraGridColumn18.Header.Caption = "Eco.U";
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Header.VisiblePosition = 16;
            ultraGridColumn19.MaxLength = 10;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(92, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 60;
            ultraGridColumn20.Header.VisiblePosition = 17;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance30;
            ultraGridColumn21.DataType = typeof(decimal);
            ultraGridColumn21.Header.Caption = "PU origine";
            ultraGridColumn21.Header.VisiblePosition = 18;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 70;
            ultraGridColumn22.DataType = typeof(System.DateTime);
            ultraGridColumn22.Header.Caption = "Date limite";
            ultraGridColumn22.Header.VisiblePosition = 19;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance31;
            ultraGridColumn23.DataType = typeof(decimal);
            ultraGridColumn23.Header.Caption = "Tva";
            ultraGridColumn23.Header.VisiblePosition = 20;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Width = 70;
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
            ultraGridColumn23});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance32;
            ultraGridColumn29.Header.Caption = "Qté";
            ultraGridColumn29.Header.VisiblePosition = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(78, 0);
            ultraGridColumn30.Header.Caption = "Date Limite";
            ultraGridColumn30.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            appearance33.TextHAlignAsString = "Left";
            appearance33.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance35.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance35;
            this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.Black;
            this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance36;
            this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.vente_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.vente_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vente_ultraGrid.Location = new System.Drawing.Point(2, 206);
            this.vente_ultraGrid.Name = "vente_ultraGrid";
            this.vente_ultraGrid.Size = new System.Drawing.Size(988, 417);
            this.vente_ultraGrid.TabIndex = 45;
            this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.Vente_ultraGrid_AfterCellActivate);
            this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Vente_ultraGrid_AfterCellUpdate);
            this.vente_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Vente_ultraGrid_InitializeLayout);
            this.vente_ultraGrid.AfterExitEditMode += new System.EventHandler(this.Vente_ultraGrid_AfterExitEditMode);
            this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.Vente_ultraGrid_AfterRowsDeleted);
            this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Vente_ultraGrid_AfterRowInsert);
            this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Vente_ultraGrid_KeyDown);
            this.vente_ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Vente_ultraGrid_KeyPress);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(System.DateTime);
            ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1,
            ultraDataBand2});
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn16.DataType = typeof(short);
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn18.DataType = typeof(int);
            ultraDataColumn19.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            this.ultraDataSource1.CellDataRequested += new Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler(this.UltraDataSource1_CellDataRequested);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entrees_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripDropDownButton1,
            this.sauv_toolStripButton1,
            this.suppr_toolStripButton1,
            this.toolStripSeparator1,
            this.valider_toolStripButton1,
            this.impr_toolStripButton1,
            this.outils_toolStripDropDownButton1,
            this.toolStripSeparator2,
            this.red_toolStripButton1,
            this.tot_toolStripButton1,
            this.inserer_ligne_toolStripButton1,
            this.fac_suiv_toolStripButton1,
            this.prof_toolStripButton1,
            this.garbetia_import_toolStripButton1,
            this.edit_fac_mayotte_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
            this.toolStrip1.TabIndex = 46;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // entrees_non_valid_toolStripDropDownButton1
            // 
            this.entrees_non_valid_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fac_non_valid_toolStripMenuItem1,
            this.bon_non_valid_toolStripMenuItem1});
            this.entrees_non_valid_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("entrees_non_valid_toolStripDropDownButton1.Image")));
            this.entrees_non_valid_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.entrees_non_valid_toolStripDropDownButton1.Name = "entrees_non_valid_toolStripDropDownButton1";
            this.entrees_non_valid_toolStripDropDownButton1.Size = new System.Drawing.Size(171, 22);
            this.entrees_non_valid_toolStripDropDownButton1.Text = "Entrées non validées";
            // 
            // fac_non_valid_toolStripMenuItem1
            // 
            this.fac_non_valid_toolStripMenuItem1.Name = "fac_non_valid_toolStripMenuItem1";
            this.fac_non_valid_toolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.fac_non_valid_toolStripMenuItem1.Text = "Factures";
            // 
            // bon_non_valid_toolStripMenuItem1
            // 
            this.bon_non_valid_toolStripMenuItem1.Name = "bon_non_valid_toolStripMenuItem1";
            this.bon_non_valid_toolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.bon_non_valid_toolStripMenuItem1.Text = "Bons de livraisons";
            // 
            // nvo_toolStripDropDownButton1
            // 
            this.nvo_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_fac_toolStripMenuItem1,
            this.nvo_bon_toolStripMenuItem1,
            this.aVOIRToolStripMenuItem,
            this.importerProformaToolStripMenuItem});
            this.nvo_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripDropDownButton1.Image")));
            this.nvo_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripDropDownButton1.Name = "nvo_toolStripDropDownButton1";
            this.nvo_toolStripDropDownButton1.Size = new System.Drawing.Size(138, 22);
            this.nvo_toolStripDropDownButton1.Text = "Nouvelle entrée";
            // 
            // nvo_fac_toolStripMenuItem1
            // 
            this.nvo_fac_toolStripMenuItem1.Name = "nvo_fac_toolStripMenuItem1";
            this.nvo_fac_toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.nvo_fac_toolStripMenuItem1.Text = "Facture";
            this.nvo_fac_toolStripMenuItem1.Click += new System.EventHandler(this.Nvo_fac_toolStripMenuItem1_Click);
            // 
            // nvo_bon_toolStripMenuItem1
            // 
            this.nvo_bon_toolStripMenuItem1.Name = "nvo_bon_toolStripMenuItem1";
            this.nvo_bon_toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.nvo_bon_toolStripMenuItem1.Text = "Bon de livraison";
            this.nvo_bon_toolStripMenuItem1.Visible = false;
            this.nvo_bon_toolStripMenuItem1.Click += new System.EventHandler(this.Nvo_bon_toolStripMenuItem1_Click);
            // 
            // aVOIRToolStripMenuItem
            // 
            this.aVOIRToolStripMenuItem.Name = "aVOIRToolStripMenuItem";
            this.aVOIRToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.aVOIRToolStripMenuItem.Text = "AVOIR";
            this.aVOIRToolStripMenuItem.Visible = false;
            this.aVOIRToolStripMenuItem.Click += new System.EventHandler(this.AVOIRToolStripMenuItem_Click);
            // 
            // importerProformaToolStripMenuItem
            // 
            this.importerProformaToolStripMenuItem.Name = "importerProformaToolStripMenuItem";
            this.importerProformaToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.importerProformaToolStripMenuItem.Text = "Importer proforma";
            this.importerProformaToolStripMenuItem.Visible = false;
            this.importerProformaToolStripMenuItem.Click += new System.EventHandler(this.ImporterProformaToolStripMenuItem_Click);
            // 
            // sauv_toolStripButton1
            // 
            this.sauv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sauv_toolStripButton1.Image")));
            this.sauv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sauv_toolStripButton1.Name = "sauv_toolStripButton1";
            this.sauv_toolStripButton1.Size = new System.Drawing.Size(128, 22);
            this.sauv_toolStripButton1.Text = "Sauver (ctrl+S)";
            this.sauv_toolStripButton1.Click += new System.EventHandler(this.Sauv_toolStripButton1_Click);
            // 
            // suppr_toolStripButton1
            // 
            this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
            this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
            this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.suppr_toolStripButton1.Text = "Supprimer";
            this.suppr_toolStripButton1.Click += new System.EventHandler(this.Suppr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // valider_toolStripButton1
            // 
            this.valider_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valider_toolStripButton1.Image")));
            this.valider_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valider_toolStripButton1.Name = "valider_toolStripButton1";
            this.valider_toolStripButton1.Size = new System.Drawing.Size(103, 22);
            this.valider_toolStripButton1.Text = "Valider (F1)";
            this.valider_toolStripButton1.Click += new System.EventHandler(this.Valider_toolStripButton1_Click);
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
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xml_export_toolStripMenuItem1,
            this.xml_import_toolStripMenuItem2,
            this.importFichierCsvToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(56, 22);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            // 
            // xml_export_toolStripMenuItem1
            // 
            this.xml_export_toolStripMenuItem1.Name = "xml_export_toolStripMenuItem1";
            this.xml_export_toolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.xml_export_toolStripMenuItem1.Text = "Export";
            this.xml_export_toolStripMenuItem1.Visible = false;
            this.xml_export_toolStripMenuItem1.Click += new System.EventHandler(this.Xml_export_toolStripMenuItem1_Click);
            // 
            // xml_import_toolStripMenuItem2
            // 
            this.xml_import_toolStripMenuItem2.Name = "xml_import_toolStripMenuItem2";
            this.xml_import_toolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.xml_import_toolStripMenuItem2.Text = "Import";
            this.xml_import_toolStripMenuItem2.Visible = false;
            this.xml_import_toolStripMenuItem2.Click += new System.EventHandler(this.Xml_import_toolStripMenuItem2_Click);
            // 
            // importFichierCsvToolStripMenuItem
            // 
            this.importFichierCsvToolStripMenuItem.Name = "importFichierCsvToolStripMenuItem";
            this.importFichierCsvToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.importFichierCsvToolStripMenuItem.Text = "Import fichier csv";
            this.importFichierCsvToolStripMenuItem.Click += new System.EventHandler(this.ImportFichierCsvToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // red_toolStripButton1
            // 
            this.red_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.red_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("red_toolStripButton1.Image")));
            this.red_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.red_toolStripButton1.Name = "red_toolStripButton1";
            this.red_toolStripButton1.Size = new System.Drawing.Size(116, 22);
            this.red_toolStripButton1.Text = "Etendre/Réduire";
            this.red_toolStripButton1.Click += new System.EventHandler(this.Red_toolStripButton1_Click);
            // 
            // tot_toolStripButton1
            // 
            this.tot_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tot_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tot_toolStripButton1.Image")));
            this.tot_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tot_toolStripButton1.Name = "tot_toolStripButton1";
            this.tot_toolStripButton1.Size = new System.Drawing.Size(109, 22);
            this.tot_toolStripButton1.Text = "Recalculer total";
            this.tot_toolStripButton1.Click += new System.EventHandler(this.Tot_toolStripButton1_Click);
            // 
            // inserer_ligne_toolStripButton1
            // 
            this.inserer_ligne_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.inserer_ligne_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("inserer_ligne_toolStripButton1.Image")));
            this.inserer_ligne_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.inserer_ligne_toolStripButton1.Name = "inserer_ligne_toolStripButton1";
            this.inserer_ligne_toolStripButton1.Size = new System.Drawing.Size(174, 22);
            this.inserer_ligne_toolStripButton1.Text = "Insérer une ligne (ctrl+I)";
            this.inserer_ligne_toolStripButton1.Click += new System.EventHandler(this.Inserer_ligne_toolStripButton1_Click);
            // 
            // fac_suiv_toolStripButton1
            // 
            this.fac_suiv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("fac_suiv_toolStripButton1.Image")));
            this.fac_suiv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fac_suiv_toolStripButton1.Name = "fac_suiv_toolStripButton1";
            this.fac_suiv_toolStripButton1.Size = new System.Drawing.Size(209, 22);
            this.fac_suiv_toolStripButton1.Text = "Passer à la facture suivante";
            this.fac_suiv_toolStripButton1.Visible = false;
            this.fac_suiv_toolStripButton1.Click += new System.EventHandler(this.Fac_suiv_toolStripButton1_Click);
            // 
            // prof_toolStripButton1
            // 
            this.prof_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.prof_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("prof_toolStripButton1.Image")));
            this.prof_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prof_toolStripButton1.Name = "prof_toolStripButton1";
            this.prof_toolStripButton1.Size = new System.Drawing.Size(122, 22);
            this.prof_toolStripButton1.Text = "Import proforma";
            this.prof_toolStripButton1.Visible = false;
            this.prof_toolStripButton1.Click += new System.EventHandler(this.Prof_toolStripButton1_Click);
            // 
            // garbetia_import_toolStripButton1
            // 
            this.garbetia_import_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.garbetia_import_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("garbetia_import_toolStripButton1.Image")));
            this.garbetia_import_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.garbetia_import_toolStripButton1.Name = "garbetia_import_toolStripButton1";
            this.garbetia_import_toolStripButton1.Size = new System.Drawing.Size(171, 22);
            this.garbetia_import_toolStripButton1.Text = "Import document garbetia";
            this.garbetia_import_toolStripButton1.Visible = false;
            this.garbetia_import_toolStripButton1.Click += new System.EventHandler(this.Garbetia_import_toolStripButton1_Click);
            // 
            // edit_fac_mayotte_toolStripButton1
            // 
            this.edit_fac_mayotte_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.edit_fac_mayotte_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("edit_fac_mayotte_toolStripButton1.Image")));
            this.edit_fac_mayotte_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.edit_fac_mayotte_toolStripButton1.Name = "edit_fac_mayotte_toolStripButton1";
            this.edit_fac_mayotte_toolStripButton1.Size = new System.Drawing.Size(138, 22);
            this.edit_fac_mayotte_toolStripButton1.Text = "Edition fac mayotte";
            this.edit_fac_mayotte_toolStripButton1.Visible = false;
            this.edit_fac_mayotte_toolStripButton1.Click += new System.EventHandler(this.Edit_fac_mayotte_toolStripButton1_Click);
            // 
            // fournisseurTableAdapter
            // 
            this.fournisseurTableAdapter.ClearBeforeFill = true;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // facture_achatTableAdapter1
            // 
            this.facture_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_achatTableAdapter1
            // 
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.vente_ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form_facture_importation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.vente_ultraGrid);
            this.Controls.Add(tot_ultraGroupBox1);
            this.Controls.Add(this.doc_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_facture_importation";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FACTURE IMPORTATION";
            this.Load += new System.EventHandler(this.Form_facture_importation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_facture_importation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).EndInit();
            tot_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).EndInit();
            this.doc_ultraGroupBox1.ResumeLayout(false);
            this.doc_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tva_ultraCheckEditor1)).EndInit();
            this.DLultraPanel3.ClientArea.ResumeLayout(false);
            this.DLultraPanel3.ClientArea.PerformLayout();
            this.DLultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DLultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pu_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monnaie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
