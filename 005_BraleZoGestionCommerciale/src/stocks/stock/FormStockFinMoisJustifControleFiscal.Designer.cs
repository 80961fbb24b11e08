using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    partial class FormStockFinMoisJustifControleFiscal
    {
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private PrintDialog printDialog1;
        private SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource inventaire_depart_ultraDataSource1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid inventaire_depart_ultraGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource inventaire_fin_ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource mvt_stock_ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource resultat_ultraDataSource1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid inventaire_fin_ultraGrid1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid mvt_stock_ultraGrid2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid resultat_ultraGrid3;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        private ToolStripButton csv_toolStripButton1;
        private FolderBrowserDialog folderBrowserDialog1;
        private CheckBox pv_moy_checkBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn IdUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn REFERENCESUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn LIBELLEUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RAYONUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CONDITIONNEMENTUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CAPACITEUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPACITE");
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn UNITEUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn qTE_REFUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE REF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUAHTUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUAHT");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTCUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tVAUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUMPUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUMP");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn sTOCKUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fAMILLEUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn iDUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rEFERENCESUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lIBELLEUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rAYONUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cONDITIONNEMENTUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cAPACITEUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAPACITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uNITEUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UNITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qTE_REFUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUAHTUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUAHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTCUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn tVAUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUMPUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUMP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn sTOCKUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fAMILLEUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn iDUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rEFERENCESUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn lIBELLEUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rAYONUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cONDITIONNEMENTUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cAPACITEUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPACITE");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn uNITEUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn qTE_REFUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE REF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUAHTUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUAHT");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTCUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tVAUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUMPUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUMP");
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn sTOCKUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fAMILLEUltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn iDUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rEFERENCESUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lIBELLEUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rAYONUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cONDITIONNEMENTUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cAPACITEUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAPACITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uNITEUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UNITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qTE_REFUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUAHTUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUAHT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTCUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn tVAUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUMPUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUMP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn sTOCKUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fAMILLEUltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn iDUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rEFERENCESUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn lIBELLEUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rAYONUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cONDITIONNEMENTUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cAPACITEUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPACITE");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn uNITEUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTCUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tVAUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUMPUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUMP");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fAMILLEUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn aCHATSUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACHATS");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn vAL_ACHATSUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VAL_ACHATS");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn vENTESUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VENTES");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn cPT_SOCUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPT_SOC");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn rECTIFSUltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RECTIFS");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn iDUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rEFERENCESUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lIBELLEUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rAYONUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cONDITIONNEMENTUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cAPACITEUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAPACITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uNITEUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UNITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTCUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn tVAUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUMPUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUMP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fAMILLEUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn aCHATSUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACHATS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn vAL_ACHATSUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VAL_ACHATS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn vENTESUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VENTES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cPT_SOCUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPT_SOC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rECTIFSUltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RECTIFS");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn iDUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rEFERENCESUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REFERENCES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn lIBELLEUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn rAYONUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cONDITIONNEMENTUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinGrid.UltraGridColumn cAPACITEUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAPACITE");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn uNITEUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UNITE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn qTE_REFUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE REF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTCUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn tVAUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUMPUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUMP");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn fAMILLEUltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn sTOCK_INITIALUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK INITIAL");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn sTOCK_FINALUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK FINAL");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn aCHATSUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACHATS");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn dPACUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DPAC");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mTTUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MTT");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn qVUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QV");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn qDUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QD");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn qSFTUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QSFT");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mSFTUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MSFT");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn mSFUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MSF");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn dIFFUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DIFF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTC_DERNIERUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC DERNIER");
            Infragistics.Win.UltraWinGrid.UltraGridColumn pUVTTC_MOYENUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUVTTC MOYEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn montantUltraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant", 0);
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn iDUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rEFERENCESUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REFERENCES");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lIBELLEUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn rAYONUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cONDITIONNEMENTUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONDITIONNEMENT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn cAPACITEUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAPACITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn uNITEUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UNITE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qTE_REFUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTCUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn tVAUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TVA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUMPUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUMP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn fAMILLEUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn sTOCK_INITIALUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK INITIAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn sTOCK_FINALUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK FINAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn aCHATSUltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACHATS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dPACUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DPAC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn mTTUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MTT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qVUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QV");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qDUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QD");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn qSFTUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QSFT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn mSFTUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MSFT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn mSFUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MSF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dIFFUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DIFF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTC_DERNIERUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC DERNIER");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn pUVTTC_MOYENUltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PUVTTC MOYEN");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStockFinMoisJustifControleFiscal));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.inventaire_depart_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.inventaire_depart_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.inventaire_fin_ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.inventaire_fin_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mvt_stock_ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.mvt_stock_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.resultat_ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.resultat_ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pv_moy_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_depart_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_depart_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_fin_ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_fin_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvt_stock_ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvt_stock_ultraDataSource1)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultat_ultraGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultat_ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(996, 406);
            // 
            // ultraGroupBox2
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance12;
            this.ultraGroupBox2.Controls.Add(this.inventaire_depart_ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(996, 406);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // inventaire_depart_ultraGrid
            // 
            this.inventaire_depart_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inventaire_depart_ultraGrid.CalcManager = this.ultraCalcManager1;
            this.inventaire_depart_ultraGrid.DataSource = this.inventaire_depart_ultraDataSource1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.BorderColor3DBase = System.Drawing.Color.White;
            this.inventaire_depart_ultraGrid.DisplayLayout.Appearance = appearance1;
            IdUltraGridColumn.Header.VisiblePosition = 0;
            REFERENCESUltraGridColumn.Header.VisiblePosition = 1;
            LIBELLEUltraGridColumn.Header.VisiblePosition = 2;
            RAYONUltraGridColumn.Header.VisiblePosition = 3;
            CONDITIONNEMENTUltraGridColumn.Header.VisiblePosition = 4;
            appearance39.TextHAlignAsString = "Right";
            CAPACITEUltraGridColumn.CellAppearance = appearance39;
            CAPACITEUltraGridColumn.Header.VisiblePosition = 5;
            UNITEUltraGridColumn.Header.VisiblePosition = 6;
            qTE_REFUltraGridColumn.Header.VisiblePosition = 7;
            appearance40.TextHAlignAsString = "Right";
            pUAHTUltraGridColumn.CellAppearance = appearance40;
            pUAHTUltraGridColumn.Format = "0.00";
            pUAHTUltraGridColumn.Header.VisiblePosition = 8;
            appearance28.TextHAlignAsString = "Right";
            pUVTTCUltraGridColumn.CellAppearance = appearance28;
            pUVTTCUltraGridColumn.Format = "0.00";
            pUVTTCUltraGridColumn.Header.VisiblePosition = 9;
            appearance29.TextHAlignAsString = "Right";
            tVAUltraGridColumn.CellAppearance = appearance29;
            tVAUltraGridColumn.Format = "0.00";
            tVAUltraGridColumn.Header.VisiblePosition = 10;
            appearance15.TextHAlignAsString = "Right";
            pUMPUltraGridColumn.CellAppearance = appearance15;
            pUMPUltraGridColumn.Format = "0.00";
            pUMPUltraGridColumn.Header.VisiblePosition = 11;
            appearance21.TextHAlignAsString = "Right";
            sTOCKUltraGridColumn.CellAppearance = appearance21;
            sTOCKUltraGridColumn.Format = "0.00";
            sTOCKUltraGridColumn.Header.VisiblePosition = 12;
            fAMILLEUltraGridColumn.Header.VisiblePosition = 13;
            ultraGridBand1.Columns.AddRange(new object[] {
            IdUltraGridColumn,
            REFERENCESUltraGridColumn,
            LIBELLEUltraGridColumn,
            RAYONUltraGridColumn,
            CONDITIONNEMENTUltraGridColumn,
            CAPACITEUltraGridColumn,
            UNITEUltraGridColumn,
            qTE_REFUltraGridColumn,
            pUAHTUltraGridColumn,
            pUVTTCUltraGridColumn,
            tVAUltraGridColumn,
            pUMPUltraGridColumn,
            sTOCKUltraGridColumn,
            fAMILLEUltraGridColumn});
            this.inventaire_depart_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.inventaire_depart_ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.inventaire_depart_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance42;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance6.BackColor = System.Drawing.Color.Orange;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical3DBump;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.inventaire_depart_ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.inventaire_depart_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.inventaire_depart_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.inventaire_depart_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.inventaire_depart_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.inventaire_depart_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inventaire_depart_ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.inventaire_depart_ultraGrid.Name = "inventaire_depart_ultraGrid";
            this.inventaire_depart_ultraGrid.Size = new System.Drawing.Size(984, 390);
            this.inventaire_depart_ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // inventaire_depart_ultraDataSource1
            // 
            iDUltraDataColumn.DataType = typeof(int);
            cAPACITEUltraDataColumn.DataType = typeof(decimal);
            pUAHTUltraDataColumn.DataType = typeof(decimal);
            pUVTTCUltraDataColumn.DataType = typeof(decimal);
            tVAUltraDataColumn.DataType = typeof(decimal);
            pUMPUltraDataColumn.DataType = typeof(decimal);
            sTOCKUltraDataColumn.DataType = typeof(decimal);
            this.inventaire_depart_ultraDataSource1.Band.Columns.AddRange(new object[] {
            iDUltraDataColumn,
            rEFERENCESUltraDataColumn,
            lIBELLEUltraDataColumn,
            rAYONUltraDataColumn,
            cONDITIONNEMENTUltraDataColumn,
            cAPACITEUltraDataColumn,
            uNITEUltraDataColumn,
            qTE_REFUltraDataColumn,
            pUAHTUltraDataColumn,
            pUVTTCUltraDataColumn,
            tVAUltraDataColumn,
            pUMPUltraDataColumn,
            sTOCKUltraDataColumn,
            fAMILLEUltraDataColumn});
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(996, 406);
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.inventaire_fin_ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(996, 406);
            this.ultraGroupBox1.TabIndex = 49;
            // 
            // inventaire_fin_ultraGrid1
            // 
            this.inventaire_fin_ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.inventaire_fin_ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.inventaire_fin_ultraGrid1.DataSource = this.inventaire_fin_ultraDataSource1;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.BorderColor3DBase = System.Drawing.Color.White;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Appearance = appearance7;
            iDUltraGridColumn1.Header.VisiblePosition = 0;
            rEFERENCESUltraGridColumn1.Header.VisiblePosition = 1;
            lIBELLEUltraGridColumn1.Header.VisiblePosition = 2;
            rAYONUltraGridColumn1.Header.VisiblePosition = 3;
            cONDITIONNEMENTUltraGridColumn1.Header.VisiblePosition = 4;
            appearance41.TextHAlignAsString = "Right";
            cAPACITEUltraGridColumn1.CellAppearance = appearance41;
            cAPACITEUltraGridColumn1.Header.VisiblePosition = 5;
            uNITEUltraGridColumn1.Header.VisiblePosition = 6;
            qTE_REFUltraGridColumn1.Header.VisiblePosition = 7;
            appearance30.TextHAlignAsString = "Right";
            pUAHTUltraGridColumn1.CellAppearance = appearance30;
            pUAHTUltraGridColumn1.Format = "0.00";
            pUAHTUltraGridColumn1.Header.VisiblePosition = 8;
            appearance16.TextHAlignAsString = "Right";
            pUVTTCUltraGridColumn1.CellAppearance = appearance16;
            pUVTTCUltraGridColumn1.Format = "0.00";
            pUVTTCUltraGridColumn1.Header.VisiblePosition = 9;
            appearance38.TextHAlignAsString = "Right";
            tVAUltraGridColumn1.CellAppearance = appearance38;
            tVAUltraGridColumn1.Format = "0.00";
            tVAUltraGridColumn1.Header.VisiblePosition = 10;
            appearance45.TextHAlignAsString = "Right";
            pUMPUltraGridColumn1.CellAppearance = appearance45;
            pUMPUltraGridColumn1.Format = "0.00";
            pUMPUltraGridColumn1.Header.VisiblePosition = 11;
            appearance8.TextHAlignAsString = "Right";
            sTOCKUltraGridColumn1.CellAppearance = appearance8;
            sTOCKUltraGridColumn1.Format = "0.00";
            sTOCKUltraGridColumn1.Header.VisiblePosition = 12;
            fAMILLEUltraGridColumn1.Header.VisiblePosition = 13;
            ultraGridBand2.Columns.AddRange(new object[] {
            iDUltraGridColumn1,
            rEFERENCESUltraGridColumn1,
            lIBELLEUltraGridColumn1,
            rAYONUltraGridColumn1,
            cONDITIONNEMENTUltraGridColumn1,
            cAPACITEUltraGridColumn1,
            uNITEUltraGridColumn1,
            qTE_REFUltraGridColumn1,
            pUAHTUltraGridColumn1,
            pUVTTCUltraGridColumn1,
            tVAUltraGridColumn1,
            pUMPUltraGridColumn1,
            sTOCKUltraGridColumn1,
            fAMILLEUltraGridColumn1});
            this.inventaire_fin_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.inventaire_fin_ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.inventaire_fin_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance10;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance2;
            appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance46;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical3DBump;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.inventaire_fin_ultraGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.inventaire_fin_ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.inventaire_fin_ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.inventaire_fin_ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.inventaire_fin_ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.inventaire_fin_ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inventaire_fin_ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.inventaire_fin_ultraGrid1.Name = "inventaire_fin_ultraGrid1";
            this.inventaire_fin_ultraGrid1.Size = new System.Drawing.Size(984, 390);
            this.inventaire_fin_ultraGrid1.TabIndex = 49;
            // 
            // inventaire_fin_ultraDataSource1
            // 
            iDUltraDataColumn1.DataType = typeof(int);
            cAPACITEUltraDataColumn1.DataType = typeof(decimal);
            pUAHTUltraDataColumn1.DataType = typeof(decimal);
            pUVTTCUltraDataColumn1.DataType = typeof(decimal);
            tVAUltraDataColumn1.DataType = typeof(decimal);
            pUMPUltraDataColumn1.DataType = typeof(decimal);
            sTOCKUltraDataColumn1.DataType = typeof(decimal);
            this.inventaire_fin_ultraDataSource1.Band.Columns.AddRange(new object[] {
            iDUltraDataColumn1,
            rEFERENCESUltraDataColumn1,
            lIBELLEUltraDataColumn1,
            rAYONUltraDataColumn1,
            cONDITIONNEMENTUltraDataColumn1,
            cAPACITEUltraDataColumn1,
            uNITEUltraDataColumn1,
            qTE_REFUltraDataColumn1,
            pUAHTUltraDataColumn1,
            pUVTTCUltraDataColumn1,
            tVAUltraDataColumn1,
            pUMPUltraDataColumn1,
            sTOCKUltraDataColumn1,
            fAMILLEUltraDataColumn1});
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(996, 406);
            // 
            // ultraGroupBox3
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance14;
            this.ultraGroupBox3.Controls.Add(this.mvt_stock_ultraGrid2);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(996, 406);
            this.ultraGroupBox3.TabIndex = 49;
            // 
            // mvt_stock_ultraGrid2
            // 
            this.mvt_stock_ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mvt_stock_ultraGrid2.CalcManager = this.ultraCalcManager1;
            this.mvt_stock_ultraGrid2.DataSource = this.mvt_stock_ultraDataSource1;
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance32.BorderColor = System.Drawing.Color.White;
            appearance32.BorderColor2 = System.Drawing.Color.White;
            appearance32.BorderColor3DBase = System.Drawing.Color.White;
            this.mvt_stock_ultraGrid2.DisplayLayout.Appearance = appearance32;
            iDUltraGridColumn2.Header.VisiblePosition = 0;
            rEFERENCESUltraGridColumn2.Header.VisiblePosition = 1;
            lIBELLEUltraGridColumn2.Header.VisiblePosition = 2;
            rAYONUltraGridColumn2.Header.VisiblePosition = 3;
            cONDITIONNEMENTUltraGridColumn2.Header.VisiblePosition = 4;
            appearance58.TextHAlignAsString = "Right";
            cAPACITEUltraGridColumn2.CellAppearance = appearance58;
            cAPACITEUltraGridColumn2.Header.VisiblePosition = 5;
            uNITEUltraGridColumn2.Header.VisiblePosition = 6;
            appearance50.TextHAlignAsString = "Right";
            pUVTTCUltraGridColumn2.CellAppearance = appearance50;
            pUVTTCUltraGridColumn2.Format = "0.00";
            pUVTTCUltraGridColumn2.Header.VisiblePosition = 7;
            appearance51.TextHAlignAsString = "Right";
            tVAUltraGridColumn2.CellAppearance = appearance51;
            tVAUltraGridColumn2.Format = "0.00";
            tVAUltraGridColumn2.Header.VisiblePosition = 8;
            appearance54.TextHAlignAsString = "Right";
            pUMPUltraGridColumn2.CellAppearance = appearance54;
            pUMPUltraGridColumn2.Format = "0.00";
            pUMPUltraGridColumn2.Header.VisiblePosition = 9;
            fAMILLEUltraGridColumn2.Header.VisiblePosition = 10;
            appearance56.TextHAlignAsString = "Right";
            aCHATSUltraGridColumn3.CellAppearance = appearance56;
            aCHATSUltraGridColumn3.Format = "0.00";
            aCHATSUltraGridColumn3.Header.VisiblePosition = 11;
            appearance57.TextHAlignAsString = "Right";
            vAL_ACHATSUltraGridColumn.CellAppearance = appearance57;
            vAL_ACHATSUltraGridColumn.Format = "0.00";
            vAL_ACHATSUltraGridColumn.Header.Caption = "VALEUR ACHATS";
            vAL_ACHATSUltraGridColumn.Header.VisiblePosition = 12;
            appearance59.TextHAlignAsString = "Right";
            vENTESUltraGridColumn2.CellAppearance = appearance59;
            vENTESUltraGridColumn2.Format = "0.00";
            vENTESUltraGridColumn2.Header.VisiblePosition = 13;
            appearance63.TextHAlignAsString = "Right";
            cPT_SOCUltraGridColumn.CellAppearance = appearance63;
            cPT_SOCUltraGridColumn.Header.Caption = "dont Comptes societe";
            cPT_SOCUltraGridColumn.Header.VisiblePosition = 14;
            cPT_SOCUltraGridColumn.Width = 126;
            appearance65.TextHAlignAsString = "Right";
            rECTIFSUltraGridColumn2.CellAppearance = appearance65;
            rECTIFSUltraGridColumn2.Format = "0.00";
            rECTIFSUltraGridColumn2.Header.VisiblePosition = 15;
            ultraGridBand3.Columns.AddRange(new object[] {
            iDUltraGridColumn2,
            rEFERENCESUltraGridColumn2,
            lIBELLEUltraGridColumn2,
            rAYONUltraGridColumn2,
            cONDITIONNEMENTUltraGridColumn2,
            cAPACITEUltraGridColumn2,
            uNITEUltraGridColumn2,
            pUVTTCUltraGridColumn2,
            tVAUltraGridColumn2,
            pUMPUltraGridColumn2,
            fAMILLEUltraGridColumn2,
            aCHATSUltraGridColumn3,
            vAL_ACHATSUltraGridColumn,
            vENTESUltraGridColumn2,
            cPT_SOCUltraGridColumn,
            rECTIFSUltraGridColumn2});
            this.mvt_stock_ultraGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.mvt_stock_ultraGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.mvt_stock_ultraGrid2.DisplayLayout.InterBandSpacing = 10;
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.CardAreaAppearance = appearance23;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.White;
            appearance25.TextHAlignAsString = "Left";
            appearance25.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance62.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.RowAppearance = appearance62;
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance60.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance60;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.RowSelectorWidth = 12;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance61.BackColor = System.Drawing.Color.Orange;
            appearance61.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance61.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical3DBump;
            appearance61.ForeColor = System.Drawing.Color.Black;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance61;
            this.mvt_stock_ultraGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.mvt_stock_ultraGrid2.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.mvt_stock_ultraGrid2.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.mvt_stock_ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.mvt_stock_ultraGrid2.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.mvt_stock_ultraGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mvt_stock_ultraGrid2.Location = new System.Drawing.Point(7, 8);
            this.mvt_stock_ultraGrid2.Name = "mvt_stock_ultraGrid2";
            this.mvt_stock_ultraGrid2.Size = new System.Drawing.Size(984, 390);
            this.mvt_stock_ultraGrid2.TabIndex = 49;
            // 
            // mvt_stock_ultraDataSource1
            // 
            iDUltraDataColumn2.DataType = typeof(int);
            cAPACITEUltraDataColumn2.DataType = typeof(decimal);
            pUVTTCUltraDataColumn2.DataType = typeof(decimal);
            tVAUltraDataColumn2.DataType = typeof(decimal);
            pUMPUltraDataColumn2.DataType = typeof(decimal);
            aCHATSUltraDataColumn2.DataType = typeof(decimal);
            vAL_ACHATSUltraDataColumn.DataType = typeof(decimal);
            vENTESUltraDataColumn2.DataType = typeof(decimal);
            cPT_SOCUltraDataColumn.DataType = typeof(decimal);
            rECTIFSUltraDataColumn2.DataType = typeof(decimal);
            this.mvt_stock_ultraDataSource1.Band.Columns.AddRange(new object[] {
            iDUltraDataColumn2,
            rEFERENCESUltraDataColumn2,
            lIBELLEUltraDataColumn2,
            rAYONUltraDataColumn2,
            cONDITIONNEMENTUltraDataColumn2,
            cAPACITEUltraDataColumn2,
            uNITEUltraDataColumn2,
            pUVTTCUltraDataColumn2,
            tVAUltraDataColumn2,
            pUMPUltraDataColumn2,
            fAMILLEUltraDataColumn2,
            aCHATSUltraDataColumn2,
            vAL_ACHATSUltraDataColumn,
            vENTESUltraDataColumn2,
            cPT_SOCUltraDataColumn,
            rECTIFSUltraDataColumn2});
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 28);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(996, 406);
            // 
            // ultraGroupBox4
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance20;
            this.ultraGroupBox4.Controls.Add(this.resultat_ultraGrid3);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(996, 406);
            this.ultraGroupBox4.TabIndex = 49;
            // 
            // resultat_ultraGrid3
            // 
            this.resultat_ultraGrid3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultat_ultraGrid3.CalcManager = this.ultraCalcManager1;
            this.resultat_ultraGrid3.DataSource = this.resultat_ultraDataSource1;
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance33.BorderColor = System.Drawing.Color.White;
            appearance33.BorderColor2 = System.Drawing.Color.White;
            appearance33.BorderColor3DBase = System.Drawing.Color.White;
            this.resultat_ultraGrid3.DisplayLayout.Appearance = appearance33;
            iDUltraGridColumn3.Header.VisiblePosition = 0;
            rEFERENCESUltraGridColumn3.Header.VisiblePosition = 1;
            lIBELLEUltraGridColumn3.Header.VisiblePosition = 2;
            rAYONUltraGridColumn3.Header.VisiblePosition = 3;
            cONDITIONNEMENTUltraGridColumn3.Header.VisiblePosition = 4;
            appearance80.TextHAlignAsString = "Right";
            cAPACITEUltraGridColumn3.CellAppearance = appearance80;
            cAPACITEUltraGridColumn3.Header.VisiblePosition = 5;
            uNITEUltraGridColumn3.Header.VisiblePosition = 6;
            qTE_REFUltraGridColumn3.Header.VisiblePosition = 7;
            appearance81.TextHAlignAsString = "Right";
            pUVTTCUltraGridColumn3.CellAppearance = appearance81;
            pUVTTCUltraGridColumn3.Format = "0.00";
            pUVTTCUltraGridColumn3.Header.Caption = "PUVTTC ACTUEL";
            pUVTTCUltraGridColumn3.Header.VisiblePosition = 8;
            appearance82.TextHAlignAsString = "Right";
            tVAUltraGridColumn3.CellAppearance = appearance82;
            tVAUltraGridColumn3.Format = "0.00";
            tVAUltraGridColumn3.Header.VisiblePosition = 11;
            appearance83.TextHAlignAsString = "Right";
            pUMPUltraGridColumn3.CellAppearance = appearance83;
            pUMPUltraGridColumn3.Format = "0.00";
            pUMPUltraGridColumn3.Header.VisiblePosition = 12;
            fAMILLEUltraGridColumn3.Header.VisiblePosition = 13;
            appearance84.TextHAlignAsString = "Right";
            sTOCK_INITIALUltraGridColumn.CellAppearance = appearance84;
            sTOCK_INITIALUltraGridColumn.Format = "0.00";
            sTOCK_INITIALUltraGridColumn.Header.Caption = "STOCK INITIAL (QSI)";
            sTOCK_INITIALUltraGridColumn.Header.VisiblePosition = 14;
            appearance85.TextHAlignAsString = "Right";
            sTOCK_FINALUltraGridColumn.CellAppearance = appearance85;
            sTOCK_FINALUltraGridColumn.Format = "0.00";
            sTOCK_FINALUltraGridColumn.Header.Caption = "STOCK FINAL (QSF)";
            sTOCK_FINALUltraGridColumn.Header.VisiblePosition = 15;
            appearance86.TextHAlignAsString = "Right";
            aCHATSUltraGridColumn.CellAppearance = appearance86;
            aCHATSUltraGridColumn.Format = "0.00";
            aCHATSUltraGridColumn.Header.Caption = "QTE TOTAL ACHATS (QA)";
            aCHATSUltraGridColumn.Header.VisiblePosition = 16;
            appearance87.TextHAlignAsString = "Right";
            dPACUltraGridColumn.CellAppearance = appearance87;
            dPACUltraGridColumn.Format = "0.00";
            dPACUltraGridColumn.Header.Caption = "DERNIER PRIX ACHAT UNITAIRE CONNU (DPAC)";
            dPACUltraGridColumn.Header.VisiblePosition = 17;
            dPACUltraGridColumn.Width = 132;
            appearance88.TextHAlignAsString = "Right";
            mTTUltraGridColumn.CellAppearance = appearance88;
            mTTUltraGridColumn.Format = "0.00";
            mTTUltraGridColumn.Header.Caption = "MONTANT TOTAL DES FRAIS ACCESSOIRES (MTT)";
            mTTUltraGridColumn.Header.VisiblePosition = 18;
            mTTUltraGridColumn.Width = 219;
            appearance89.TextHAlignAsString = "Right";
            qVUltraGridColumn.CellAppearance = appearance89;
            qVUltraGridColumn.Format = "0.00";
            qVUltraGridColumn.Header.Caption = "QUANTITE TOTALE VENDUE (QV)";
            qVUltraGridColumn.Header.VisiblePosition = 19;
            qVUltraGridColumn.Width = 170;
            appearance90.TextHAlignAsString = "Right";
            qDUltraGridColumn.CellAppearance = appearance90;
            qDUltraGridColumn.Format = "0.00";
            qDUltraGridColumn.Header.Caption = "QUANTITE TOTAL DETRUITE (QD)";
            qDUltraGridColumn.Header.VisiblePosition = 20;
            qDUltraGridColumn.Width = 160;
            appearance91.TextHAlignAsString = "Right";
            qSFTUltraGridColumn.CellAppearance = appearance91;
            qSFTUltraGridColumn.Format = "0.00";
            qSFTUltraGridColumn.Header.Caption = "STOCK FINAL THEORIQUE (QSFT)";
            qSFTUltraGridColumn.Header.VisiblePosition = 21;
            qSFTUltraGridColumn.Width = 184;
            appearance92.TextHAlignAsString = "Right";
            mSFTUltraGridColumn.CellAppearance = appearance92;
            mSFTUltraGridColumn.Format = "0.00";
            mSFTUltraGridColumn.Header.Caption = "VALORISATION STOCK FINAL THEORIQUE  (MSFT)";
            mSFTUltraGridColumn.Header.VisiblePosition = 22;
            mSFTUltraGridColumn.Width = 235;
            appearance93.TextHAlignAsString = "Right";
            mSFUltraGridColumn.CellAppearance = appearance93;
            mSFUltraGridColumn.Format = "0.00";
            mSFUltraGridColumn.Header.Caption = "VALORISATION STOCK FINAL INVENTAIRE (MSF)";
            mSFUltraGridColumn.Header.VisiblePosition = 23;
            mSFUltraGridColumn.Width = 220;
            dIFFUltraGridColumn.Header.VisiblePosition = 25;
            pUVTTC_DERNIERUltraGridColumn.Header.VisiblePosition = 9;
            pUVTTC_DERNIERUltraGridColumn.Hidden = true;
            pUVTTC_MOYENUltraGridColumn.Header.VisiblePosition = 10;
            pUVTTC_MOYENUltraGridColumn.Hidden = true;
            appearance94.TextHAlignAsString = "Right";
            montantUltraGridColumn.CellAppearance = appearance94;
            montantUltraGridColumn.DataType = typeof(decimal);
            montantUltraGridColumn.Format = "0.00";
            montantUltraGridColumn.Formula = "[DPAC] *  [QV]";
            montantUltraGridColumn.Header.Caption = "QV*DPAC";
            montantUltraGridColumn.Header.VisiblePosition = 24;
            ultraGridBand4.Columns.AddRange(new object[] {
            iDUltraGridColumn3,
            rEFERENCESUltraGridColumn3,
            lIBELLEUltraGridColumn3,
            rAYONUltraGridColumn3,
            cONDITIONNEMENTUltraGridColumn3,
            cAPACITEUltraGridColumn3,
            uNITEUltraGridColumn3,
            qTE_REFUltraGridColumn3,
            pUVTTCUltraGridColumn3,
            tVAUltraGridColumn3,
            pUMPUltraGridColumn3,
            fAMILLEUltraGridColumn3,
            sTOCK_INITIALUltraGridColumn,
            sTOCK_FINALUltraGridColumn,
            aCHATSUltraGridColumn,
            dPACUltraGridColumn,
            mTTUltraGridColumn,
            qVUltraGridColumn,
            qDUltraGridColumn,
            qSFTUltraGridColumn,
            mSFTUltraGridColumn,
            mSFUltraGridColumn,
            dIFFUltraGridColumn,
            pUVTTC_DERNIERUltraGridColumn,
            pUVTTC_MOYENUltraGridColumn,
            montantUltraGridColumn});
            this.resultat_ultraGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.resultat_ultraGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.resultat_ultraGrid3.DisplayLayout.InterBandSpacing = 10;
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.resultat_ultraGrid3.DisplayLayout.Override.CardAreaAppearance = appearance34;
            this.resultat_ultraGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.resultat_ultraGrid3.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance36.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.ForeColor = System.Drawing.Color.White;
            appearance36.TextHAlignAsString = "Left";
            appearance36.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.resultat_ultraGrid3.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.resultat_ultraGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance35.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.resultat_ultraGrid3.DisplayLayout.Override.RowAppearance = appearance35;
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.resultat_ultraGrid3.DisplayLayout.Override.RowSelectorAppearance = appearance48;
            this.resultat_ultraGrid3.DisplayLayout.Override.RowSelectorWidth = 12;
            this.resultat_ultraGrid3.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance37.BackColor = System.Drawing.Color.Orange;
            appearance37.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical3DBump;
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.resultat_ultraGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance37;
            this.resultat_ultraGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.resultat_ultraGrid3.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.resultat_ultraGrid3.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.resultat_ultraGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.resultat_ultraGrid3.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.resultat_ultraGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultat_ultraGrid3.Location = new System.Drawing.Point(6, 8);
            this.resultat_ultraGrid3.Name = "resultat_ultraGrid3";
            this.resultat_ultraGrid3.Size = new System.Drawing.Size(984, 390);
            this.resultat_ultraGrid3.TabIndex = 49;
            // 
            // resultat_ultraDataSource1
            // 
            iDUltraDataColumn3.DataType = typeof(int);
            cAPACITEUltraDataColumn3.DataType = typeof(decimal);
            pUVTTCUltraDataColumn3.DataType = typeof(decimal);
            tVAUltraDataColumn3.DataType = typeof(decimal);
            pUMPUltraDataColumn3.DataType = typeof(decimal);
            sTOCK_INITIALUltraDataColumn.DataType = typeof(decimal);
            sTOCK_FINALUltraDataColumn.DataType = typeof(decimal);
            aCHATSUltraDataColumn3.DataType = typeof(decimal);
            dPACUltraDataColumn.DataType = typeof(decimal);
            mTTUltraDataColumn.DataType = typeof(decimal);
            qVUltraDataColumn.DataType = typeof(decimal);
            qDUltraDataColumn.DataType = typeof(decimal);
            qSFTUltraDataColumn.DataType = typeof(decimal);
            mSFTUltraDataColumn.DataType = typeof(decimal);
            mSFUltraDataColumn.DataType = typeof(decimal);
            dIFFUltraDataColumn.DataType = typeof(decimal);
            pUVTTC_DERNIERUltraDataColumn.DataType = typeof(decimal);
            pUVTTC_MOYENUltraDataColumn.DataType = typeof(decimal);
            this.resultat_ultraDataSource1.Band.Columns.AddRange(new object[] {
            iDUltraDataColumn3,
            rEFERENCESUltraDataColumn3,
            lIBELLEUltraDataColumn3,
            rAYONUltraDataColumn3,
            cONDITIONNEMENTUltraDataColumn3,
            cAPACITEUltraDataColumn3,
            uNITEUltraDataColumn3,
            qTE_REFUltraDataColumn3,
            pUVTTCUltraDataColumn3,
            tVAUltraDataColumn3,
            pUMPUltraDataColumn3,
            fAMILLEUltraDataColumn3,
            sTOCK_INITIALUltraDataColumn,
            sTOCK_FINALUltraDataColumn,
            aCHATSUltraDataColumn3,
            dPACUltraDataColumn,
            mTTUltraDataColumn,
            qVUltraDataColumn,
            qDUltraDataColumn,
            qSFTUltraDataColumn,
            mSFTUltraDataColumn,
            mSFUltraDataColumn,
            dIFFUltraDataColumn,
            pUVTTC_DERNIERUltraDataColumn,
            pUVTTC_MOYENUltraDataColumn});
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance19;
            this.ultraGroupBox5.Controls.Add(this.pv_moy_checkBox1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            appearance17.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance17;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Compatible;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 88);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // pv_moy_checkBox1
            // 
            this.pv_moy_checkBox1.AutoSize = true;
            this.pv_moy_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.pv_moy_checkBox1.Location = new System.Drawing.Point(651, 46);
            this.pv_moy_checkBox1.Name = "pv_moy_checkBox1";
            this.pv_moy_checkBox1.Size = new System.Drawing.Size(315, 24);
            this.pv_moy_checkBox1.TabIndex = 6;
            this.pv_moy_checkBox1.Text = "Prix de vente moyen et dernier periode";
            this.pv_moy_checkBox1.UseVisualStyleBackColor = false;
            this.pv_moy_checkBox1.CheckedChanged += new System.EventHandler(this.Pv_moy_checkBox1_CheckedChanged);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // deb_ultraDateTimeEditor2
            // 
            this.deb_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 113);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1000, 437);
            this.ultraTabControl1.TabIndex = 67;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "INVENTAIRE DEPART";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "INVENTAIRE FIN";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "MOUVEMENTS DE STOCK";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "FICHIER RESULTAT";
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
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(996, 406);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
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
            // csv_toolStripButton1
            // 
            this.csv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.csv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("csv_toolStripButton1.Image")));
            this.csv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.csv_toolStripButton1.Name = "csv_toolStripButton1";
            this.csv_toolStripButton1.Size = new System.Drawing.Size(85, 22);
            this.csv_toolStripButton1.Text = "Export CSV";
            this.csv_toolStripButton1.Click += new System.EventHandler(this.Csv_toolStripButton1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.csv_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // FormStockFinMoisJustifControleFiscal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormStockFinMoisJustifControleFiscal";
            this.Text = "FormStockFinMoisJustifControleFiscal";
            this.Load += new System.EventHandler(this.FormStockFinMoisJustifControleFiscal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_depart_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_depart_ultraDataSource1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_fin_ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventaire_fin_ultraDataSource1)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mvt_stock_ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvt_stock_ultraDataSource1)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultat_ultraGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultat_ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
