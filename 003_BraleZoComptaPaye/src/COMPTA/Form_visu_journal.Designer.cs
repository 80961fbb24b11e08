namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal  : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_visu_journal));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("visu_compte", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_poste = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_date_ecr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_journal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_code_ana = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn debit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn credit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_lettrage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_date_let = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_date_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn let = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn pc_intitule = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_lt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_ag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_date_valid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_valid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_date_piece = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_piece");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_num_ecr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_num_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_export = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_export");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_origine = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_exo_cpt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_exo_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ec_cli = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_cli", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Solde = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Solde", 1);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outils_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.change_date_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.change_journal_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.afficherDatesDeSaisieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.montant_toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.id_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.totaux_panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.per_solde_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.per_cred_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.per_deb_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.ajoute_guide_checkBox1 = new System.Windows.Forms.CheckBox();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.au_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.per_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.visucompteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.visu_compteTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.visu_compteTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.totaux_panel2.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.outils_toolStripDropDownButton1,
            this.toolStripButton1,
            this.toolStripLabel1,
            this.montant_toolStripTextBox1,
            this.id_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(140, 23);
            this.enr_toolStripButton1.Text = "Enregistrer (F1)";
            this.enr_toolStripButton1.Visible = false;
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(224, 23);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // outils_toolStripDropDownButton1
            // 
            this.outils_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.change_date_toolStripMenuItem1,
            this.change_journal_toolStripMenuItem1,
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem,
            this.afficherDatesDeSaisieToolStripMenuItem});
            this.outils_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("outils_toolStripDropDownButton1.Image")));
            this.outils_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outils_toolStripDropDownButton1.Name = "outils_toolStripDropDownButton1";
            this.outils_toolStripDropDownButton1.Size = new System.Drawing.Size(79, 23);
            this.outils_toolStripDropDownButton1.Text = "Outils";
            this.outils_toolStripDropDownButton1.Visible = false;
            // 
            // change_date_toolStripMenuItem1
            // 
            this.change_date_toolStripMenuItem1.Name = "change_date_toolStripMenuItem1";
            this.change_date_toolStripMenuItem1.Size = new System.Drawing.Size(471, 24);
            this.change_date_toolStripMenuItem1.Text = "Changer la date des écritures sélectionnées";
            this.change_date_toolStripMenuItem1.Click += new System.EventHandler(this.Change_date_toolStripMenuItem1_Click);
            // 
            // change_journal_toolStripMenuItem1
            // 
            this.change_journal_toolStripMenuItem1.Name = "change_journal_toolStripMenuItem1";
            this.change_journal_toolStripMenuItem1.Size = new System.Drawing.Size(471, 24);
            this.change_journal_toolStripMenuItem1.Text = "Changer de journal les lignes sélectionnées";
            this.change_journal_toolStripMenuItem1.Click += new System.EventHandler(this.Change_journal_toolStripMenuItem1_Click);
            // 
            // modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem
            // 
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem.Name = "modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem";
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem.Text = "Modifier les écritures du journal de la ligne selectionnée";
            this.modifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem.Click += new System.EventHandler(this.ModifierLesÉcrituresDuJournalDeLaLigneSelectionnéeToolStripMenuItem_Click);
            // 
            // afficherDatesDeSaisieToolStripMenuItem
            // 
            this.afficherDatesDeSaisieToolStripMenuItem.Name = "afficherDatesDeSaisieToolStripMenuItem";
            this.afficherDatesDeSaisieToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.afficherDatesDeSaisieToolStripMenuItem.Text = "Afficher dates de saisie";
            this.afficherDatesDeSaisieToolStripMenuItem.Click += new System.EventHandler(this.AfficherDatesDeSaisieToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 23);
            this.toolStripButton1.Text = "Solde";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(97, 23);
            this.toolStripLabel1.Text = "Rechercher(F3)";
            // 
            // montant_toolStripTextBox1
            // 
            this.montant_toolStripTextBox1.MaxLength = 10;
            this.montant_toolStripTextBox1.Name = "montant_toolStripTextBox1";
            this.montant_toolStripTextBox1.Size = new System.Drawing.Size(100, 26);
            this.montant_toolStripTextBox1.ToolTipText = "Appuyez sur \"Entrée\" pour filtrer sur montant , \"PgeDown\" pour filtrer sur référen" +
    "ce , \"PgeUp\" sur libellé";
            this.montant_toolStripTextBox1.Enter += new System.EventHandler(this.Montant_toolStripTextBox1_Enter);
            this.montant_toolStripTextBox1.Leave += new System.EventHandler(this.Montant_toolStripTextBox1_Leave);
            this.montant_toolStripTextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Montant_toolStripTextBox1_KeyDown);
            // 
            // id_toolStripButton2
            // 
            this.id_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.id_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("id_toolStripButton2.Image")));
            this.id_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.id_toolStripButton2.Name = "id_toolStripButton2";
            this.id_toolStripButton2.Size = new System.Drawing.Size(30, 23);
            this.id_toolStripButton2.Text = "ID";
            this.id_toolStripButton2.Click += new System.EventHandler(this.id_toolStripButton2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 84);
            this.panel1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded3DCutInBorder3D;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.totaux_panel2);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 75);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = " ";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // totaux_panel2
            // 
            this.totaux_panel2.BackColor = System.Drawing.Color.Transparent;
            this.totaux_panel2.Controls.Add(this.ultraLabel3);
            this.totaux_panel2.Controls.Add(this.ultraLabel2);
            this.totaux_panel2.Controls.Add(this.ultraLabel1);
            this.totaux_panel2.Controls.Add(this.per_solde_ultraLabel);
            this.totaux_panel2.Controls.Add(this.per_cred_ultraLabel);
            this.totaux_panel2.Controls.Add(this.per_deb_ultraLabel);
            this.totaux_panel2.Location = new System.Drawing.Point(370, 37);
            this.totaux_panel2.Name = "totaux_panel2";
            this.totaux_panel2.Size = new System.Drawing.Size(612, 28);
            this.totaux_panel2.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(417, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Crédit  :";
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(217, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Débit  :";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(61, 23);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Solde :";
            // 
            // per_solde_ultraLabel
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.per_solde_ultraLabel.Appearance = appearance6;
            this.per_solde_ultraLabel.Location = new System.Drawing.Point(70, 3);
            this.per_solde_ultraLabel.Name = "per_solde_ultraLabel";
            this.per_solde_ultraLabel.Size = new System.Drawing.Size(109, 23);
            this.per_solde_ultraLabel.TabIndex = 1;
            this.per_solde_ultraLabel.Text = "0,00";
            // 
            // per_cred_ultraLabel
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.per_cred_ultraLabel.Appearance = appearance7;
            this.per_cred_ultraLabel.Location = new System.Drawing.Point(488, 3);
            this.per_cred_ultraLabel.Name = "per_cred_ultraLabel";
            this.per_cred_ultraLabel.Size = new System.Drawing.Size(121, 23);
            this.per_cred_ultraLabel.TabIndex = 3;
            this.per_cred_ultraLabel.Text = "0,00";
            // 
            // per_deb_ultraLabel
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.per_deb_ultraLabel.Appearance = appearance8;
            this.per_deb_ultraLabel.Location = new System.Drawing.Point(284, 3);
            this.per_deb_ultraLabel.Name = "per_deb_ultraLabel";
            this.per_deb_ultraLabel.Size = new System.Drawing.Size(127, 23);
            this.per_deb_ultraLabel.TabIndex = 2;
            this.per_deb_ultraLabel.Text = "0,00";
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.ajoute_guide_checkBox1);
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.au_ultraLabel2);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.per_ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(355, 30);
            this.periode_panel.TabIndex = 0;
            // 
            // ajoute_guide_checkBox1
            // 
            this.ajoute_guide_checkBox1.AutoSize = true;
            this.ajoute_guide_checkBox1.Location = new System.Drawing.Point(188, -2);
            this.ajoute_guide_checkBox1.Name = "ajoute_guide_checkBox1";
            this.ajoute_guide_checkBox1.Size = new System.Drawing.Size(142, 28);
            this.ajoute_guide_checkBox1.TabIndex = 4;
            this.ajoute_guide_checkBox1.Text = "Ajouter guide";
            this.ajoute_guide_checkBox1.UseVisualStyleBackColor = true;
            this.ajoute_guide_checkBox1.Visible = false;
            this.ajoute_guide_checkBox1.CheckedChanged += new System.EventHandler(this.Ajoute_guide_checkBox1_CheckedChanged);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(221, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(131, 31);
            this.fin_ultraDateTimeEditor1.TabIndex = 5;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Fin_ultraDateTimeEditor1_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Fin_ultraMaskedEdit1_KeyDown);
            // 
            // au_ultraLabel2
            // 
            this.au_ultraLabel2.Location = new System.Drawing.Point(188, 4);
            this.au_ultraLabel2.Name = "au_ultraLabel2";
            this.au_ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.au_ultraLabel2.TabIndex = 1;
            this.au_ultraLabel2.Text = "au";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(43, 0);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(139, 31);
            this.deb_ultraDateTimeEditor1.TabIndex = 4;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.deb_ultraDateTimeEditor1_ValueChanged);
            this.deb_ultraDateTimeEditor1.Enter += new System.EventHandler(this.Deb_ultraDateTimeEditor1_Enter);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraMaskedEdit1_KeyDown);
            this.deb_ultraDateTimeEditor1.Validating += new System.ComponentModel.CancelEventHandler(this.Deb_ultraDateTimeEditor1_Validating);
            // 
            // per_ultraLabel1
            // 
            this.per_ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.per_ultraLabel1.Name = "per_ultraLabel1";
            this.per_ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.per_ultraLabel1.TabIndex = 0;
            this.per_ultraLabel1.Text = "Du :";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.visucompteBindingSource;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance9;
            ec_poste.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ec_poste.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_poste.Header.Caption = "Poste";
            ec_poste.Header.VisiblePosition = 1;
            ec_poste.Width = 109;
            ec_date_ecr.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance10.TextHAlignAsString = "Center";
            ec_date_ecr.CellAppearance = appearance10;
            ec_date_ecr.Header.Caption = "Date";
            ec_date_ecr.Header.VisiblePosition = 2;
            ec_date_ecr.MaskInput = "{LOC}dd/mm/yy";
            ec_date_ecr.Width = 97;
            ec_journal.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ec_journal.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance11.TextHAlignAsString = "Center";
            ec_journal.CellAppearance = appearance11;
            ec_journal.Header.Caption = "JO";
            ec_journal.Header.VisiblePosition = 0;
            ec_journal.Hidden = true;
            ec_journal.Width = 44;
            ec_code_ana.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance12.TextHAlignAsString = "Center";
            ec_code_ana.CellAppearance = appearance12;
            ec_code_ana.Header.VisiblePosition = 3;
            ec_code_ana.Hidden = true;
            ec_libelle.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ec_libelle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_libelle.Header.Caption = "Libellé";
            ec_libelle.Header.VisiblePosition = 5;
            ec_libelle.Width = 250;
            ec_ref.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ec_ref.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Center";
            ec_ref.CellAppearance = appearance13;
            ec_ref.Header.Caption = "Référence";
            ec_ref.Header.VisiblePosition = 6;
            ec_ref.Width = 124;
            debit.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            debit.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            debit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            debit.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlignAsString = "Right";
            debit.CellAppearance = appearance14;
            debit.Format = "0.00";
            debit.Header.Caption = "Débit";
            debit.Header.VisiblePosition = 7;
            debit.Width = 100;
            credit.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            credit.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            credit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            credit.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            credit.CellAppearance = appearance15;
            credit.Format = "0.00";
            credit.Header.Caption = "Crédit";
            credit.Header.VisiblePosition = 8;
            credit.Width = 100;
            ec_lettrage.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_lettrage.Header.VisiblePosition = 9;
            ec_lettrage.Hidden = true;
            ec_date_let.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_date_let.Header.VisiblePosition = 10;
            ec_date_let.Hidden = true;
            ec_date_util.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_date_util.Header.Caption = "Date saisie";
            ec_date_util.Header.VisiblePosition = 22;
            ec_date_util.Hidden = true;
            let.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            let.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Center";
            let.CellAppearance = appearance16;
            let.Header.Caption = "LL";
            let.Header.VisiblePosition = 11;
            let.Width = 45;
            pc_intitule.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            pc_intitule.Header.Caption = "Intitulé";
            pc_intitule.Header.VisiblePosition = 4;
            pc_intitule.Width = 165;
            ec_lt.Header.VisiblePosition = 12;
            ec_lt.Hidden = true;
            ec_util.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_util.Header.Caption = "Util";
            ec_util.Header.VisiblePosition = 23;
            ec_util.Hidden = true;
            ec_ag.Header.VisiblePosition = 13;
            ec_ag.Hidden = true;
            ec_date_valid.Header.VisiblePosition = 15;
            ec_date_valid.Hidden = true;
            ec_date_piece.Header.VisiblePosition = 16;
            ec_date_piece.Hidden = true;
            ec_num_ecr.Header.VisiblePosition = 17;
            ec_num_ecr.Hidden = true;
            ec_export.Header.VisiblePosition = 19;
            ec_export.Hidden = true;
            ec_origine.Header.VisiblePosition = 20;
            ec_origine.Hidden = true;
            ec_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_id.Header.Caption = "ID";
            ec_id.Header.VisiblePosition = 24;
            ec_id.Hidden = true;
            ec_id.Width = 180;
            ec_exo_cpt.Header.VisiblePosition = 21;
            ec_exo_cpt.Hidden = true;
            ec_cli.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ec_cli.Header.VisiblePosition = 14;
            ec_cli.Hidden = true;
            Solde.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Right";
            Solde.CellAppearance = appearance22;
            Solde.DataType = typeof(decimal);
            Solde.Header.VisiblePosition = 18;
            Solde.Hidden = true;
            Solde.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ec_poste,
            ec_date_ecr,
            ec_journal,
            ec_code_ana,
            ec_libelle,
            ec_ref,
            debit,
            credit,
            ec_lettrage,
            ec_date_let,
            ec_date_util,
            let,
            pc_intitule,
            ec_lt,
            ec_util,
            ec_ag,
            ec_date_valid,
            ec_date_piece,
            ec_num_ecr,
            ec_export,
            ec_origine,
            ec_id,
            ec_exo_cpt,
            ec_cli,
            Solde});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid1.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.ultraGrid1.Location = new System.Drawing.Point(2, 112);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(988, 552);
            this.ultraGrid1.TabIndex = 3;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.UltraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid1_AfterCellUpdate);
            this.ultraGrid1.AfterExitEditMode += new System.EventHandler(this.UltraGrid1_AfterExitEditMode);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate);
            this.ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.UltraGrid1_AfterRowsDeleted);
            this.ultraGrid1.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UltraGrid1_AfterRowInsert);
            this.ultraGrid1.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.UltraGrid1_BeforeExitEditMode);
            this.ultraGrid1.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid1_BeforeCellUpdate);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            // 
            // visucompteBindingSource
            // 
            this.visucompteBindingSource.DataMember = "visu_compte";
            this.visucompteBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // visu_compteTableAdapter
            // 
            this.visu_compteTableAdapter.ClearBeforeFill = true;
            // 
            // Form_visu_journal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.KeyPreview = true;
            this.Name = "Form_visu_journal";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "VISUALISATION D\'UN JOURNAL";
            this.Load += new System.EventHandler(this.Form_visu_journal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_visu_journal_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.totaux_panel2.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visucompteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.visucompteBindingSource.Sort = "ec_ref asc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
