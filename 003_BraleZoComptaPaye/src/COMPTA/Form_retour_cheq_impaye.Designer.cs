namespace BraleZo.ComptaPaye.COMPTA
{
    partial class Form_retour_cheq_impaye
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_retour_cheq_impaye));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liste_noire", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_cheque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_impaye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_date_paye");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ln_compte");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.banque_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.compteultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_panel4 = new System.Windows.Forms.Panel();
            this.tva_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.frais_ht_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.banq_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.montant_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cheq_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.quest_panel = new System.Windows.Forms.Panel();
            this.cli_ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.quest_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.nom_panel = new System.Windows.Forms.Panel();
            this.nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ImprtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.voircpttoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.infostoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listenoireBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.compta_paye_DataSet = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.liste_noireTableAdapter = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.liste_noireTableAdapter();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compteultraTextEditor1)).BeginInit();
            this.tva_panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banq_ultraTextEditor1)).BeginInit();
            this.quest_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quest_ultraTextEditor1)).BeginInit();
            this.nom_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).BeginInit();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listenoireBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.banque_ultraLabel1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 36);
            this.panel1.TabIndex = 0;
            // 
            // banque_ultraLabel1
            // 
            this.banque_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.banque_ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.banque_ultraLabel1.Name = "banque_ultraLabel1";
            this.banque_ultraLabel1.Size = new System.Drawing.Size(607, 23);
            this.banque_ultraLabel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.quest_panel);
            this.panel2.Controls.Add(this.nom_panel);
            this.panel2.Location = new System.Drawing.Point(3, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(666, 300);
            this.panel2.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 241);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(649, 46);
            this.ultraLabel9.TabIndex = 24;
            this.ultraLabel9.Text = "Frais facturés au client : additionner le total des frais TTC au montant du chèque et laisser la zone frais vide";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.compteultraTextEditor1);
            this.panel3.Controls.Add(this.ultraLabel10);
            this.panel3.Controls.Add(this.tva_panel4);
            this.panel3.Controls.Add(this.frais_ht_ultraMaskedEdit1);
            this.panel3.Controls.Add(this.ultraLabel7);
            this.panel3.Controls.Add(this.date_ultraMaskedEdit1);
            this.panel3.Controls.Add(this.ultraLabel6);
            this.panel3.Controls.Add(this.banq_ultraTextEditor1);
            this.panel3.Controls.Add(this.ultraLabel5);
            this.panel3.Controls.Add(this.montant_ultraMaskedEdit1);
            this.panel3.Controls.Add(this.ultraLabel2);
            this.panel3.Controls.Add(this.cheq_ultraMaskedEdit1);
            this.panel3.Controls.Add(this.ultraLabel1);
            this.panel3.Location = new System.Drawing.Point(3, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(663, 157);
            this.panel3.TabIndex = 23;
            // 
            // compteultraTextEditor1
            // 
            this.compteultraTextEditor1.Location = new System.Drawing.Point(384, 59);
            this.compteultraTextEditor1.MaxLength = 15;
            this.compteultraTextEditor1.Name = "compteultraTextEditor1";
            this.compteultraTextEditor1.Size = new System.Drawing.Size(268, 31);
            this.compteultraTextEditor1.TabIndex = 13;
            this.compteultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompteultraTextEditor1_KeyDown);
            // 
            // ultraLabel10
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Location = new System.Drawing.Point(289, 63);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(89, 27);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Compte :";
            // 
            // tva_panel4
            // 
            this.tva_panel4.Controls.Add(this.tva_ultraMaskedEdit1);
            this.tva_panel4.Controls.Add(this.ultraLabel8);
            this.tva_panel4.Location = new System.Drawing.Point(317, 96);
            this.tva_panel4.Name = "tva_panel4";
            this.tva_panel4.Size = new System.Drawing.Size(211, 57);
            this.tva_panel4.TabIndex = 11;
            this.tva_panel4.Visible = false;
            // 
            // tva_ultraMaskedEdit1
            // 
            this.tva_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tva_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.tva_ultraMaskedEdit1.Location = new System.Drawing.Point(67, 13);
            this.tva_ultraMaskedEdit1.Name = "tva_ultraMaskedEdit1";
            this.tva_ultraMaskedEdit1.Size = new System.Drawing.Size(73, 29);
            this.tva_ultraMaskedEdit1.TabIndex = 6;
            this.tva_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tva_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(5, 17);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(56, 23);
            this.ultraLabel8.TabIndex = 10;
            this.ultraLabel8.Text = "TVA :";
            // 
            // frais_ht_ultraMaskedEdit1
            // 
            this.frais_ht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.frais_ht_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.frais_ht_ultraMaskedEdit1.Location = new System.Drawing.Point(175, 109);
            this.frais_ht_ultraMaskedEdit1.Name = "frais_ht_ultraMaskedEdit1";
            this.frais_ht_ultraMaskedEdit1.Size = new System.Drawing.Size(93, 29);
            this.frais_ht_ultraMaskedEdit1.TabIndex = 5;
            this.frais_ht_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frais_ht_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel7
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(2, 113);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Montant Frais H.T :";
            // 
            // date_ultraMaskedEdit1
            // 
            this.date_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.date_ultraMaskedEdit1.InputMask = "{LOC}dd/mm/yyyy";
            this.date_ultraMaskedEdit1.Location = new System.Drawing.Point(161, 63);
            this.date_ultraMaskedEdit1.Name = "date_ultraMaskedEdit1";
            this.date_ultraMaskedEdit1.Size = new System.Drawing.Size(107, 29);
            this.date_ultraMaskedEdit1.TabIndex = 4;
            this.date_ultraMaskedEdit1.Text = "//";
            this.date_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_ultraMaskedEdit1_KeyDown);
            this.date_ultraMaskedEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.Date_ultraMaskedEdit1_Validating);
            // 
            // ultraLabel6
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(2, 67);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(156, 23);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Date Opération  :";
            // 
            // banq_ultraTextEditor1
            // 
            this.banq_ultraTextEditor1.Location = new System.Drawing.Point(384, 13);
            this.banq_ultraTextEditor1.MaxLength = 4;
            this.banq_ultraTextEditor1.Name = "banq_ultraTextEditor1";
            this.banq_ultraTextEditor1.Size = new System.Drawing.Size(73, 31);
            this.banq_ultraTextEditor1.TabIndex = 2;
            this.banq_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Banq_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(293, 17);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(85, 27);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Banque :";
            // 
            // montant_ultraMaskedEdit1
            // 
            this.montant_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.montant_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.montant_ultraMaskedEdit1.Location = new System.Drawing.Point(559, 13);
            this.montant_ultraMaskedEdit1.Name = "montant_ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.Size = new System.Drawing.Size(93, 29);
            this.montant_ultraMaskedEdit1.TabIndex = 3;
            this.montant_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.montant_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Montant_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(463, 17);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Montant :";
            // 
            // cheq_ultraMaskedEdit1
            // 
            this.cheq_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.cheq_ultraMaskedEdit1.InputMask = "nnnnnnnn";
            this.cheq_ultraMaskedEdit1.Location = new System.Drawing.Point(122, 13);
            this.cheq_ultraMaskedEdit1.Name = "cheq_ultraMaskedEdit1";
            this.cheq_ultraMaskedEdit1.Size = new System.Drawing.Size(146, 29);
            this.cheq_ultraMaskedEdit1.TabIndex = 1;
            this.cheq_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.cheq_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cheq_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(2, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(114, 27);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "N° Chèque :";
            // 
            // quest_panel
            // 
            this.quest_panel.Controls.Add(this.cli_ultraLabel5);
            this.quest_panel.Controls.Add(this.quest_ultraTextEditor1);
            this.quest_panel.Controls.Add(this.ultraLabel4);
            this.quest_panel.Location = new System.Drawing.Point(3, 3);
            this.quest_panel.Name = "quest_panel";
            this.quest_panel.Size = new System.Drawing.Size(360, 69);
            this.quest_panel.TabIndex = 22;
            // 
            // cli_ultraLabel5
            // 
            this.cli_ultraLabel5.Location = new System.Drawing.Point(3, 39);
            this.cli_ultraLabel5.Name = "cli_ultraLabel5";
            this.cli_ultraLabel5.Size = new System.Drawing.Size(350, 27);
            this.cli_ultraLabel5.TabIndex = 4;
            // 
            // quest_ultraTextEditor1
            // 
            appearance9.TextHAlignAsString = "Center";
            this.quest_ultraTextEditor1.Appearance = appearance9;
            this.quest_ultraTextEditor1.Location = new System.Drawing.Point(193, 5);
            this.quest_ultraTextEditor1.MaxLength = 1;
            this.quest_ultraTextEditor1.Name = "quest_ultraTextEditor1";
            this.quest_ultraTextEditor1.Size = new System.Drawing.Size(25, 31);
            this.quest_ultraTextEditor1.TabIndex = 3;
            this.quest_ultraTextEditor1.TextChanged += new System.EventHandler(this.Quest_ultraTextEditor1_TextChanged);
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(184, 31);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Client de passage ?";
            // 
            // nom_panel
            // 
            this.nom_panel.Controls.Add(this.nom_ultraTextEditor1);
            this.nom_panel.Controls.Add(this.ultraLabel3);
            this.nom_panel.Location = new System.Drawing.Point(369, 3);
            this.nom_panel.Name = "nom_panel";
            this.nom_panel.Size = new System.Drawing.Size(297, 69);
            this.nom_panel.TabIndex = 21;
            this.nom_panel.Visible = false;
            // 
            // nom_ultraTextEditor1
            // 
            this.nom_ultraTextEditor1.Location = new System.Drawing.Point(85, 9);
            this.nom_ultraTextEditor1.MaxLength = 40;
            this.nom_ultraTextEditor1.Name = "nom_ultraTextEditor1";
            this.nom_ultraTextEditor1.Size = new System.Drawing.Size(194, 31);
            this.nom_ultraTextEditor1.TabIndex = 4;
            this.nom_ultraTextEditor1.TextChanged += new System.EventHandler(this.Nom_ultraTextEditor1_TextChanged);
            this.nom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(18, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(61, 27);
            this.ultraLabel3.TabIndex = 1;
            this.ultraLabel3.Text = "Nom :";
            // 
            // conf_panel1
            // 
            this.conf_panel1.Controls.Add(this.ultraGroupBox1);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(0, 397);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(984, 46);
            this.conf_panel1.TabIndex = 18;
            this.conf_panel1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance12;
            this.ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(984, 46);
            this.ultraGroupBox1.TabIndex = 48;
            // 
            // annul_ultraButton2
            // 
            appearance13.Image = resources.GetObject("appearance20.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance13;
            this.annul_ultraButton2.Location = new System.Drawing.Point(333, 9);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            appearance14.Image = resources.GetObject("appearance21.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance14;
            this.valid_ultraButton1.Location = new System.Drawing.Point(535, 9);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance15;
            this.ultraGroupBox3.Controls.Add(this.splitContainer1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(984, 372);
            this.ultraGroupBox3.TabIndex = 47;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(978, 369);
            this.splitContainer1.SplitterDistance = 674;
            this.splitContainer1.TabIndex = 2;
            // 
            // ultraGroupBox2
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.Black;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance16;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(300, 369);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.listenoireBindingSource;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            appearance17.BorderColor2 = System.Drawing.Color.White;
            appearance17.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance17;
            ultraGridColumn1.Header.Caption = "n° Client";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 71;
            ultraGridColumn2.Header.Caption = "NOM";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "CHEQUE";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.Caption = "Montant";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn5.Header.Caption = "Id";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.Caption = "Impayé";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.Caption = "Payé";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.Caption = "Actif";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "Compte";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance19.BackColor = System.Drawing.Color.DimGray;
            appearance19.BackColor2 = System.Drawing.Color.Black;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.ForeColor = System.Drawing.Color.White;
            appearance19.TextHAlignAsString = "Left";
            appearance19.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance22.BackColor = System.Drawing.Color.Orange;
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance22.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(288, 353);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            this.ultraGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UltraGrid_MouseClick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ImprtoolStripButton1,
            this.toolStripSeparator1,
            this.voircpttoolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            this.toolStrip1.TabIndex = 48;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ImprtoolStripButton1
            // 
            this.ImprtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ImprtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ImprtoolStripButton1.Image")));
            this.ImprtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImprtoolStripButton1.Name = "ImprtoolStripButton1";
            this.ImprtoolStripButton1.Size = new System.Drawing.Size(185, 22);
            this.ImprtoolStripButton1.Text = "Editer courrier de relance (ctrl+P)";
            this.ImprtoolStripButton1.Click += new System.EventHandler(this.ImprtoolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // voircpttoolStripButton1
            // 
            this.voircpttoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.voircpttoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("voircpttoolStripButton1.Image")));
            this.voircpttoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.voircpttoolStripButton1.Name = "voircpttoolStripButton1";
            this.voircpttoolStripButton1.Size = new System.Drawing.Size(190, 22);
            this.voircpttoolStripButton1.Text = "Voir compte des chèques impayés";
            this.voircpttoolStripButton1.Click += new System.EventHandler(this.VoircpttoolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infostoolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(46, 22);
            this.toolStripDropDownButton1.Text = "Infos";
            // 
            // infostoolStripMenuItem1
            // 
            this.infostoolStripMenuItem1.Name = "infostoolStripMenuItem1";
            this.infostoolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.infostoolStripMenuItem1.Text = "infotoolStripMenuItem1";
            // 
            // listenoireBindingSource
            // 
            this.listenoireBindingSource.DataMember = "liste_noire";
            this.listenoireBindingSource.DataSource = this.compta_paye_DataSet;
            // 
            // compta_paye_DataSet
            // 
            this.compta_paye_DataSet.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet.EnforceConstraints = false;
            this.compta_paye_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // liste_noireTableAdapter
            // 
            this.liste_noireTableAdapter.ClearBeforeFill = true;
            // 
            // Form_retour_cheq_impaye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(984, 443);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.conf_panel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_retour_cheq_impaye";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RETOUR CHEQUE CLIENT IMPAYE";
            this.Load += new System.EventHandler(this.Form_retour_cheq_impaye_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_retour_cheq_impaye_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compteultraTextEditor1)).EndInit();
            this.tva_panel4.ResumeLayout(false);
            this.tva_panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.banq_ultraTextEditor1)).EndInit();
            this.quest_panel.ResumeLayout(false);
            this.quest_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.quest_ultraTextEditor1)).EndInit();
            this.nom_panel.ResumeLayout(false);
            this.nom_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).EndInit();
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listenoireBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel banque_ultraLabel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel quest_panel;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor quest_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel nom_panel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor banq_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montant_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cheq_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tva_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit frais_ht_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.Panel tva_panel4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ImprtoolStripButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor compteultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet;
        private System.Windows.Forms.BindingSource listenoireBindingSource;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.liste_noireTableAdapter liste_noireTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton voircpttoolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem infostoolStripMenuItem1;
    }
}
