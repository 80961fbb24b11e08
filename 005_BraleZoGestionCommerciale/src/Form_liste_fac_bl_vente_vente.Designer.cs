using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.GestionCommerciale
{
    // Designer piece of the sales invoice/delivery note list: the controls its other pieces
    // declare, laid out as Form_liste_fac_bl_vente (filters on top, list below), each wired to its
    // handler.
    public partial class Form_liste_fac_bl_vente_vente
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraGrid1 = new UltraGrid();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.listeblfacBindingSource = new BindingSource(this.components);
            this.liste_bl_facTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.liste_bl_facTableAdapter();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStrip1 = new ToolStrip();
            this.VisualiserToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.supprtoolStripMenuItem1 = new ToolStripMenuItem();
            this.valid_toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.impr_toolStripMenuItem1 = new ToolStripMenuItem();
            this.mailsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.bl_wacom_toolStripMenuItem1 = new ToolStripMenuItem();
            this.legalySpaceToolStripMenuItem = new ToolStripMenuItem();
            this.elem_fac_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_venteTableAdapter();
            this.elem_bl_venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_venteTableAdapter();
            this.cheque_encaissTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.cheque_encaissTableAdapter();
            this.elem_bl_facTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bl_facTableAdapter();
            this.articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.type_comboBox1 = new ComboBox();
            this.ultraLabel1 = new UltraLabel();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel3 = new UltraLabel();
            this.ultraLabel4 = new UltraLabel();
            this.ultraLabel5 = new UltraLabel();
            this.ultraLabel6 = new UltraLabel();
            this.info_charge_ultraLabel7 = new UltraLabel();
            this.deb_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor2 = new UltraDateTimeEditor();
            this.cli_ultraTextEditor1 = new UltraTextEditor();
            this.deb_fac_ultraMaskedEdit1 = new UltraMaskedEdit();
            this.fin_fac_ultraMaskedEdit1 = new UltraMaskedEdit();
            this.valid_fac_ultraButton1 = new UltraButton();
            this.valid_date_ultraButton1 = new UltraButton();
            this.annul_fac_ultraButton1 = new UltraButton();
            this.annul_date_ultraButton2 = new UltraButton();
            this.doc_ultraButton1 = new UltraButton();
            this.moisPrecultraButton2 = new UltraButton();
            this.moisCourantultraButton1 = new UltraButton();
            this.moisSuivultraButton3 = new UltraButton();
            this.presentation_toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.détailléeParBLToolStripMenuItem = new ToolStripMenuItem();
            this.totalParBLToolStripMenuItem = new ToolStripMenuItem();
            this.parPrixParBLToolStripMenuItem = new ToolStripMenuItem();
            this.parFamilleParBLToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.caisse_toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.impr_liste_toolStripButton1 = new ToolStripButton();
            this.col_toolStripButton1 = new ToolStripButton();
            this.tteFacsToolStripButton1 = new ToolStripButton();
            this.liste_fac_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.bl_wacom_toolStripButton1 = new ToolStripButton();
            this.printDialog1 = new PrintDialog();
            this.printDialog2 = new PrintDialog();
            this.ultraGridExcelExporter1 = new UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.ultraGridPrintDocument1 = new UltraGridPrintDocument(this.components);
            this.stkultraDropDown1 = new UltraDropDown();
            this.stockBindingSource = new BindingSource(this.components);
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listeblfacBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // gestion_comm, list and stocks
            //
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.listeblfacBindingSource.DataMember = "liste_bl_fac";
            this.listeblfacBindingSource.DataSource = this.gestion_comm;
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            this.stkultraDropDown1.Name = "stkultraDropDown1";
            this.stkultraDropDown1.Visible = false;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.saveFileDialog1.Filter = "Fichiers Excel (*.xlsx)|*.xlsx";
            //
            // ultraGrid1
            //
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.listeblfacBindingSource;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.VisualiserToolStripMenuItem, this.toolStripSeparator1, this.supprtoolStripMenuItem1, this.valid_toolStripMenuItem1,
                this.toolStripSeparator2, this.impr_toolStripMenuItem1, this.mailsToolStripMenuItem, this.toolStripSeparator5,
                this.bl_wacom_toolStripMenuItem1, this.legalySpaceToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.VisualiserToolStripMenuItem.Text = "Visualiser";
            this.VisualiserToolStripMenuItem.Click += new EventHandler(this.VisualiserToolStripMenuItem_Click);
            this.supprtoolStripMenuItem1.Text = "Supprimer";
            this.supprtoolStripMenuItem1.Click += new EventHandler(this.SupprtoolStripMenuItem1_Click);
            this.valid_toolStripMenuItem1.Text = "Valider";
            this.valid_toolStripMenuItem1.Click += new EventHandler(this.Valid_toolStripMenuItem1_Click);
            this.impr_toolStripMenuItem1.Text = "Imprimer";
            this.impr_toolStripMenuItem1.Click += new EventHandler(this.Impr_toolStripMenuItem1_Click);
            this.mailsToolStripMenuItem.Text = "Envoyer par mail";
            this.mailsToolStripMenuItem.Click += new EventHandler(this.MailsToolStripMenuItem_Click);
            this.bl_wacom_toolStripMenuItem1.Text = "BL signés";
            this.bl_wacom_toolStripMenuItem1.Click += new EventHandler(this.Bl_wacom_toolStripMenuItem1_Click);
            this.legalySpaceToolStripMenuItem.Text = "LegalySpace";
            this.legalySpaceToolStripMenuItem.Click += new EventHandler(this.LegalySpaceToolStripMenuItem_Click);
            //
            // toolStrip1
            //
            this.presentation_toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.détailléeParBLToolStripMenuItem, this.totalParBLToolStripMenuItem, this.parPrixParBLToolStripMenuItem, this.parFamilleParBLToolStripMenuItem });
            this.presentation_toolStripDropDownButton1.Text = "Présentation";
            this.détailléeParBLToolStripMenuItem.Text = "Détaillée par BL";
            this.totalParBLToolStripMenuItem.Text = "Total par BL";
            this.totalParBLToolStripMenuItem.Click += new EventHandler(this.TotalParBLToolStripMenuItem_Click);
            this.parPrixParBLToolStripMenuItem.Text = "Par Prix par BL";
            this.parPrixParBLToolStripMenuItem.Click += new EventHandler(this.ParPrixParBLToolStripMenuItem_Click);
            this.parFamilleParBLToolStripMenuItem.Text = "Par Famille par BL";
            this.parFamilleParBLToolStripMenuItem.Click += new EventHandler(this.parFamilleParBLToolStripMenuItem_Click);
            this.caisse_toolStripButton1.Text = "Caisse";
            this.caisse_toolStripButton1.Click += new EventHandler(this.Caisse_toolStripButton1_Click);
            this.impr_liste_toolStripButton1.Text = "Imprimer la liste";
            this.impr_liste_toolStripButton1.Click += new EventHandler(this.Impr_liste_toolStripButton1_Click);
            this.col_toolStripButton1.Text = "Colonnes";
            this.col_toolStripButton1.Click += new EventHandler(this.Col_toolStripButton1_Click);
            this.tteFacsToolStripButton1.Text = "Toutes les factures";
            this.tteFacsToolStripButton1.Click += new EventHandler(this.ToolStripButton1_Click);
            this.liste_fac_toolStripButton1.Text = "Liste des factures";
            this.liste_fac_toolStripButton1.Click += new EventHandler(this.Liste_fac_toolStripButton1_Click);
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            this.bl_wacom_toolStripButton1.Text = "BL signés";
            this.bl_wacom_toolStripButton1.Click += new EventHandler(this.Bl_wacom_toolStripButton1_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.presentation_toolStripDropDownButton1, this.toolStripSeparator3, this.caisse_toolStripButton1, this.toolStripSeparator4,
                this.impr_liste_toolStripButton1, this.col_toolStripButton1, this.tteFacsToolStripButton1, this.liste_fac_toolStripButton1,
                this.excel_toolStripButton1, this.bl_wacom_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.ToolStrip1_ItemClicked);
            //
            // ultraGroupBox4: filters
            //
            this.ultraLabel1.Location = new Point(6, 27);
            this.ultraLabel1.Size = new Size(168, 23);
            this.ultraLabel1.Text = "Type de document :";
            this.type_comboBox1.Items.AddRange(new object[] { "FACTURE", "BL", "TOUT" });
            this.type_comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.type_comboBox1.Location = new Point(180, 23);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new Size(174, 28);
            this.type_comboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
            this.ultraLabel4.Location = new Point(6, 61);
            this.ultraLabel4.Size = new Size(106, 23);
            this.ultraLabel4.Text = "CLIENT :";
            this.cli_ultraTextEditor1.Location = new Point(180, 57);
            this.cli_ultraTextEditor1.Name = "cli_ultraTextEditor1";
            this.cli_ultraTextEditor1.Size = new Size(314, 28);
            this.cli_ultraTextEditor1.TextChanged += new EventHandler(this.Cli_ultraTextEditor1_TextChanged);
            this.ultraLabel2.Location = new Point(6, 96);
            this.ultraLabel2.Size = new Size(168, 23);
            this.ultraLabel2.Text = "Date comprise entre";
            this.deb_ultraDateTimeEditor1.Location = new Point(180, 91);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new Size(125, 28);
            this.deb_ultraDateTimeEditor1.KeyDown += new KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            this.ultraLabel5.Location = new Point(321, 96);
            this.ultraLabel5.Size = new Size(33, 23);
            this.ultraLabel5.Text = "et";
            this.fin_ultraDateTimeEditor2.Location = new Point(369, 91);
            this.fin_ultraDateTimeEditor2.Name = "fin_ultraDateTimeEditor2";
            this.fin_ultraDateTimeEditor2.Size = new Size(124, 28);
            this.fin_ultraDateTimeEditor2.KeyDown += new KeyEventHandler(this.Fin_ultraDateTimeEditor2_KeyDown);
            this.ultraLabel3.Location = new Point(6, 129);
            this.ultraLabel3.Size = new Size(168, 23);
            this.ultraLabel3.Text = "N° FAC compris entre";
            this.deb_fac_ultraMaskedEdit1.Location = new Point(180, 125);
            this.deb_fac_ultraMaskedEdit1.Name = "deb_fac_ultraMaskedEdit1";
            this.deb_fac_ultraMaskedEdit1.Size = new Size(125, 26);
            this.deb_fac_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Deb_fac_ultraMaskedEdit1_KeyDown);
            this.ultraLabel6.Location = new Point(321, 129);
            this.ultraLabel6.Size = new Size(33, 23);
            this.ultraLabel6.Text = "et";
            this.fin_fac_ultraMaskedEdit1.Location = new Point(369, 125);
            this.fin_fac_ultraMaskedEdit1.Name = "fin_fac_ultraMaskedEdit1";
            this.fin_fac_ultraMaskedEdit1.Size = new Size(125, 26);
            this.fin_fac_ultraMaskedEdit1.KeyDown += new KeyEventHandler(this.Fin_fac_ultraMaskedEdit1_KeyDown);
            this.valid_date_ultraButton1.Location = new Point(554, 91);
            this.valid_date_ultraButton1.Size = new Size(116, 28);
            this.valid_date_ultraButton1.Text = "Valider";
            this.valid_date_ultraButton1.Click += new EventHandler(this.Valid_date_ultraButton1_Click);
            this.annul_date_ultraButton2.Location = new Point(715, 91);
            this.annul_date_ultraButton2.Size = new Size(116, 28);
            this.annul_date_ultraButton2.Text = "Annuler";
            this.annul_date_ultraButton2.Click += new EventHandler(this.Annul_date_ultraButton2_Click);
            this.valid_fac_ultraButton1.Location = new Point(554, 123);
            this.valid_fac_ultraButton1.Size = new Size(116, 28);
            this.valid_fac_ultraButton1.Text = "Valider";
            this.valid_fac_ultraButton1.Click += new EventHandler(this.Valid_fac_ultraButton1_Click);
            this.annul_fac_ultraButton1.Location = new Point(715, 123);
            this.annul_fac_ultraButton1.Size = new Size(116, 28);
            this.annul_fac_ultraButton1.Text = "Annuler";
            this.annul_fac_ultraButton1.Click += new EventHandler(this.Annul_fac_ultraButton1_Click);
            this.doc_ultraButton1.Location = new Point(554, 23);
            this.doc_ultraButton1.Size = new Size(277, 28);
            this.doc_ultraButton1.Text = "Document";
            this.doc_ultraButton1.Click += new EventHandler(this.Doc_ultraButton1_Click);
            this.info_charge_ultraLabel7.Location = new Point(554, 57);
            this.info_charge_ultraLabel7.Size = new Size(400, 23);
            this.ultraGroupBox4.Controls.AddRange(new Control[] {
                this.ultraLabel1, this.type_comboBox1, this.ultraLabel4, this.cli_ultraTextEditor1, this.ultraLabel2, this.deb_ultraDateTimeEditor1,
                this.ultraLabel5, this.fin_ultraDateTimeEditor2, this.ultraLabel3, this.deb_fac_ultraMaskedEdit1, this.ultraLabel6,
                this.fin_fac_ultraMaskedEdit1, this.valid_date_ultraButton1, this.annul_date_ultraButton2, this.valid_fac_ultraButton1,
                this.annul_fac_ultraButton1, this.doc_ultraButton1, this.info_charge_ultraLabel7 });
            this.ultraGroupBox4.Dock = DockStyle.Top;
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(988, 160);
            this.ultraGroupBox4.Text = "FILTRES";
            //
            // ultraGroupBox1: month buttons
            //
            this.moisPrecultraButton2.Location = new Point(6, 6);
            this.moisPrecultraButton2.Size = new Size(150, 28);
            this.moisPrecultraButton2.Text = "Mois précédent";
            this.moisPrecultraButton2.Click += new EventHandler(this.MoisPrecultraButton2_Click);
            this.moisCourantultraButton1.Location = new Point(162, 6);
            this.moisCourantultraButton1.Size = new Size(150, 28);
            this.moisCourantultraButton1.Text = "Mois courant";
            this.moisCourantultraButton1.Click += new EventHandler(this.MoisCourantultraButton1_Click);
            this.moisSuivultraButton3.Location = new Point(318, 6);
            this.moisSuivultraButton3.Size = new Size(150, 28);
            this.moisSuivultraButton3.Text = "Mois suivant";
            this.moisSuivultraButton3.Click += new EventHandler(this.MoisSuivultraButton3_Click);
            this.ultraGroupBox1.Controls.AddRange(new Control[] { this.moisPrecultraButton2, this.moisCourantultraButton1, this.moisSuivultraButton3 });
            this.ultraGroupBox1.Dock = DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(988, 40);
            //
            // Form_liste_fac_bl_vente_vente
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(164, 203, 255);
            this.ClientSize = new Size(992, 600);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.stkultraDropDown1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Name = "Form_liste_fac_bl_vente_vente";
            this.Padding = new Padding(2);
            this.Text = "LISTE DES PIECES EMISES";
            this.Load += new EventHandler(this.Form_liste_fac_bl_vente_Load);
            this.FormClosing += new FormClosingEventHandler(this.Form_liste_fac_bl_vente_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listeblfacBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
