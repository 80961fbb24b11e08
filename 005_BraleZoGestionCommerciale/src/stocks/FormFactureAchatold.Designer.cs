using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using Infragistics.Win;
using System.ComponentModel;
using System.Management;
using Infragistics.Win.Misc;
using Excel = Microsoft.Office.Interop.Excel;
namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : System.Windows.Forms.Form
    {		
	

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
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
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFactureAchat));
			Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ra_ref");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Couleur");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Taille");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ligne");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Référence");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libelle");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prop");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Stock");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PU");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. HT");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt. TTC");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("art_id");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ref_id");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ligne");
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Stock");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PU");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. HT");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt. TTC");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvoqte", 0);
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nvoht", 1);
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Colis", 2);
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe", 3);
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taxe_u", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 5);
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 6);
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_vente", 7);
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Couleur");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			this.tot_ttc_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.tot_tva_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.tot_ht_calc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.doc_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.calc_stock_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.taxe_exo_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.REMISE_panel1 = new System.Windows.Forms.Panel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.pourc_remise_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.remise_comboBox1 = new System.Windows.Forms.ComboBox();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.fourn_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.depot_v_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ok_ultraButton = new Infragistics.Win.Misc.UltraButton();
			this.tva_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ht_saisi_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ref_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.stock_comboBox = new System.Windows.Forms.ComboBox();
			this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
			this.fourn_comboBox = new System.Windows.Forms.ComboBox();
			this.fournisseurBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.entrees_non_valid_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.fac_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.bon_non_valid_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nvo_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.nvo_fac_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nvo_bon_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.aVOIRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sauv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.suppr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.insere_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.nvo_fourn_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.nvo_stock_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.récupérationFactureExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.récupérationFichierCipherlabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.récupérationDeLaListeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.traitementDesDonnéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.valider_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.imp_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.import_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.commande_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.fournisseurTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.fournisseurTableAdapter();
			this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
			this.facture_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.facture_achatTableAdapter();
			this.bon_livraisonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.Bon_livraisonTableAdapter();
			this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
			this.elem_bonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter();
			this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.vente_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.visu_toolstrip = new System.Windows.Forms.ToolStrip();
			this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.contrepasse_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.change_fourn_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			tot_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).BeginInit();
			tot_ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).BeginInit();
			this.doc_ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calc_stock_ultraCheckEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.taxe_exo_ultraCheckEditor1)).BeginInit();
			this.REMISE_panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).BeginInit();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).BeginInit();
			this.visu_toolstrip.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tot_ultraGroupBox1
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			tot_ultraGroupBox1.Appearance = appearance1;
			tot_ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Near;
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
			tot_ultraGroupBox1.Controls.Add(this.tot_ttc_calc_ultraLabel);
			tot_ultraGroupBox1.Controls.Add(this.tot_tva_calc_ultraLabel);
			tot_ultraGroupBox1.Controls.Add(this.tot_ht_calc_ultraLabel);
			tot_ultraGroupBox1.Controls.Add(this.ultraLabel7);
			tot_ultraGroupBox1.Controls.Add(this.ultraLabel6);
			tot_ultraGroupBox1.Controls.Add(this.ultraLabel5);
			tot_ultraGroupBox1.Controls.Add(this.ultraButton1);
			tot_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			tot_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightOnBorder;
			tot_ultraGroupBox1.Location = new System.Drawing.Point(0, 525);
			tot_ultraGroupBox1.Name = "tot_ultraGroupBox1";
			tot_ultraGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			tot_ultraGroupBox1.Size = new System.Drawing.Size(992, 41);
			tot_ultraGroupBox1.StyleSetName = " ";
			tot_ultraGroupBox1.TabIndex = 43;
			tot_ultraGroupBox1.VerticalTextOrientation = Infragistics.Win.Misc.GroupBoxVerticalTextOrientation.Horizontal;
			tot_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// tot_ttc_calc_ultraLabel
			// 
			this.tot_ttc_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tot_ttc_calc_ultraLabel.Location = new System.Drawing.Point(850, 9);
			this.tot_ttc_calc_ultraLabel.Name = "tot_ttc_calc_ultraLabel";
			this.tot_ttc_calc_ultraLabel.Size = new System.Drawing.Size(120, 23);
			this.tot_ttc_calc_ultraLabel.TabIndex = 13;
			this.tot_ttc_calc_ultraLabel.Text = "0,00";
			// 
			// tot_tva_calc_ultraLabel
			// 
			this.tot_tva_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tot_tva_calc_ultraLabel.Location = new System.Drawing.Point(675, 9);
			this.tot_tva_calc_ultraLabel.Name = "tot_tva_calc_ultraLabel";
			this.tot_tva_calc_ultraLabel.Size = new System.Drawing.Size(81, 23);
			this.tot_tva_calc_ultraLabel.TabIndex = 12;
			this.tot_tva_calc_ultraLabel.Text = "0,00";
			// 
			// tot_ht_calc_ultraLabel
			// 
			this.tot_ht_calc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tot_ht_calc_ultraLabel.Location = new System.Drawing.Point(457, 9);
			this.tot_ht_calc_ultraLabel.Name = "tot_ht_calc_ultraLabel";
			this.tot_ht_calc_ultraLabel.Size = new System.Drawing.Size(100, 23);
			this.tot_ht_calc_ultraLabel.TabIndex = 11;
			this.tot_ht_calc_ultraLabel.Text = "0,00";
			// 
			// ultraLabel7
			// 
			appearance3.TextHAlignAsString = "Right";
			this.ultraLabel7.Appearance = appearance3;
			this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel7.Location = new System.Drawing.Point(751, 9);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(93, 23);
			this.ultraLabel7.TabIndex = 10;
			this.ultraLabel7.Text = "Total TTC :";
			// 
			// ultraLabel6
			// 
			appearance4.TextHAlignAsString = "Right";
			this.ultraLabel6.Appearance = appearance4;
			this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel6.Location = new System.Drawing.Point(576, 9);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(93, 23);
			this.ultraLabel6.TabIndex = 9;
			this.ultraLabel6.Text = "Total TVA :";
			// 
			// ultraLabel5
			// 
			appearance5.TextHAlignAsString = "Right";
			this.ultraLabel5.Appearance = appearance5;
			this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel5.Location = new System.Drawing.Point(363, 9);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(88, 23);
			this.ultraLabel5.TabIndex = 8;
			this.ultraLabel5.Text = "Total HT :";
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
			appearance6.BackColor = System.Drawing.Color.Transparent;
			this.doc_ultraGroupBox1.Appearance = appearance6;
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance7.BorderColor = System.Drawing.Color.White;
			appearance7.BorderColor2 = System.Drawing.Color.White;
			this.doc_ultraGroupBox1.ContentAreaAppearance = appearance7;
			this.doc_ultraGroupBox1.ContentPadding.Bottom = 6;
			this.doc_ultraGroupBox1.ContentPadding.Left = 6;
			this.doc_ultraGroupBox1.ContentPadding.Right = 6;
			this.doc_ultraGroupBox1.ContentPadding.Top = 6;
			this.doc_ultraGroupBox1.Controls.Add(this.calc_stock_ultraCheckEditor1);
			this.doc_ultraGroupBox1.Controls.Add(this.taxe_exo_ultraCheckEditor1);
			this.doc_ultraGroupBox1.Controls.Add(this.REMISE_panel1);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel10);
			this.doc_ultraGroupBox1.Controls.Add(this.fourn_ultraTextEditor1);
			this.doc_ultraGroupBox1.Controls.Add(this.depot_v_ultraLabel10);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel9);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel8);
			this.doc_ultraGroupBox1.Controls.Add(this.ok_ultraButton);
			this.doc_ultraGroupBox1.Controls.Add(this.tva_ultraMaskedEdit1);
			this.doc_ultraGroupBox1.Controls.Add(this.date_ultraDateTimeEditor1);
			this.doc_ultraGroupBox1.Controls.Add(this.ht_saisi_ultraMaskedEdit1);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel3);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.doc_ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel4);
			this.doc_ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.doc_ultraGroupBox1.Controls.Add(this.stock_comboBox);
			this.doc_ultraGroupBox1.Controls.Add(this.fourn_comboBox);
			appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.FontData.BoldAsString = "True";
			appearance8.ForeColor = System.Drawing.Color.White;
			this.doc_ultraGroupBox1.HeaderAppearance = appearance8;
			this.doc_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
			this.doc_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
			this.doc_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.doc_ultraGroupBox1.Name = "doc_ultraGroupBox1";
			this.doc_ultraGroupBox1.Size = new System.Drawing.Size(1500, 168);
			this.doc_ultraGroupBox1.StyleSetName = " ";
			this.doc_ultraGroupBox1.TabIndex = 33;
			this.doc_ultraGroupBox1.Text = " ";
			this.doc_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
			// 
			// calc_stock_ultraCheckEditor1
			// 
			appearance9.FontData.SizeInPoints = 12F;
			this.calc_stock_ultraCheckEditor1.Appearance = appearance9;
			this.calc_stock_ultraCheckEditor1.Location = new System.Drawing.Point(19, 144);
			this.calc_stock_ultraCheckEditor1.Name = "calc_stock_ultraCheckEditor1";
			this.calc_stock_ultraCheckEditor1.Size = new System.Drawing.Size(357, 20);
			this.calc_stock_ultraCheckEditor1.TabIndex = 52;
			this.calc_stock_ultraCheckEditor1.Text = "Calcul des stocks ( peut ralentir le traitement)";
			this.calc_stock_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.calc_stock_ultraCheckEditor1_CheckedChanged);
			// 
			// taxe_exo_ultraCheckEditor1
			// 
			this.taxe_exo_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.taxe_exo_ultraCheckEditor1.Location = new System.Drawing.Point(652, 144);
			this.taxe_exo_ultraCheckEditor1.Name = "taxe_exo_ultraCheckEditor1";
			this.taxe_exo_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.taxe_exo_ultraCheckEditor1.Size = new System.Drawing.Size(238, 20);
			this.taxe_exo_ultraCheckEditor1.TabIndex = 51;
			this.taxe_exo_ultraCheckEditor1.Text = "Taxe éxonérée de tva ?";
			this.taxe_exo_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.taxe_exo_ultraCheckEditor1_CheckedChanged);
			// 
			// REMISE_panel1
			// 
			this.REMISE_panel1.Controls.Add(this.ultraLabel11);
			this.REMISE_panel1.Controls.Add(this.ultraLabel12);
			this.REMISE_panel1.Controls.Add(this.pourc_remise_ultraMaskedEdit1);
			this.REMISE_panel1.Controls.Add(this.remise_comboBox1);
			this.REMISE_panel1.Location = new System.Drawing.Point(1023, 41);
			this.REMISE_panel1.Name = "REMISE_panel1";
			this.REMISE_panel1.Size = new System.Drawing.Size(465, 100);
			this.REMISE_panel1.TabIndex = 50;
			// 
			// ultraLabel11
			// 
			appearance10.TextHAlignAsString = "Right";
			this.ultraLabel11.Appearance = appearance10;
			this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel11.Location = new System.Drawing.Point(3, 7);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(292, 23);
			this.ultraLabel11.TabIndex = 14;
			this.ultraLabel11.Text = "%  REMISE / PRIX DE VENTE  :";
			// 
			// ultraLabel12
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			this.ultraLabel12.Appearance = appearance11;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel12.Location = new System.Drawing.Point(39, 34);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(415, 71);
			this.ultraLabel12.TabIndex = 49;
			this.ultraLabel12.Text = "(A renseigner uniquement si la facture présente le prix de vente \"normal\" avec un" +
    "e réduction sur la globalité de la facture)";
			// 
			// pourc_remise_ultraMaskedEdit1
			// 
			appearance12.TextHAlignAsString = "Right";
			this.pourc_remise_ultraMaskedEdit1.Appearance = appearance12;
			this.pourc_remise_ultraMaskedEdit1.AutoSize = false;
			this.pourc_remise_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
			this.pourc_remise_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.pourc_remise_ultraMaskedEdit1.InputMask = "{double:-2.2}";
			this.pourc_remise_ultraMaskedEdit1.Location = new System.Drawing.Point(300, 4);
			this.pourc_remise_ultraMaskedEdit1.Name = "pourc_remise_ultraMaskedEdit1";
			this.pourc_remise_ultraMaskedEdit1.Size = new System.Drawing.Size(75, 28);
			this.pourc_remise_ultraMaskedEdit1.TabIndex = 15;
			this.pourc_remise_ultraMaskedEdit1.Text = ",";
			this.pourc_remise_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.pourc_remise_ultraMaskedEdit1_ValueChanged);
			// 
			// remise_comboBox1
			// 
			this.remise_comboBox1.FormattingEnabled = true;
			this.remise_comboBox1.Items.AddRange(new object[] {
            "HT",
            "TTC"});
			this.remise_comboBox1.Location = new System.Drawing.Point(388, 3);
			this.remise_comboBox1.Name = "remise_comboBox1";
			this.remise_comboBox1.Size = new System.Drawing.Size(66, 32);
			this.remise_comboBox1.TabIndex = 16;
			// 
			// ultraLabel10
			// 
			appearance13.TextHAlignAsString = "Right";
			this.ultraLabel10.Appearance = appearance13;
			this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel10.Location = new System.Drawing.Point(382, 76);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(264, 24);
			this.ultraLabel10.TabIndex = 13;
			this.ultraLabel10.Text = "libellé dans le compte fournisseur";
			// 
			// fourn_ultraTextEditor1
			// 
			this.fourn_ultraTextEditor1.Location = new System.Drawing.Point(382, 42);
			this.fourn_ultraTextEditor1.MaxLength = 30;
			this.fourn_ultraTextEditor1.Name = "fourn_ultraTextEditor1";
			this.fourn_ultraTextEditor1.Size = new System.Drawing.Size(264, 31);
			this.fourn_ultraTextEditor1.TabIndex = 1;
			this.fourn_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_ultraTextEditor1_KeyDown_1);
			// 
			// depot_v_ultraLabel10
			// 
			appearance14.ForeColor = System.Drawing.Color.Maroon;
			this.depot_v_ultraLabel10.Appearance = appearance14;
			this.depot_v_ultraLabel10.Location = new System.Drawing.Point(542, 116);
			this.depot_v_ultraLabel10.Name = "depot_v_ultraLabel10";
			this.depot_v_ultraLabel10.Size = new System.Drawing.Size(336, 23);
			this.depot_v_ultraLabel10.TabIndex = 12;
			this.depot_v_ultraLabel10.Text = "Commencez par \"D\" si dépot vente";
			this.depot_v_ultraLabel10.Visible = false;
			// 
			// ultraLabel9
			// 
			appearance15.TextHAlignAsString = "Right";
			this.ultraLabel9.Appearance = appearance15;
			this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel9.Location = new System.Drawing.Point(652, 77);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(106, 23);
			this.ultraLabel9.TabIndex = 8;
			this.ultraLabel9.Text = "Total TVA :";
			// 
			// ultraLabel8
			// 
			appearance16.TextHAlignAsString = "Right";
			this.ultraLabel8.Appearance = appearance16;
			this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel8.Location = new System.Drawing.Point(652, 45);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(106, 23);
			this.ultraLabel8.TabIndex = 9;
			this.ultraLabel8.Text = "Total HT :";
			// 
			// ok_ultraButton
			// 
			this.ok_ultraButton.Location = new System.Drawing.Point(900, 74);
			this.ok_ultraButton.Name = "ok_ultraButton";
			this.ok_ultraButton.Size = new System.Drawing.Size(83, 32);
			this.ok_ultraButton.TabIndex = 7;
			this.ok_ultraButton.Text = "OK";
			this.ok_ultraButton.Click += new System.EventHandler(this.ok_ultraButton_Click);
			// 
			// tva_ultraMaskedEdit1
			// 
			appearance17.TextHAlignAsString = "Right";
			this.tva_ultraMaskedEdit1.Appearance = appearance17;
			this.tva_ultraMaskedEdit1.AutoSize = false;
			this.tva_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
			this.tva_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tva_ultraMaskedEdit1.InputMask = "{double:-6.2}";
			this.tva_ultraMaskedEdit1.Location = new System.Drawing.Point(764, 72);
			this.tva_ultraMaskedEdit1.Name = "tva_ultraMaskedEdit1";
			this.tva_ultraMaskedEdit1.Size = new System.Drawing.Size(126, 28);
			this.tva_ultraMaskedEdit1.TabIndex = 6;
			this.tva_ultraMaskedEdit1.Text = ",";
			this.tva_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tva_ultraMaskedEdit1_KeyDown);
			// 
			// date_ultraDateTimeEditor1
			// 
			this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(128, 111);
			this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
			this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(134, 31);
			this.date_ultraDateTimeEditor1.TabIndex = 3;
			this.date_ultraDateTimeEditor1.Validating += new System.ComponentModel.CancelEventHandler(this.date_ultraDateTimeEditor1_Validating);
			this.date_ultraDateTimeEditor1.Leave += new System.EventHandler(this.date_ultraDateTimeEditor1_Leave);
			this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
			// 
			// ht_saisi_ultraMaskedEdit1
			// 
			appearance18.TextHAlignAsString = "Right";
			this.ht_saisi_ultraMaskedEdit1.Appearance = appearance18;
			this.ht_saisi_ultraMaskedEdit1.AutoSize = false;
			this.ht_saisi_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
			this.ht_saisi_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
			this.ht_saisi_ultraMaskedEdit1.InputMask = "{double:-7.2}";
			this.ht_saisi_ultraMaskedEdit1.Location = new System.Drawing.Point(764, 40);
			this.ht_saisi_ultraMaskedEdit1.Name = "ht_saisi_ultraMaskedEdit1";
			this.ht_saisi_ultraMaskedEdit1.Size = new System.Drawing.Size(126, 28);
			this.ht_saisi_ultraMaskedEdit1.TabIndex = 5;
			this.ht_saisi_ultraMaskedEdit1.Text = ",";
			this.ht_saisi_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ht_saisi_ultraMaskedEdit1_KeyDown);
			// 
			// ultraLabel3
			// 
			appearance19.TextHAlignAsString = "Right";
			this.ultraLabel3.Appearance = appearance19;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel3.Location = new System.Drawing.Point(49, 79);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
			this.ultraLabel3.TabIndex = 9;
			this.ultraLabel3.Text = "Stock :";
			// 
			// ultraLabel2
			// 
			appearance20.TextHAlignAsString = "Right";
			this.ultraLabel2.Appearance = appearance20;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel2.Location = new System.Drawing.Point(0, 46);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(122, 23);
			this.ultraLabel2.TabIndex = 8;
			this.ultraLabel2.Text = "Fournisseur :";
			// 
			// ref_ultraTextEditor
			// 
			this.ref_ultraTextEditor.Location = new System.Drawing.Point(407, 112);
			this.ref_ultraTextEditor.MaxLength = 10;
			this.ref_ultraTextEditor.Name = "ref_ultraTextEditor";
			this.ref_ultraTextEditor.Size = new System.Drawing.Size(129, 31);
			this.ref_ultraTextEditor.TabIndex = 4;
			this.ref_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ref_ultraTextEditor_KeyDown);
			// 
			// ultraLabel4
			// 
			appearance21.TextHAlignAsString = "Right";
			this.ultraLabel4.Appearance = appearance21;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel4.Location = new System.Drawing.Point(279, 116);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(119, 23);
			this.ultraLabel4.TabIndex = 11;
			this.ultraLabel4.Text = "N° de pièce :";
			// 
			// ultraLabel1
			// 
			appearance22.TextHAlignAsString = "Right";
			this.ultraLabel1.Appearance = appearance22;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(19, 116);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(103, 23);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "Date  doc :";
			// 
			// stock_comboBox
			// 
			this.stock_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.stock_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.stock_comboBox.DataSource = this.stockBindingSource;
			this.stock_comboBox.DisplayMember = "stk_libelle";
			this.stock_comboBox.FormattingEnabled = true;
			this.stock_comboBox.Location = new System.Drawing.Point(128, 76);
			this.stock_comboBox.Name = "stock_comboBox";
			this.stock_comboBox.Size = new System.Drawing.Size(248, 32);
			this.stock_comboBox.TabIndex = 2;
			this.stock_comboBox.ValueMember = "stk_id";
			this.stock_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_comboBox_KeyDown);
			// 
			// stockBindingSource
			// 
			this.stockBindingSource.DataMember = "stock";
			this.stockBindingSource.DataSource = this.gestion_comm1;
			// 
			// gestion_comm1
			// 
			this.gestion_comm1.DataSetName = "gestion_comm";
			this.gestion_comm1.EnforceConstraints = false;
			this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// fourn_comboBox
			// 
			this.fourn_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.fourn_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.fourn_comboBox.DataSource = this.fournisseurBindingSource;
			this.fourn_comboBox.DisplayMember = "pers_nom";
			this.fourn_comboBox.FormattingEnabled = true;
			this.fourn_comboBox.Location = new System.Drawing.Point(128, 41);
			this.fourn_comboBox.Name = "fourn_comboBox";
			this.fourn_comboBox.Size = new System.Drawing.Size(248, 32);
			this.fourn_comboBox.TabIndex = 1;
			this.fourn_comboBox.ValueMember = "fourn_id";
			this.fourn_comboBox.SelectedIndexChanged += new System.EventHandler(this.fourn_comboBox_SelectedIndexChanged);
			this.fourn_comboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fourn_comboBox_KeyDown);
			this.fourn_comboBox.TextChanged += new System.EventHandler(this.fourn_comboBox_TextChanged);
			// 
			// fournisseurBindingSource
			// 
			this.fournisseurBindingSource.DataMember = "fournisseur";
			this.fournisseurBindingSource.DataSource = this.gestion_comm1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entrees_non_valid_toolStripDropDownButton1,
            this.nvo_toolStripDropDownButton1,
            this.sauv_toolStripButton1,
            this.suppr_toolStripButton1,
            this.toolStripSeparator3,
            this.insere_toolStripButton1,
            this.toolStripSeparator2,
            this.outils_toolStripDropDownButton1,
            this.toolStripSeparator4,
            this.valider_toolStripButton1,
            this.imp_toolStripButton1,
            this.import_toolStripButton1,
            this.commande_toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(992, 25);
			this.toolStrip1.TabIndex = 34;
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
			this.entrees_non_valid_toolStripDropDownButton1.VisibleChanged += new System.EventHandler(this.entrees_non_valid_toolStripDropDownButton1_VisibleChanged);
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
            this.aVOIRToolStripMenuItem});
			this.nvo_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripDropDownButton1.Image")));
			this.nvo_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nvo_toolStripDropDownButton1.Name = "nvo_toolStripDropDownButton1";
			this.nvo_toolStripDropDownButton1.Size = new System.Drawing.Size(138, 22);
			this.nvo_toolStripDropDownButton1.Text = "Nouvelle entrée";
			// 
			// nvo_fac_toolStripMenuItem1
			// 
			this.nvo_fac_toolStripMenuItem1.Name = "nvo_fac_toolStripMenuItem1";
			this.nvo_fac_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
			this.nvo_fac_toolStripMenuItem1.Text = "Facture";
			this.nvo_fac_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_fac_toolStripMenuItem1_Click);
			// 
			// nvo_bon_toolStripMenuItem1
			// 
			this.nvo_bon_toolStripMenuItem1.Name = "nvo_bon_toolStripMenuItem1";
			this.nvo_bon_toolStripMenuItem1.Size = new System.Drawing.Size(177, 22);
			this.nvo_bon_toolStripMenuItem1.Text = "Bon de livraison";
			this.nvo_bon_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_bon_toolStripMenuItem1_Click);
			// 
			// aVOIRToolStripMenuItem
			// 
			this.aVOIRToolStripMenuItem.Name = "aVOIRToolStripMenuItem";
			this.aVOIRToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.aVOIRToolStripMenuItem.Text = "AVOIR";
			this.aVOIRToolStripMenuItem.Click += new System.EventHandler(this.aVOIRToolStripMenuItem_Click);
			// 
			// sauv_toolStripButton1
			// 
			this.sauv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("sauv_toolStripButton1.Image")));
			this.sauv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sauv_toolStripButton1.Name = "sauv_toolStripButton1";
			this.sauv_toolStripButton1.Size = new System.Drawing.Size(128, 22);
			this.sauv_toolStripButton1.Text = "Sauver (ctrl+S)";
			this.sauv_toolStripButton1.Click += new System.EventHandler(this.sauv_toolStripButton1_Click);
			// 
			// suppr_toolStripButton1
			// 
			this.suppr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suppr_toolStripButton1.Image")));
			this.suppr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.suppr_toolStripButton1.Name = "suppr_toolStripButton1";
			this.suppr_toolStripButton1.Size = new System.Drawing.Size(93, 22);
			this.suppr_toolStripButton1.Text = "Supprimer";
			this.suppr_toolStripButton1.Click += new System.EventHandler(this.suppr_toolStripButton1_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// insere_toolStripButton1
			// 
			this.insere_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.insere_toolStripButton1.Name = "insere_toolStripButton1";
			this.insere_toolStripButton1.Size = new System.Drawing.Size(182, 22);
			this.insere_toolStripButton1.Text = "Inserer une ligne (shift+I)";
			this.insere_toolStripButton1.Click += new System.EventHandler(this.insere_toolStripButton1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// outils_toolStripDropDownButton1
			// 
			this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nvo_fourn_toolStripMenuItem1,
            this.nvo_stock_toolStripMenuItem1,
            this.récupérationFactureExcelToolStripMenuItem,
            this.récupérationFichierCipherlabToolStripMenuItem});
			this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
			this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
			this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(72, 22);
			this.outils_toolStripDropDownButton1.Text = "Outils";
			// 
			// nvo_fourn_toolStripMenuItem1
			// 
			this.nvo_fourn_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_fourn_toolStripMenuItem1.Image")));
			this.nvo_fourn_toolStripMenuItem1.Name = "nvo_fourn_toolStripMenuItem1";
			this.nvo_fourn_toolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
			this.nvo_fourn_toolStripMenuItem1.Text = "Créer un fournisseur";
			this.nvo_fourn_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_fourn_toolStripMenuItem1_Click);
			// 
			// nvo_stock_toolStripMenuItem1
			// 
			this.nvo_stock_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("nvo_stock_toolStripMenuItem1.Image")));
			this.nvo_stock_toolStripMenuItem1.Name = "nvo_stock_toolStripMenuItem1";
			this.nvo_stock_toolStripMenuItem1.Size = new System.Drawing.Size(263, 22);
			this.nvo_stock_toolStripMenuItem1.Text = "Créer un stock";
			this.nvo_stock_toolStripMenuItem1.Visible = false;
			this.nvo_stock_toolStripMenuItem1.Click += new System.EventHandler(this.nvo_stock_toolStripMenuItem1_Click);
			// 
			// récupérationFactureExcelToolStripMenuItem
			// 
			this.récupérationFactureExcelToolStripMenuItem.Name = "récupérationFactureExcelToolStripMenuItem";
			this.récupérationFactureExcelToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.récupérationFactureExcelToolStripMenuItem.Text = "Récupération facture excel";
			this.récupérationFactureExcelToolStripMenuItem.Click += new System.EventHandler(this.récupérationFactureExcelToolStripMenuItem_Click);
			// 
			// récupérationFichierCipherlabToolStripMenuItem
			// 
			this.récupérationFichierCipherlabToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.récupérationDeLaListeToolStripMenuItem,
            this.traitementDesDonnéesToolStripMenuItem});
			this.récupérationFichierCipherlabToolStripMenuItem.Name = "récupérationFichierCipherlabToolStripMenuItem";
			this.récupérationFichierCipherlabToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.récupérationFichierCipherlabToolStripMenuItem.Text = "Récupération fichier cipherlab";
			// 
			// récupérationDeLaListeToolStripMenuItem
			// 
			this.récupérationDeLaListeToolStripMenuItem.Name = "récupérationDeLaListeToolStripMenuItem";
			this.récupérationDeLaListeToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
			this.récupérationDeLaListeToolStripMenuItem.Text = "Récupération de la liste";
			this.récupérationDeLaListeToolStripMenuItem.Click += new System.EventHandler(this.récupérationDeLaListeToolStripMenuItem_Click);
			// 
			// traitementDesDonnéesToolStripMenuItem
			// 
			this.traitementDesDonnéesToolStripMenuItem.Name = "traitementDesDonnéesToolStripMenuItem";
			this.traitementDesDonnéesToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
			this.traitementDesDonnéesToolStripMenuItem.Text = "Traitement des données";
			this.traitementDesDonnéesToolStripMenuItem.Click += new System.EventHandler(this.traitementDesDonnéesToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// valider_toolStripButton1
			// 
			this.valider_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valider_toolStripButton1.Image")));
			this.valider_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.valider_toolStripButton1.Name = "valider_toolStripButton1";
			this.valider_toolStripButton1.Size = new System.Drawing.Size(103, 22);
			this.valider_toolStripButton1.Text = "Valider (F1)";
			this.valider_toolStripButton1.Click += new System.EventHandler(this.valider_toolStripButton1_Click);
			// 
			// imp_toolStripButton1
			// 
			this.imp_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imp_toolStripButton1.Image")));
			this.imp_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.imp_toolStripButton1.Name = "imp_toolStripButton1";
			this.imp_toolStripButton1.Size = new System.Drawing.Size(143, 22);
			this.imp_toolStripButton1.Text = "Imprimer (ctrl+P)";
			this.imp_toolStripButton1.Click += new System.EventHandler(this.imp_toolStripButton1_Click);
			// 
			// import_toolStripButton1
			// 
			this.import_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.import_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("import_toolStripButton1.Image")));
			this.import_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.import_toolStripButton1.Name = "import_toolStripButton1";
			this.import_toolStripButton1.Size = new System.Drawing.Size(122, 22);
			this.import_toolStripButton1.Text = "Import Proforma";
			this.import_toolStripButton1.Click += new System.EventHandler(this.import_toolStripButton1_Click);
			// 
			// commande_toolStripButton1
			// 
			this.commande_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.commande_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("commande_toolStripButton1.Image")));
			this.commande_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.commande_toolStripButton1.Name = "commande_toolStripButton1";
			this.commande_toolStripButton1.Size = new System.Drawing.Size(186, 22);
			this.commande_toolStripButton1.Text = "Import Bon de commande";
			this.commande_toolStripButton1.Visible = false;
			this.commande_toolStripButton1.Click += new System.EventHandler(this.commande_toolStripButton1_Click);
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
			this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
			ultraDataColumn10.DataType = typeof(decimal);
			ultraDataColumn11.DataType = typeof(decimal);
			ultraDataColumn12.DataType = typeof(decimal);
			ultraDataColumn13.DataType = typeof(decimal);
			ultraDataColumn14.DataType = typeof(decimal);
			ultraDataColumn15.DataType = typeof(decimal);
			ultraDataColumn16.DataType = typeof(int);
			ultraDataColumn17.DataType = typeof(short);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
			// 
			// fournisseurTableAdapter1
			// 
			this.fournisseurTableAdapter1.ClearBeforeFill = true;
			// 
			// stockTableAdapter1
			// 
			this.stockTableAdapter1.ClearBeforeFill = true;
			// 
			// facture_achatTableAdapter1
			// 
			this.facture_achatTableAdapter1.ClearBeforeFill = true;
			// 
			// bon_livraisonTableAdapter1
			// 
			this.bon_livraisonTableAdapter1.ClearBeforeFill = true;
			// 
			// elem_achatTableAdapter1
			// 
			this.elem_achatTableAdapter1.ClearBeforeFill = true;
			// 
			// elem_bonTableAdapter1
			// 
			this.elem_bonTableAdapter1.ClearBeforeFill = true;
			// 
			// tvaTableAdapter1
			// 
			this.tvaTableAdapter1.ClearBeforeFill = true;
			// 
			// vente_ultraGrid
			// 
			this.vente_ultraGrid.DataSource = this.ultraDataSource1;
			appearance23.BackColor = System.Drawing.Color.White;
			appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
			appearance23.BorderColor = System.Drawing.Color.White;
			appearance23.BorderColor2 = System.Drawing.Color.White;
			appearance23.BorderColor3DBase = System.Drawing.Color.White;
			this.vente_ultraGrid.DisplayLayout.Appearance = appearance23;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance24.TextHAlignAsString = "Right";
			ultraGridColumn1.CellAppearance = appearance24;
			ultraGridColumn1.Header.Caption = "";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Width = 33;
			ultraGridColumn2.Header.VisiblePosition = 2;
			ultraGridColumn2.Width = 133;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn3.Header.Caption = "Libellé";
			ultraGridColumn3.Header.VisiblePosition = 3;
			ultraGridColumn3.Width = 297;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn4.Header.Caption = "";
			ultraGridColumn4.Header.VisiblePosition = 4;
			ultraGridColumn4.Width = 143;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance25.TextHAlignAsString = "Right";
			ultraGridColumn5.CellAppearance = appearance25;
			ultraGridColumn5.Format = "0";
			ultraGridColumn5.Header.VisiblePosition = 5;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.Width = 58;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance26.TextHAlignAsString = "Right";
			ultraGridColumn6.CellAppearance = appearance26;
			ultraGridColumn6.Header.VisiblePosition = 7;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.Width = 53;
			appearance27.TextHAlignAsString = "Right";
			ultraGridColumn7.CellAppearance = appearance27;
			ultraGridColumn7.Format = "0.0";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.Width = 80;
			appearance28.TextHAlignAsString = "Right";
			ultraGridColumn8.CellAppearance = appearance28;
			ultraGridColumn8.Format = "";
			ultraGridColumn8.Header.VisiblePosition = 9;
			ultraGridColumn8.Width = 90;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance29.TextHAlignAsString = "Center";
			ultraGridColumn9.CellAppearance = appearance29;
			ultraGridColumn9.Header.Caption = "";
			ultraGridColumn9.Header.VisiblePosition = 10;
			ultraGridColumn9.Width = 23;
			appearance30.TextHAlignAsString = "Right";
			ultraGridColumn10.CellAppearance = appearance30;
			ultraGridColumn10.Header.VisiblePosition = 12;
			ultraGridColumn10.Width = 90;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn11.Header.Caption = "Id";
			ultraGridColumn11.Header.VisiblePosition = 1;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.Width = 50;
			ultraGridColumn12.Header.VisiblePosition = 13;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 20;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance31.TextHAlignAsString = "Right";
			ultraGridColumn14.CellAppearance = appearance31;
			ultraGridColumn14.Header.Caption = "anc. Qté";
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.Width = 71;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance32.TextHAlignAsString = "Right";
			ultraGridColumn15.CellAppearance = appearance32;
			ultraGridColumn15.Header.Caption = "anc. HT ";
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.Width = 67;
			appearance33.TextHAlignAsString = "Right";
			ultraGridColumn16.CellAppearance = appearance33;
			ultraGridColumn16.DataType = typeof(short);
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Width = 60;
			appearance34.TextHAlignAsString = "Right";
			ultraGridColumn17.CellAppearance = appearance34;
			ultraGridColumn17.DataType = typeof(decimal);
			ultraGridColumn17.Header.Caption = "Taxe Exo";
			ultraGridColumn17.Header.VisiblePosition = 11;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.Width = 80;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn18.DataType = typeof(decimal);
			ultraGridColumn18.Header.VisiblePosition = 17;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance35.TextHAlignAsString = "Right";
			ultraGridColumn19.CellAppearance = appearance35;
			ultraGridColumn19.Header.Caption = "Marge U";
			ultraGridColumn19.Header.VisiblePosition = 18;
			ultraGridColumn19.Width = 60;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			appearance36.TextHAlignAsString = "Right";
			ultraGridColumn20.CellAppearance = appearance36;
			ultraGridColumn20.Header.VisiblePosition = 19;
			ultraGridColumn20.Width = 60;
			appearance37.TextHAlignAsString = "Right";
			ultraGridColumn21.CellAppearance = appearance37;
			ultraGridColumn21.DataType = typeof(decimal);
			ultraGridColumn21.Header.Caption = "PRIX VENTE";
			ultraGridColumn21.Header.VisiblePosition = 8;
			ultraGridColumn21.Hidden = true;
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
            ultraGridColumn21});
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn22.Header.VisiblePosition = 0;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.Width = 27;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn23.Header.Caption = "Ref";
			ultraGridColumn23.Header.VisiblePosition = 1;
			ultraGridColumn23.Width = 133;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn24.Header.VisiblePosition = 2;
			ultraGridColumn24.Width = 126;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
			ultraGridColumn25.Header.VisiblePosition = 3;
			ultraGridColumn25.Width = 63;
			appearance38.TextHAlignAsString = "Right";
			ultraGridColumn26.CellAppearance = appearance38;
			ultraGridColumn26.Format = "0";
			ultraGridColumn26.Header.VisiblePosition = 4;
			ultraGridColumn26.Width = 58;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
			ultraGridBand2.Hidden = true;
			this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.vente_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.vente_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
			this.vente_ultraGrid.DisplayLayout.InterBandSpacing = 10;
			appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance39.ForeColor = System.Drawing.Color.White;
			appearance39.TextHAlignAsString = "Left";
			appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.vente_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance39;
			appearance40.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.vente_ultraGrid.DisplayLayout.Override.RowAppearance = appearance40;
			appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
			appearance41.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.vente_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance41;
			this.vente_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
			this.vente_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
			appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
			appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance42.ForeColor = System.Drawing.Color.Black;
			this.vente_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance42;
			this.vente_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
			this.vente_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
			this.vente_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.vente_ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.vente_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vente_ultraGrid.Location = new System.Drawing.Point(0, 212);
			this.vente_ultraGrid.Name = "vente_ultraGrid";
			this.vente_ultraGrid.Size = new System.Drawing.Size(992, 313);
			this.vente_ultraGrid.TabIndex = 44;
			this.vente_ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.vente_ultraGrid_AfterCellUpdate);
			this.vente_ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.vente_ultraGrid_BeforeRowsDeleted);
			this.vente_ultraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vente_ultraGrid_KeyDown);
			this.vente_ultraGrid.AfterCellActivate += new System.EventHandler(this.vente_ultraGrid_AfterCellActivate);
			this.vente_ultraGrid.AfterRowsDeleted += new System.EventHandler(this.vente_ultraGrid_AfterRowsDeleted);
			this.vente_ultraGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.vente_ultraGrid_BeforeExitEditMode);
			this.vente_ultraGrid.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.vente_ultraGrid_AfterRowInsert);
			this.vente_ultraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.vente_ultraGrid_InitializeLayout);
			// 
			// visu_toolstrip
			// 
			this.visu_toolstrip.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.visu_toolstrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.contrepasse_toolStripButton1,
            this.toolStripSeparator5,
            this.change_fourn_toolStripButton1});
			this.visu_toolstrip.Location = new System.Drawing.Point(0, 25);
			this.visu_toolstrip.Name = "visu_toolstrip";
			this.visu_toolstrip.Size = new System.Drawing.Size(992, 26);
			this.visu_toolstrip.TabIndex = 48;
			this.visu_toolstrip.Text = "toolStrip2";
			this.visu_toolstrip.Visible = false;
			// 
			// impr_toolStripButton1
			// 
			this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
			this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.impr_toolStripButton1.Name = "impr_toolStripButton1";
			this.impr_toolStripButton1.Size = new System.Drawing.Size(96, 23);
			this.impr_toolStripButton1.Text = "Imprimer";
			this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
			// 
			// contrepasse_toolStripButton1
			// 
			this.contrepasse_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("contrepasse_toolStripButton1.Image")));
			this.contrepasse_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.contrepasse_toolStripButton1.Name = "contrepasse_toolStripButton1";
			this.contrepasse_toolStripButton1.Size = new System.Drawing.Size(137, 23);
			this.contrepasse_toolStripButton1.Text = "Contre - passer";
			this.contrepasse_toolStripButton1.Click += new System.EventHandler(this.contrepasse_toolStripButton1_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 26);
			// 
			// change_fourn_toolStripButton1
			// 
			this.change_fourn_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("change_fourn_toolStripButton1.Image")));
			this.change_fourn_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.change_fourn_toolStripButton1.Name = "change_fourn_toolStripButton1";
			this.change_fourn_toolStripButton1.Size = new System.Drawing.Size(192, 23);
			this.change_fourn_toolStripButton1.Text = "Changer le Fournisseur";
			this.change_fourn_toolStripButton1.Click += new System.EventHandler(this.change_fourn_toolStripButton1_Click);
			// 
			// ultraGridPrintDocument1
			// 
			this.ultraGridPrintDocument1.FitWidthToPages = 1;
			this.ultraGridPrintDocument1.Grid = this.vente_ultraGrid;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.AutoScroll = true;
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.doc_ultraGroupBox1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 25);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(992, 187);
			this.ultraPanel1.TabIndex = 49;
			// 
			// FormFactureAchat
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(992, 566);
			this.Controls.Add(this.vente_ultraGrid);
			this.Controls.Add(this.ultraPanel1);
			this.Controls.Add(this.visu_toolstrip);
			this.Controls.Add(tot_ultraGroupBox1);
			this.Controls.Add(this.toolStrip1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.KeyPreview = true;
			this.Name = "FormFactureAchat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ENTREES EN STOCK";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.Form_facture_achat_Load);
			this.VisibleChanged += new System.EventHandler(this.Form_facture_achat_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_facture_achat_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_facture_achat_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_facture_achat_KeyDown);
			((System.ComponentModel.ISupportInitialize)(tot_ultraGroupBox1)).EndInit();
			tot_ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.doc_ultraGroupBox1)).EndInit();
			this.doc_ultraGroupBox1.ResumeLayout(false);
			this.doc_ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calc_stock_ultraCheckEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.taxe_exo_ultraCheckEditor1)).EndInit();
			this.REMISE_panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.fourn_ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fournisseurBindingSource)).EndInit();
			this.fournisseurBindingSource.Sort = "pers_nom";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vente_ultraGrid)).EndInit();
			this.visu_toolstrip.ResumeLayout(false);
			this.visu_toolstrip.PerformLayout();
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
