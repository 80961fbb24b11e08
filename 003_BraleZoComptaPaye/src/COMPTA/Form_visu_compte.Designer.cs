using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Generic;


using System.Data.SqlClient;
using System.Data;

using BraleZo.ComptaPaye.DIVERS;

using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.Variables;
using BraleZo.DefautMail;
using Newtonsoft.Json;
using System.Net.Http;
using AutoUpdaterDotNET;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_compte : System.Windows.Forms.Form
    {
      
    

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container(); 
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance(); 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_visu_compte)); 
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_compte", -1); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal"); 
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana"); 
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref"); 
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit"); 
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit"); 
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let"); 
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id"); 
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt"); 
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance(); 
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance(); 
            this.panel1 = new System.Windows.Forms.Panel(); 
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox(); 
            this.tot_panel2 = new System.Windows.Forms.Panel(); 
            this.tot_cour_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_cour_sold_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_cour_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_cour_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_prec_sold_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_prec_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_prec_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.tot_prec_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.ecr_let_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.totaux_panel2 = new System.Windows.Forms.Panel(); 
            this.let_sold_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.let_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.let_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.per_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.per_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.per_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel(); 
            this.periode_panel = new System.Windows.Forms.Panel(); 
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor(); 
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor(); 
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel(); 
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel(); 
            this.toolStrip1 = new System.Windows.Forms.ToolStrip(); 
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel(); 
            this.option_toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox(); 
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator(); 
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton(); 
            this.imprimerctrlPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.regul_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.rech_ecr_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.cheque_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.effet_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.voirFactureAchatF6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.voirLeJournalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.imprimerTableauToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.envoyerVersBanqueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.voirUnAutreCompteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.exporterVersExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.générerFichierVirementSEPAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.toutLettrerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.voirLaFactureOriginaleF9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.afficherLesDatesDeSaisieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator(); 
            this.prec_toolStripButton1 = new System.Windows.Forms.ToolStripButton(); 
            this.suiv_toolStripButton1 = new System.Windows.Forms.ToolStripButton(); 
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator(); 
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton(); 
            this.actu_toolStripButton1 = new System.Windows.Forms.ToolStripButton(); 
            this.pointage_toolStripButton1 = new System.Windows.Forms.ToolStripButton(); 
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel(); 
            this.montant_toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox(); 
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid(); 
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components); 
            this.jo_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.fac_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem(); 
            this.modifierLeComptectrlCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.lettrerctrlLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.visucompteBindingSource = new System.Windows.Forms.BindingSource(this.components); 
            this.gestion_comm = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet(); 
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components); 
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog(); 
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components); 
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components); 
            this.pointéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem(); 
            this.visu_compteTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter(); 
            this.visu_compte_cliTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compte_cliTableAdapter(); 
            this.visu_compte_cli_bindingsource = new System.Windows.Forms.BindingSource(this.components); 
            this.panel1.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit(); 
            this.ultraGroupBox1.SuspendLayout(); 
            this.tot_panel2.SuspendLayout(); 
            this.totaux_panel2.SuspendLayout(); 
            this.periode_panel.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit(); 
            this.toolStrip1.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit(); 
            this.contextMenuStrip1.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).BeginInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit(); 
            this.contextMenuStrip2.SuspendLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.visu_compte_cli_bindingsource)).BeginInit(); 
            this.SuspendLayout(); 
            this.panel1.Controls.Add(this.ultraGroupBox1); 
            this.panel1.Controls.Add(this.toolStrip1); 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top; 
            this.panel1.Location = new System.Drawing.Point(2, 2); 
            this.panel1.Name = "panel1"; 
            this.panel1.Size = new System.Drawing.Size(988, 194); 
            this.panel1.TabIndex = 1; 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3; 
            appearance20.BackColor = System.Drawing.Color.White; 
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue; 
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical; 
            appearance20.BorderColor = System.Drawing.Color.White; 
            appearance20.BorderColor2 = System.Drawing.Color.White; 
            this.ultraGroupBox1.ContentAreaAppearance = appearance20; 
            this.ultraGroupBox1.Controls.Add(this.tot_panel2); 
            this.ultraGroupBox1.Controls.Add(this.ecr_let_ultraLabel); 
            this.ultraGroupBox1.Controls.Add(this.totaux_panel2); 
            this.ultraGroupBox1.Controls.Add(this.periode_panel); 
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            appearance21.BackColor = System.Drawing.Color.White; 
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue; 
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassUpper; 
            appearance21.BorderColor = System.Drawing.Color.White; 
            appearance21.BorderColor2 = System.Drawing.Color.White; 
            appearance21.FontData.BoldAsString = "True"; 
            this.ultraGroupBox1.HeaderAppearance = appearance21; 
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.GlassLightShadow; 
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft; 
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 30); 
            this.ultraGroupBox1.Name = "ultraGroupBox1"; 
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 161); 
            this.ultraGroupBox1.TabIndex = 1; 
            this.ultraGroupBox1.Text = " "; 
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Resizable; 
            this.tot_panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.tot_panel2.BackColor = System.Drawing.Color.Transparent; 
            this.tot_panel2.Controls.Add(this.tot_cour_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_cour_sold_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_cour_cred_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_cour_deb_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_prec_sold_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_prec_cred_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_prec_deb_ultraLabel); 
            this.tot_panel2.Controls.Add(this.tot_prec_ultraLabel); 
            this.tot_panel2.Location = new System.Drawing.Point(9, 94); 
            this.tot_panel2.Name = "tot_panel2"; 
            this.tot_panel2.Size = new System.Drawing.Size(973, 61); 
            this.tot_panel2.TabIndex = 6; 
            appearance107.BackColor = System.Drawing.Color.Transparent; 
            this.tot_cour_ultraLabel.Appearance = appearance107; 
            this.tot_cour_ultraLabel.Location = new System.Drawing.Point(3, 37); 
            this.tot_cour_ultraLabel.Name = "tot_cour_ultraLabel"; 
            this.tot_cour_ultraLabel.Size = new System.Drawing.Size(233, 23); 
            this.tot_cour_ultraLabel.TabIndex = 14; 
            this.tot_cour_ultraLabel.Text = "Totaux au : "; 
            appearance94.BackColor = System.Drawing.Color.Transparent; 
            appearance94.TextHAlignAsString = "Right"; 
            this.tot_cour_sold_ultraLabel.Appearance = appearance94; 
            this.tot_cour_sold_ultraLabel.Location = new System.Drawing.Point(363, 33); 
            this.tot_cour_sold_ultraLabel.Name = "tot_cour_sold_ultraLabel"; 
            this.tot_cour_sold_ultraLabel.Size = new System.Drawing.Size(225, 23); 
            this.tot_cour_sold_ultraLabel.TabIndex = 11; 
            this.tot_cour_sold_ultraLabel.Text = "0,00"; 
            appearance101.BackColor = System.Drawing.Color.Transparent; 
            appearance101.TextHAlignAsString = "Right"; 
            this.tot_cour_cred_ultraLabel.Appearance = appearance101; 
            this.tot_cour_cred_ultraLabel.Location = new System.Drawing.Point(800, 37); 
            this.tot_cour_cred_ultraLabel.Name = "tot_cour_cred_ultraLabel"; 
            this.tot_cour_cred_ultraLabel.Size = new System.Drawing.Size(118, 23); 
            this.tot_cour_cred_ultraLabel.TabIndex = 13; 
            this.tot_cour_cred_ultraLabel.Text = "0,00"; 
            appearance106.BackColor = System.Drawing.Color.Transparent; 
            appearance106.TextHAlignAsString = "Right"; 
            this.tot_cour_deb_ultraLabel.Appearance = appearance106; 
            this.tot_cour_deb_ultraLabel.Location = new System.Drawing.Point(642, 37); 
            this.tot_cour_deb_ultraLabel.Name = "tot_cour_deb_ultraLabel"; 
            this.tot_cour_deb_ultraLabel.Size = new System.Drawing.Size(140, 23); 
            this.tot_cour_deb_ultraLabel.TabIndex = 12; 
            this.tot_cour_deb_ultraLabel.Text = "0,00"; 
            appearance69.BackColor = System.Drawing.Color.Transparent; 
            appearance69.TextHAlignAsString = "Right"; 
            this.tot_prec_sold_ultraLabel.Appearance = appearance69; 
            this.tot_prec_sold_ultraLabel.Location = new System.Drawing.Point(363, 4); 
            this.tot_prec_sold_ultraLabel.Name = "tot_prec_sold_ultraLabel"; 
            this.tot_prec_sold_ultraLabel.Size = new System.Drawing.Size(225, 23); 
            this.tot_prec_sold_ultraLabel.TabIndex = 8; 
            this.tot_prec_sold_ultraLabel.Text = "0,00"; 
            appearance95.BackColor = System.Drawing.Color.Transparent; 
            appearance95.TextHAlignAsString = "Right"; 
            this.tot_prec_cred_ultraLabel.Appearance = appearance95; 
            this.tot_prec_cred_ultraLabel.Location = new System.Drawing.Point(800, 8); 
            this.tot_prec_cred_ultraLabel.Name = "tot_prec_cred_ultraLabel"; 
            this.tot_prec_cred_ultraLabel.Size = new System.Drawing.Size(118, 23); 
            this.tot_prec_cred_ultraLabel.TabIndex = 10; 
            this.tot_prec_cred_ultraLabel.Text = "0,00"; 
            appearance96.BackColor = System.Drawing.Color.Transparent; 
            appearance96.TextHAlignAsString = "Right"; 
            this.tot_prec_deb_ultraLabel.Appearance = appearance96; 
            this.tot_prec_deb_ultraLabel.Location = new System.Drawing.Point(642, 8); 
            this.tot_prec_deb_ultraLabel.Name = "tot_prec_deb_ultraLabel"; 
            this.tot_prec_deb_ultraLabel.Size = new System.Drawing.Size(140, 23); 
            this.tot_prec_deb_ultraLabel.TabIndex = 9; 
            this.tot_prec_deb_ultraLabel.Text = "0,00"; 
            appearance97.BackColor = System.Drawing.Color.Transparent; 
            this.tot_prec_ultraLabel.Appearance = appearance97; 
            this.tot_prec_ultraLabel.Location = new System.Drawing.Point(3, 8); 
            this.tot_prec_ultraLabel.Name = "tot_prec_ultraLabel"; 
            this.tot_prec_ultraLabel.Size = new System.Drawing.Size(233, 23); 
            this.tot_prec_ultraLabel.TabIndex = 6; 
            this.tot_prec_ultraLabel.Text = "Totaux au : "; 
            appearance98.BackColor = System.Drawing.Color.Transparent; 
            this.ecr_let_ultraLabel.Appearance = appearance98; 
            this.ecr_let_ultraLabel.Location = new System.Drawing.Point(12, 71); 
            this.ecr_let_ultraLabel.Name = "ecr_let_ultraLabel"; 
            this.ecr_let_ultraLabel.Size = new System.Drawing.Size(266, 23); 
            this.ecr_let_ultraLabel.TabIndex = 5; 
            this.ecr_let_ultraLabel.Text = "Ecritures pointées / lettrées :"; 
            this.totaux_panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); 
            this.totaux_panel2.BackColor = System.Drawing.Color.Transparent; 
            this.totaux_panel2.Controls.Add(this.let_sold_ultraLabel); 
            this.totaux_panel2.Controls.Add(this.let_cred_ultraLabel); 
            this.totaux_panel2.Controls.Add(this.let_deb_ultraLabel); 
            this.totaux_panel2.Controls.Add(this.per_solde_ultraLabel); 
            this.totaux_panel2.Controls.Add(this.per_cred_ultraLabel); 
            this.totaux_panel2.Controls.Add(this.per_deb_ultraLabel); 
            this.totaux_panel2.Location = new System.Drawing.Point(360, 37); 
            this.totaux_panel2.Name = "totaux_panel2"; 
            this.totaux_panel2.Size = new System.Drawing.Size(619, 64); 
            this.totaux_panel2.TabIndex = 4; 
            appearance99.BackColor = System.Drawing.Color.Transparent; 
            appearance99.TextHAlignAsString = "Right"; 
            this.let_sold_ultraLabel.Appearance = appearance99; 
            this.let_sold_ultraLabel.Location = new System.Drawing.Point(12, 34); 
            this.let_sold_ultraLabel.Name = "let_sold_ultraLabel"; 
            this.let_sold_ultraLabel.Size = new System.Drawing.Size(225, 23); 
            this.let_sold_ultraLabel.TabIndex = 4; 
            this.let_sold_ultraLabel.Text = "0,00"; 
            appearance100.TextHAlignAsString = "Right"; 
            this.let_cred_ultraLabel.Appearance = appearance100; 
            this.let_cred_ultraLabel.Location = new System.Drawing.Point(449, 34); 
            this.let_cred_ultraLabel.Name = "let_cred_ultraLabel"; 
            this.let_cred_ultraLabel.Size = new System.Drawing.Size(118, 23); 
            this.let_cred_ultraLabel.TabIndex = 6; 
            this.let_cred_ultraLabel.Text = "0,00"; 
            appearance102.BackColor = System.Drawing.Color.Transparent; 
            appearance102.TextHAlignAsString = "Right"; 
            this.let_deb_ultraLabel.Appearance = appearance102; 
            this.let_deb_ultraLabel.Location = new System.Drawing.Point(291, 34); 
            this.let_deb_ultraLabel.Name = "let_deb_ultraLabel"; 
            this.let_deb_ultraLabel.Size = new System.Drawing.Size(140, 23); 
            this.let_deb_ultraLabel.TabIndex = 5; 
            this.let_deb_ultraLabel.Text = "0,00"; 
            appearance103.TextHAlignAsString = "Right"; 
            this.per_solde_ultraLabel.Appearance = appearance103; 
            this.per_solde_ultraLabel.Location = new System.Drawing.Point(12, 5); 
            this.per_solde_ultraLabel.Name = "per_solde_ultraLabel"; 
            this.per_solde_ultraLabel.Size = new System.Drawing.Size(225, 23); 
            this.per_solde_ultraLabel.TabIndex = 1; 
            this.per_solde_ultraLabel.Text = "0,00"; 
            this.per_solde_ultraLabel.TextChanged += new System.EventHandler(this.Per_solde_ultraLabel_TextChanged); 
            appearance104.TextHAlignAsString = "Right"; 
            this.per_cred_ultraLabel.Appearance = appearance104; 
            this.per_cred_ultraLabel.Location = new System.Drawing.Point(449, 5); 
            this.per_cred_ultraLabel.Name = "per_cred_ultraLabel"; 
            this.per_cred_ultraLabel.Size = new System.Drawing.Size(118, 23); 
            this.per_cred_ultraLabel.TabIndex = 3; 
            this.per_cred_ultraLabel.Text = "0,00"; 
            appearance105.TextHAlignAsString = "Right"; 
            this.per_deb_ultraLabel.Appearance = appearance105; 
            this.per_deb_ultraLabel.Location = new System.Drawing.Point(291, 5); 
            this.per_deb_ultraLabel.Name = "per_deb_ultraLabel"; 
            this.per_deb_ultraLabel.Size = new System.Drawing.Size(140, 23); 
            this.per_deb_ultraLabel.TabIndex = 2; 
            this.per_deb_ultraLabel.Text = "0,00"; 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent; 
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1); 
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor1); 
            this.periode_panel.Controls.Add(this.ultraLabel2); 
            this.periode_panel.Controls.Add(this.ultraLabel1); 
            this.periode_panel.Location = new System.Drawing.Point(9, 37); 
            this.periode_panel.Name = "periode_panel"; 
            this.periode_panel.Size = new System.Drawing.Size(345, 30); 
            this.periode_panel.TabIndex = 0; 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0); 
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(211, 0); 
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1"; 
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(133, 31); 
            this.fin_ultraDateTimeEditor1.TabIndex = 4; 
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0); 
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Fin_ultraDateTimeEditor1_Enter); 
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraMaskedEdit1_KeyDown); 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0); 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(47, 0); 
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1"; 
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(133, 31); 
            this.deb_ultraDateTimeEditor1.TabIndex = 3; 
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0); 
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor1_Enter); 
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraMaskedEdit1_KeyDown); 
            this.ultraLabel2.Location = new System.Drawing.Point(183, 5); 
            this.ultraLabel2.Name = "ultraLabel2"; 
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23); 
            this.ultraLabel2.TabIndex = 1; 
            this.ultraLabel2.Text = "au"; 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 5); 
            this.ultraLabel1.Name = "ultraLabel1"; 
            this.ultraLabel1.Size = new System.Drawing.Size(47, 23); 
            this.ultraLabel1.TabIndex = 0; 
            this.ultraLabel1.Text = "Du :"; 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.toolStripLabel1, 
            this.option_toolStripComboBox1, 
            this.toolStripSeparator1, 
            this.outils_toolStripDropDownButton1, 
            this.toolStripSeparator2, 
            this.prec_toolStripButton1, 
            this.suiv_toolStripButton1, 
            this.toolStripSeparator3, 
            this.enr_toolStripButton1, 
            this.actu_toolStripButton1, 
            this.pointage_toolStripButton1, 
            this.toolStripLabel2, 
            this.montant_toolStripTextBox1}); 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0); 
            this.toolStrip1.Name = "toolStrip1"; 
            this.toolStrip1.Size = new System.Drawing.Size(988, 27); 
            this.toolStrip1.TabIndex = 0; 
            this.toolStrip1.Text = "Option :"; 
            this.toolStripLabel1.Name = "toolStripLabel1"; 
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 24); 
            this.toolStripLabel1.Text = "Option :"; 
            this.option_toolStripComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend; 
            this.option_toolStripComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems; 
            this.option_toolStripComboBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.option_toolStripComboBox1.Items.AddRange(new object[] { 
            "Tout voir", 
            "Lettrage  Pointage", 
            "Correction lettrage  pointage", 
            "Non Lettrées"}); 
            this.option_toolStripComboBox1.Name = "option_toolStripComboBox1"; 
            this.option_toolStripComboBox1.Size = new System.Drawing.Size(230, 27); 
            this.option_toolStripComboBox1.DropDownClosed += new System.EventHandler(this.Option_toolStripComboBox1_DropDownClosed); 
            this.option_toolStripComboBox1.Enter += new System.EventHandler(this.Option_toolStripComboBox1_Enter); 
            this.option_toolStripComboBox1.Leave += new System.EventHandler(this.Option_toolStripComboBox1_Leave); 
            this.option_toolStripComboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Option_toolStripComboBox1_KeyDown); 
            this.toolStripSeparator1.Name = "toolStripSeparator1"; 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27); 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.imprimerctrlPToolStripMenuItem, 
            this.regul_toolStripMenuItem1, 
            this.rech_ecr_toolStripMenuItem1, 
            this.cheque_toolStripMenuItem1, 
            this.effet_toolStripMenuItem1, 
            this.voirFactureAchatF6ToolStripMenuItem, 
            this.voirLeJournalToolStripMenuItem, 
            this.imprimerTableauToolStripMenuItem, 
            this.envoyerVersBanqueToolStripMenuItem, 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem, 
            this.voirUnAutreCompteToolStripMenuItem, 
            this.exporterVersExcelToolStripMenuItem, 
            this.générerFichierVirementSEPAToolStripMenuItem, 
            this.toutLettrerToolStripMenuItem, 
            this.voirLaFactureOriginaleF9ToolStripMenuItem, 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem, 
            this.afficherLesDatesDeSaisieToolStripMenuItem}); 
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image"))); 
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1"; 
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(79, 24); 
            this.outils_toolStripDropDownButton1.Text = "Outils"; 
            this.imprimerctrlPToolStripMenuItem.Name = "imprimerctrlPToolStripMenuItem"; 
            this.imprimerctrlPToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.imprimerctrlPToolStripMenuItem.Text = "Imprimer         (ctrl+P)"; 
            this.imprimerctrlPToolStripMenuItem.Click += new System.EventHandler(this.ImprimerctrlPToolStripMenuItem_Click); 
            this.regul_toolStripMenuItem1.Name = "regul_toolStripMenuItem1"; 
            this.regul_toolStripMenuItem1.Size = new System.Drawing.Size(464, 24); 
            this.regul_toolStripMenuItem1.Text = "Passer une régul    (F2)"; 
            this.regul_toolStripMenuItem1.Click += new System.EventHandler(this.Regul_toolStripMenuItem1_Click); 
            this.rech_ecr_toolStripMenuItem1.Name = "rech_ecr_toolStripMenuItem1"; 
            this.rech_ecr_toolStripMenuItem1.Size = new System.Drawing.Size(464, 24); 
            this.rech_ecr_toolStripMenuItem1.Text = "Recherche écriture (F3)"; 
            this.rech_ecr_toolStripMenuItem1.Click += new System.EventHandler(this.Rech_ecr_toolStripMenuItem1_Click); 
            this.cheque_toolStripMenuItem1.Name = "cheque_toolStripMenuItem1"; 
            this.cheque_toolStripMenuItem1.Size = new System.Drawing.Size(464, 24); 
            this.cheque_toolStripMenuItem1.Text = "Saisie chèque        (F4)"; 
            this.cheque_toolStripMenuItem1.Click += new System.EventHandler(this.Cheque_toolStripMenuItem1_Click); 
            this.effet_toolStripMenuItem1.Name = "effet_toolStripMenuItem1"; 
            this.effet_toolStripMenuItem1.Size = new System.Drawing.Size(464, 24); 
            this.effet_toolStripMenuItem1.Text = "Saisie effet            (F5)"; 
            this.effet_toolStripMenuItem1.Click += new System.EventHandler(this.Effet_toolStripMenuItem1_Click); 
            this.voirFactureAchatF6ToolStripMenuItem.Name = "voirFactureAchatF6ToolStripMenuItem"; 
            this.voirFactureAchatF6ToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.voirFactureAchatF6ToolStripMenuItem.Text = "Voir facture achat  (F6)"; 
            this.voirFactureAchatF6ToolStripMenuItem.Click += new System.EventHandler(this.Fac_toolStripMenuItem1_Click); 
            this.voirLeJournalToolStripMenuItem.Name = "voirLeJournalToolStripMenuItem"; 
            this.voirLeJournalToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.voirLeJournalToolStripMenuItem.Text = "Voir le journal"; 
            this.voirLeJournalToolStripMenuItem.Click += new System.EventHandler(this.Jo_toolStripMenuItem1_Click); 
            this.imprimerTableauToolStripMenuItem.Name = "imprimerTableauToolStripMenuItem"; 
            this.imprimerTableauToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.imprimerTableauToolStripMenuItem.Text = "Imprimer tableau"; 
            this.imprimerTableauToolStripMenuItem.Click += new System.EventHandler(this.ImprimerTableauToolStripMenuItem_Click); 
            this.envoyerVersBanqueToolStripMenuItem.Name = "envoyerVersBanqueToolStripMenuItem"; 
            this.envoyerVersBanqueToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.envoyerVersBanqueToolStripMenuItem.Text = "Envoyer vers banque (F7)"; 
            this.envoyerVersBanqueToolStripMenuItem.Visible = false; 
            this.envoyerVersBanqueToolStripMenuItem.Click += new System.EventHandler(this.EnvoyerVersBanqueToolStripMenuItem_Click); 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem.Name = "mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem"; 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem.Text = "Mettre en surbrillance les lettrages identiques"; 
            this.mettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem.Click += new System.EventHandler(this.MettreEnSurbrillanceLesLettragesIdentiquesToolStripMenuItem_Click); 
            this.voirUnAutreCompteToolStripMenuItem.Name = "voirUnAutreCompteToolStripMenuItem"; 
            this.voirUnAutreCompteToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.voirUnAutreCompteToolStripMenuItem.Text = "Voir un autre compte (F8)"; 
            this.voirUnAutreCompteToolStripMenuItem.Click += new System.EventHandler(this.VoirUnAutreCompteToolStripMenuItem_Click); 
            this.exporterVersExcelToolStripMenuItem.Name = "exporterVersExcelToolStripMenuItem"; 
            this.exporterVersExcelToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.exporterVersExcelToolStripMenuItem.Text = "Exporter vers Excel"; 
            this.exporterVersExcelToolStripMenuItem.Click += new System.EventHandler(this.ExporterVersExcelToolStripMenuItem_Click); 
            this.générerFichierVirementSEPAToolStripMenuItem.Name = "générerFichierVirementSEPAToolStripMenuItem"; 
            this.générerFichierVirementSEPAToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.générerFichierVirementSEPAToolStripMenuItem.Text = "Générer Fichier Virement SEPA"; 
            this.générerFichierVirementSEPAToolStripMenuItem.Click += new System.EventHandler(this.GénérerFichierVirementSEPAToolStripMenuItem_Click); 
            this.toutLettrerToolStripMenuItem.Name = "toutLettrerToolStripMenuItem"; 
            this.toutLettrerToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.toutLettrerToolStripMenuItem.Text = "Tout lettrer (ctrl+T)"; 
            this.toutLettrerToolStripMenuItem.Click += new System.EventHandler(this.ToutLettrerToolStripMenuItem_Click); 
            this.voirLaFactureOriginaleF9ToolStripMenuItem.Name = "voirLaFactureOriginaleF9ToolStripMenuItem"; 
            this.voirLaFactureOriginaleF9ToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.voirLaFactureOriginaleF9ToolStripMenuItem.Text = "Voir la facture originale (F9) "; 
            this.voirLaFactureOriginaleF9ToolStripMenuItem.Click += new System.EventHandler(this.voirLaFactureOriginaleF9ToolStripMenuItem_Click); 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem.Name = "changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem"; 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem.Text = "Changer de compte les écritures sélectionnées (ctrl+C)"; 
            this.changerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem.Click += new System.EventHandler(this.ChangerDeCompteLesÉcrituresSélectionnéesctrlCToolStripMenuItem_Click); 
            this.afficherLesDatesDeSaisieToolStripMenuItem.Name = "afficherLesDatesDeSaisieToolStripMenuItem"; 
            this.afficherLesDatesDeSaisieToolStripMenuItem.Size = new System.Drawing.Size(464, 24); 
            this.afficherLesDatesDeSaisieToolStripMenuItem.Text = "Afficher les dates de saisie"; 
            this.afficherLesDatesDeSaisieToolStripMenuItem.Click += new System.EventHandler(this.AfficherLesDatesDeSaisieToolStripMenuItem_Click); 
            this.toolStripSeparator2.Name = "toolStripSeparator2"; 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27); 
            this.prec_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("prec_toolStripButton1.Image"))); 
            this.prec_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.prec_toolStripButton1.Name = "prec_toolStripButton1"; 
            this.prec_toolStripButton1.Size = new System.Drawing.Size(158, 24); 
            this.prec_toolStripButton1.Text = "Compte précédent"; 
            this.prec_toolStripButton1.Click += new System.EventHandler(this.Prec_toolStripButton1_Click); 
            this.suiv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suiv_toolStripButton1.Image"))); 
            this.suiv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.suiv_toolStripButton1.Name = "suiv_toolStripButton1"; 
            this.suiv_toolStripButton1.Size = new System.Drawing.Size(139, 24); 
            this.suiv_toolStripButton1.Text = "Compte suivant"; 
            this.suiv_toolStripButton1.Click += new System.EventHandler(this.Suiv_toolStripButton1_Click); 
            this.toolStripSeparator3.Name = "toolStripSeparator3"; 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27); 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image"))); 
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.enr_toolStripButton1.Name = "enr_toolStripButton1"; 
            this.enr_toolStripButton1.Size = new System.Drawing.Size(166, 24); 
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)"; 
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click); 
            this.actu_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("actu_toolStripButton1.Image"))); 
            this.actu_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.actu_toolStripButton1.Name = "actu_toolStripButton1"; 
            this.actu_toolStripButton1.Size = new System.Drawing.Size(98, 24); 
            this.actu_toolStripButton1.Text = "Actualiser"; 
            this.actu_toolStripButton1.Click += new System.EventHandler(this.Actu_toolStripButton1_Click); 
            this.pointage_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text; 
            this.pointage_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("pointage_toolStripButton1.Image"))); 
            this.pointage_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta; 
            this.pointage_toolStripButton1.Name = "pointage_toolStripButton1"; 
            this.pointage_toolStripButton1.Size = new System.Drawing.Size(183, 23); 
            this.pointage_toolStripButton1.Text = "Pointer à une autre date"; 
            this.pointage_toolStripButton1.Visible = false; 
            this.pointage_toolStripButton1.Click += new System.EventHandler(this.Pointage_toolStripButton1_Click); 
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.toolStripLabel2.Name = "toolStripLabel2"; 
            this.toolStripLabel2.Size = new System.Drawing.Size(97, 16); 
            this.toolStripLabel2.Text = "Rechercher(F3)"; 
            this.montant_toolStripTextBox1.MaxLength = 10; 
            this.montant_toolStripTextBox1.Name = "montant_toolStripTextBox1"; 
            this.montant_toolStripTextBox1.Size = new System.Drawing.Size(100, 23); 
            this.montant_toolStripTextBox1.ToolTipText = "Appuyez sur \"Entrée\" pour filtrer sur montant , \"PgeDown\" pour filtrer sur référence" +
                " , \"PgeUp\" sur libellé"; 
            this.montant_toolStripTextBox1.Enter += new System.EventHandler(this.Montant_toolStripTextBox1_Enter); 
            this.montant_toolStripTextBox1.Leave += new System.EventHandler(this.Montant_toolStripTextBox1_Leave); 
            this.montant_toolStripTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Montant_toolStripTextBox1_KeyDown); 
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1; 
            this.ultraGrid1.DataSource = this.visucompteBindingSource; 
            appearance123.BackColor = System.Drawing.Color.White; 
            appearance123.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255))))); 
            appearance123.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical; 
            appearance123.BorderColor = System.Drawing.Color.White; 
            this.ultraGrid1.DisplayLayout.Appearance = appearance123; 
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn1.Header.VisiblePosition = 0; 
            ultraGridColumn1.Hidden = true; 
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn2.Header.Caption = "Date"; 
            ultraGridColumn2.Header.VisiblePosition = 1; 
            ultraGridColumn2.Width = 118; 
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance108.TextHAlignAsString = "Center"; 
            ultraGridColumn3.CellAppearance = appearance108; 
            ultraGridColumn3.Header.Caption = "JO"; 
            ultraGridColumn3.Header.VisiblePosition = 2; 
            ultraGridColumn3.Width = 51; 
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance109.TextHAlignAsString = "Center"; 
            ultraGridColumn4.CellAppearance = appearance109; 
            ultraGridColumn4.Header.VisiblePosition = 3; 
            ultraGridColumn4.Hidden = true; 
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn5.Header.Caption = "Libellé"; 
            ultraGridColumn5.Header.VisiblePosition = 4; 
            ultraGridColumn5.Width = 338; 
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance110.TextHAlignAsString = "Right"; 
            ultraGridColumn6.CellAppearance = appearance110; 
            ultraGridColumn6.Header.Caption = "Référence"; 
            ultraGridColumn6.Header.VisiblePosition = 5; 
            ultraGridColumn6.Width = 135; 
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True; 
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance111.TextHAlignAsString = "Right"; 
            ultraGridColumn7.CellAppearance = appearance111; 
            ultraGridColumn7.Format = "0.00"; 
            ultraGridColumn7.Header.Caption = "Débit"; 
            ultraGridColumn7.Header.VisiblePosition = 6; 
            ultraGridColumn7.Width = 135; 
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True; 
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance112.TextHAlignAsString = "Right"; 
            ultraGridColumn8.CellAppearance = appearance112; 
            ultraGridColumn8.Format = "0.00"; 
            ultraGridColumn8.Header.Caption = "Crédit"; 
            ultraGridColumn8.Header.VisiblePosition = 7; 
            ultraGridColumn8.Width = 135; 
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn9.Header.VisiblePosition = 8; 
            ultraGridColumn9.Hidden = true; 
            ultraGridColumn9.Width = 182; 
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn10.Header.Caption = "Date lettrage"; 
            ultraGridColumn10.Header.VisiblePosition = 21; 
            ultraGridColumn10.Hidden = true; 
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn11.Header.Caption = "Date saisie"; 
            ultraGridColumn11.Header.VisiblePosition = 20; 
            ultraGridColumn11.Hidden = true; 
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True; 
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            appearance117.TextHAlignAsString = "Center"; 
            ultraGridColumn12.CellAppearance = appearance117; 
            ultraGridColumn12.Header.Caption = "Let"; 
            ultraGridColumn12.Header.VisiblePosition = 9; 
            ultraGridColumn12.Width = 50; 
            ultraGridColumn13.Header.VisiblePosition = 10; 
            ultraGridColumn13.Hidden = true; 
            ultraGridColumn14.Header.VisiblePosition = 11; 
            ultraGridColumn14.Hidden = true; 
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly; 
            ultraGridColumn15.Header.Caption = "Util"; 
            ultraGridColumn15.Header.VisiblePosition = 22; 
            ultraGridColumn15.Hidden = true; 
            ultraGridColumn16.Header.VisiblePosition = 12; 
            ultraGridColumn16.Hidden = true; 
            ultraGridColumn17.Header.VisiblePosition = 13; 
            ultraGridColumn17.Hidden = true; 
            ultraGridColumn18.Header.VisiblePosition = 14; 
            ultraGridColumn18.Hidden = true; 
            ultraGridColumn19.Header.VisiblePosition = 15; 
            ultraGridColumn19.Hidden = true; 
            ultraGridColumn20.Header.VisiblePosition = 16; 
            ultraGridColumn20.Hidden = true; 
            ultraGridColumn21.Header.VisiblePosition = 17; 
            ultraGridColumn21.Hidden = true; 
            ultraGridColumn22.Header.VisiblePosition = 18; 
            ultraGridColumn22.Hidden = true; 
            ultraGridColumn23.Header.VisiblePosition = 19; 
            ultraGridColumn23.Hidden = true; 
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
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1); 
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.RoundedCompact; 
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10; 
            appearance124.BackColor = System.Drawing.Color.Transparent; 
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance124; 
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect; 
            appearance125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255))))); 
            appearance125.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208))))); 
            appearance125.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical; 
            appearance125.ForeColor = System.Drawing.Color.White; 
            appearance125.TextHAlignAsString = "Left"; 
            appearance125.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque; 
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance125; 
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti; 
            appearance126.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255))))); 
            appearance126.BackColor2 = System.Drawing.Color.AliceBlue; 
            appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal; 
            appearance126.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208))))); 
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance126; 
            appearance127.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255))))); 
            appearance127.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208))))); 
            appearance127.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance127; 
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12; 
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2; 
            appearance128.BackColor = System.Drawing.Color.Orange; 
            appearance128.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))); 
            appearance128.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal; 
            appearance128.ForeColor = System.Drawing.Color.Black; 
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance128; 
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None; 
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None; 
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended; 
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208))))); 
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted; 
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate; 
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill; 
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.ultraGrid1.Location = new System.Drawing.Point(2, 196); 
            this.ultraGrid1.Name = "ultraGrid1"; 
            this.ultraGrid1.Size = new System.Drawing.Size(988, 438); 
            this.ultraGrid1.TabIndex = 2; 
            this.ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange; 
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.UltraGrid1_AfterCellActivate); 
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout); 
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate); 
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid1_ClickCell); 
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell); 
            this.ultraGrid1.SizeChanged += new System.EventHandler(this.ultraGrid1_SizeChanged); 
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown); 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.jo_toolStripMenuItem1, 
            this.fac_toolStripMenuItem1, 
            this.modifierLeComptectrlCToolStripMenuItem, 
            this.lettrerctrlLToolStripMenuItem}); 
            this.contextMenuStrip1.Name = "contextMenuStrip1"; 
            this.contextMenuStrip1.Size = new System.Drawing.Size(271, 100); 
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening); 
            this.jo_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.jo_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("jo_toolStripMenuItem1.Image"))); 
            this.jo_toolStripMenuItem1.Name = "jo_toolStripMenuItem1"; 
            this.jo_toolStripMenuItem1.Size = new System.Drawing.Size(270, 24); 
            this.jo_toolStripMenuItem1.Text = "Voir le journal"; 
            this.jo_toolStripMenuItem1.Click += new System.EventHandler(this.Jo_toolStripMenuItem1_Click); 
            this.fac_toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("fac_toolStripMenuItem1.Image"))); 
            this.fac_toolStripMenuItem1.Name = "fac_toolStripMenuItem1"; 
            this.fac_toolStripMenuItem1.Size = new System.Drawing.Size(270, 24); 
            this.fac_toolStripMenuItem1.Text = "Voir la facture"; 
            this.fac_toolStripMenuItem1.Click += new System.EventHandler(this.Fac_toolStripMenuItem1_Click); 
            this.modifierLeComptectrlCToolStripMenuItem.Name = "modifierLeComptectrlCToolStripMenuItem"; 
            this.modifierLeComptectrlCToolStripMenuItem.Size = new System.Drawing.Size(270, 24); 
            this.modifierLeComptectrlCToolStripMenuItem.Text = "Modifier le compte (ctrl+C)"; 
            this.modifierLeComptectrlCToolStripMenuItem.Visible = false; 
            this.modifierLeComptectrlCToolStripMenuItem.Click += new System.EventHandler(this.modifierLeComptectrlCToolStripMenuItem_Click); 
            this.lettrerctrlLToolStripMenuItem.Name = "lettrerctrlLToolStripMenuItem"; 
            this.lettrerctrlLToolStripMenuItem.Size = new System.Drawing.Size(270, 24); 
            this.lettrerctrlLToolStripMenuItem.Text = "Lettrer (ctrl+L)"; 
            this.lettrerctrlLToolStripMenuItem.Visible = false; 
            this.lettrerctrlLToolStripMenuItem.Click += new System.EventHandler(this.LettrerctrlLToolStripMenuItem_Click); 
            this.visucompteBindingSource.DataMember = "visu_compte"; 
            this.visucompteBindingSource.DataSource = this.gestion_comm; 
            this.gestion_comm.DataSetName = "gestion_comm"; 
            this.gestion_comm.EnforceConstraints = false; 
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema; 
            this.ultraGridPrintDocument1.FitWidthToPages = 1; 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1; 
            this.contextMenuStrip2.AutoClose = false; 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.pointéToolStripMenuItem}); 
            this.contextMenuStrip2.Name = "contextMenuStrip2"; 
            this.contextMenuStrip2.Size = new System.Drawing.Size(139, 34); 
            this.pointéToolStripMenuItem.Name = "pointéToolStripMenuItem"; 
            this.pointéToolStripMenuItem.Size = new System.Drawing.Size(138, 30); 
            this.pointéToolStripMenuItem.Text = "pointé"; 
            this.visu_compteTableAdapter.ClearBeforeFill = true; 
            this.visu_compte_cliTableAdapter1.ClearBeforeFill = true; 
            this.visu_compte_cli_bindingsource.DataMember = "visu_compte_cli"; 
            this.visu_compte_cli_bindingsource.DataSource = this.gestion_comm; 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255))))); 
            this.ClientSize = new System.Drawing.Size(992, 636); 
            this.Controls.Add(this.ultraGrid1); 
            this.Controls.Add(this.panel1); 
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); 
            this.KeyPreview = true; 
            this.Name = "Form_visu_compte"; 
            this.Padding = new System.Windows.Forms.Padding(2); 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen; 
            this.Activated += new System.EventHandler(this.Form_visu_compte_Activated); 
            this.Load += new System.EventHandler(this.Form_visu_compte_Load); 
            this.SizeChanged += new System.EventHandler(this.Form_visu_compte_SizeChanged); 
            this.VisibleChanged += new System.EventHandler(this.Form_visu_compte_VisibleChanged); 
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_visu_compte_KeyDown); 
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form_visu_compte_PreviewKeyDown); 
            this.panel1.ResumeLayout(false); 
            this.panel1.PerformLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit(); 
            this.ultraGroupBox1.ResumeLayout(false); 
            this.tot_panel2.ResumeLayout(false); 
            this.totaux_panel2.ResumeLayout(false); 
            this.periode_panel.ResumeLayout(false); 
            this.periode_panel.PerformLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit(); 
            this.toolStrip1.ResumeLayout(false); 
            this.toolStrip1.PerformLayout(); 
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit(); 
            this.contextMenuStrip1.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).EndInit(); 
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit(); 
            this.contextMenuStrip2.ResumeLayout(false); 
            ((System.ComponentModel.ISupportInitialize)(this.visu_compte_cli_bindingsource)).EndInit(); 
            this.ResumeLayout(false); 


        }
    }
}
