namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_aide_calcul_indeminte_cp
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_aide_calcul_indeminte_cp));
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remuneration_paye", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_debut_periode");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_fin_periode");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_num_sala");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_num_emploi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_cp_acquis");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_heures_base");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_total_heures");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_A");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_B");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_C");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_brut");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_imposable");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_net");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_nb_heures_sup");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_mt_heures_sup");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_base");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.col_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.elements_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.annul_date_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.calculs_panel1 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mt_cp_sal_base_textBox1 = new System.Windows.Forms.TextBox();
            this.salaire_base_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.maintien_panel1 = new System.Windows.Forms.Panel();
            this.mt_cp_maintien_textBox1 = new System.Windows.Forms.TextBox();
            this.brut_M_1_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.nbj_cp_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.calcul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.calcul10e_panel2 = new System.Windows.Forms.Panel();
            this.mt_cps_10e_textBox1 = new System.Windows.Forms.TextBox();
            this.salaire_brut_10_ultraLabel14 = new System.Windows.Forms.TextBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.remunerationpayeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_paye = new BraleZo.ComptaPaye.DIVERS.DataSet_paye();
            this.remuneration_payeTableAdapter = new BraleZo.ComptaPaye.DIVERS.DataSet_payeTableAdapters.remuneration_payeTableAdapter();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.calculs_panel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.maintien_panel1.SuspendLayout();
            this.calcul10e_panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remunerationpayeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.toolStripSeparator1,
            this.col_toolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1004, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // col_toolStripButton1
            // 
            this.col_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.col_toolStripButton1.Name = "col_toolStripButton1";
            this.col_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.col_toolStripButton1.Text = "Colonnes";
            this.col_toolStripButton1.Click += new System.EventHandler(this.Col_toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.elements_toolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(305, 22);
            this.toolStripDropDownButton1.Text = "Elements à prendre en compte et à exclure";
            // 
            // elements_toolStripMenuItem1
            // 
            this.elements_toolStripMenuItem1.Name = "elements_toolStripMenuItem1";
            this.elements_toolStripMenuItem1.Size = new System.Drawing.Size(665, 22);
            this.elements_toolStripMenuItem1.Text = "Toutes les sommes ayant le caractère de salaire ou d\'accessoire du salaire sont à i" +
                "nclure :";
            // 
            // ultraGroupBox4
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance25.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance25;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.annul_date_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.valid_date_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1004, 100);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "FILTRES";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(855, 20);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "* Vous pouvez double cliquer sur une ligne pour afficher le bulletin de la periode" +
                " correspondante";
            // 
            // ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(855, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "* La colonne BRUT est modifiable pour pouvoir supprimer les primes exceptionnelle" +
                "s , 13e mois, interessement...";
            // 
            // annul_date_ultraButton2
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_date_ultraButton2.Appearance = appearance7;
            this.annul_date_ultraButton2.Location = new System.Drawing.Point(656, 21);
            this.annul_date_ultraButton2.Name = "annul_date_ultraButton2";
            this.annul_date_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_date_ultraButton2.TabIndex = 53;
            this.annul_date_ultraButton2.Text = "Annuler";
            this.annul_date_ultraButton2.Click += new System.EventHandler(this.Annul_date_ultraButton2_Click);
            // 
            // valid_date_ultraButton1
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance4.Image")));
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_date_ultraButton1.Appearance = appearance9;
            this.valid_date_ultraButton1.Location = new System.Drawing.Point(495, 21);
            this.valid_date_ultraButton1.Name = "valid_date_ultraButton1";
            this.valid_date_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_date_ultraButton1.TabIndex = 52;
            this.valid_date_ultraButton1.Text = "Valider";
            this.valid_date_ultraButton1.Click += new System.EventHandler(this.Valid_date_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2020, 3, 30, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(314, 21);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 51;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2020, 3, 30, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance41;
            this.ultraLabel2.Location = new System.Drawing.Point(280, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel2.TabIndex = 52;
            this.ultraLabel2.Text = "au :";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2020, 3, 30, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(144, 21);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 50;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2020, 3, 30, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance51;
            this.ultraLabel1.Location = new System.Drawing.Point(105, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // ultraGroupBox2
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance31.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance31;
            this.ultraGroupBox2.Controls.Add(this.calculs_panel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 127);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1004, 537);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // calculs_panel1
            // 
            this.calculs_panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calculs_panel1.BackColor = System.Drawing.Color.Transparent;
            this.calculs_panel1.Controls.Add(this.panel1);
            this.calculs_panel1.Controls.Add(this.valid_ultraButton1);
            this.calculs_panel1.Controls.Add(this.maintien_panel1);
            this.calculs_panel1.Controls.Add(this.nbj_cp_textBox1);
            this.calculs_panel1.Controls.Add(this.ultraLabel6);
            this.calculs_panel1.Controls.Add(this.calcul_ultraButton1);
            this.calculs_panel1.Controls.Add(this.calcul10e_panel2);
            this.calculs_panel1.Location = new System.Drawing.Point(6, 401);
            this.calculs_panel1.Name = "calculs_panel1";
            this.calculs_panel1.Size = new System.Drawing.Size(992, 129);
            this.calculs_panel1.TabIndex = 50;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mt_cp_sal_base_textBox1);
            this.panel1.Controls.Add(this.salaire_base_textBox2);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.ultraLabel17);
            this.panel1.Location = new System.Drawing.Point(625, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 123);
            this.panel1.TabIndex = 62;
            // 
            // mt_cp_sal_base_textBox1
            // 
            this.mt_cp_sal_base_textBox1.Location = new System.Drawing.Point(115, 92);
            this.mt_cp_sal_base_textBox1.Name = "mt_cp_sal_base_textBox1";
            this.mt_cp_sal_base_textBox1.Size = new System.Drawing.Size(90, 26);
            this.mt_cp_sal_base_textBox1.TabIndex = 59;
            this.mt_cp_sal_base_textBox1.Text = "0.00";
            this.mt_cp_sal_base_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salaire_base_textBox2
            // 
            this.salaire_base_textBox2.Location = new System.Drawing.Point(115, 63);
            this.salaire_base_textBox2.Name = "salaire_base_textBox2";
            this.salaire_base_textBox2.Size = new System.Drawing.Size(90, 26);
            this.salaire_base_textBox2.TabIndex = 53;
            this.salaire_base_textBox2.Text = "0.00";
            this.salaire_base_textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel13
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance12;
            this.ultraLabel13.Location = new System.Drawing.Point(7, 95);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel13.TabIndex = 58;
            this.ultraLabel13.Text = "Montant CPs :";
            // 
            // ultraLabel14
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Location = new System.Drawing.Point(7, 66);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel14.TabIndex = 57;
            this.ultraLabel14.Text = "Salaire base :";
            // 
            // ultraLabel16
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance17;
            this.ultraLabel16.Location = new System.Drawing.Point(3, 24);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(165, 36);
            this.ultraLabel16.TabIndex = 56;
            this.ultraLabel16.Text = "Salaire base* (nbre jours cp ouvrables/26) ";
            // 
            // ultraLabel17
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.FontData.UnderlineAsString = "True";
            this.ultraLabel17.Appearance = appearance18;
            this.ultraLabel17.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(192, 23);
            this.ultraLabel17.TabIndex = 50;
            this.ultraLabel17.Text = "Salaire de base";
            // 
            // valid_ultraButton1
            // 
            appearance15.Image = ((object)(resources.GetObject("appearance21.Image")));
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance15;
            this.valid_ultraButton1.Location = new System.Drawing.Point(841, 6);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(144, 117);
            this.valid_ultraButton1.TabIndex = 61;
            this.valid_ultraButton1.Text = "Valider Montants pour élements de paye (congés pas ICCP )";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // maintien_panel1
            // 
            this.maintien_panel1.Controls.Add(this.mt_cp_maintien_textBox1);
            this.maintien_panel1.Controls.Add(this.brut_M_1_textBox2);
            this.maintien_panel1.Controls.Add(this.ultraLabel8);
            this.maintien_panel1.Controls.Add(this.ultraLabel9);
            this.maintien_panel1.Controls.Add(this.ultraLabel11);
            this.maintien_panel1.Controls.Add(this.ultraLabel12);
            this.maintien_panel1.Location = new System.Drawing.Point(385, 3);
            this.maintien_panel1.Name = "maintien_panel1";
            this.maintien_panel1.Size = new System.Drawing.Size(236, 123);
            this.maintien_panel1.TabIndex = 60;
            // 
            // mt_cp_maintien_textBox1
            // 
            this.mt_cp_maintien_textBox1.Location = new System.Drawing.Point(140, 92);
            this.mt_cp_maintien_textBox1.Name = "mt_cp_maintien_textBox1";
            this.mt_cp_maintien_textBox1.Size = new System.Drawing.Size(90, 26);
            this.mt_cp_maintien_textBox1.TabIndex = 59;
            this.mt_cp_maintien_textBox1.Text = "0.00";
            this.mt_cp_maintien_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // brut_M_1_textBox2
            // 
            this.brut_M_1_textBox2.Location = new System.Drawing.Point(140, 63);
            this.brut_M_1_textBox2.Name = "brut_M_1_textBox2";
            this.brut_M_1_textBox2.Size = new System.Drawing.Size(90, 26);
            this.brut_M_1_textBox2.TabIndex = 53;
            this.brut_M_1_textBox2.Text = "0.00";
            this.brut_M_1_textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel8
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance19;
            this.ultraLabel8.Location = new System.Drawing.Point(7, 95);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel8.TabIndex = 58;
            this.ultraLabel8.Text = "Montant CPs :";
            // 
            // ultraLabel9
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance20;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 66);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel9.TabIndex = 57;
            this.ultraLabel9.Text = "Salaire brut M-1 :";
            // 
            // ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.Location = new System.Drawing.Point(3, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(230, 36);
            this.ultraLabel11.TabIndex = 56;
            this.ultraLabel11.Text = "Salaire brut (M-1) * (nbre jours cp ouvrables/26) ";
            // 
            // ultraLabel12
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.UnderlineAsString = "True";
            this.ultraLabel12.Appearance = appearance3;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(276, 23);
            this.ultraLabel12.TabIndex = 50;
            this.ultraLabel12.Text = "Maintien de salaire";
            // 
            // nbj_cp_textBox1
            // 
            this.nbj_cp_textBox1.Location = new System.Drawing.Point(10, 61);
            this.nbj_cp_textBox1.Name = "nbj_cp_textBox1";
            this.nbj_cp_textBox1.Size = new System.Drawing.Size(70, 26);
            this.nbj_cp_textBox1.TabIndex = 59;
            this.nbj_cp_textBox1.Text = "0.00";
            this.nbj_cp_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Location = new System.Drawing.Point(10, 11);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(109, 37);
            this.ultraLabel6.TabIndex = 58;
            this.ultraLabel6.Text = "Nbre jours CP (ouvrables) :";
            // 
            // calcul_ultraButton1
            // 
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.calcul_ultraButton1.Appearance = appearance42;
            this.calcul_ultraButton1.Location = new System.Drawing.Point(3, 98);
            this.calcul_ultraButton1.Name = "calcul_ultraButton1";
            this.calcul_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.calcul_ultraButton1.TabIndex = 57;
            this.calcul_ultraButton1.Text = "Recalculer";
            this.calcul_ultraButton1.Click += new System.EventHandler(this.Calcul_ultraButton1_Click);
            // 
            // calcul10e_panel2
            // 
            this.calcul10e_panel2.Controls.Add(this.mt_cps_10e_textBox1);
            this.calcul10e_panel2.Controls.Add(this.salaire_brut_10_ultraLabel14);
            this.calcul10e_panel2.Controls.Add(this.ultraLabel7);
            this.calcul10e_panel2.Controls.Add(this.ultraLabel5);
            this.calcul10e_panel2.Controls.Add(this.ultraLabel10);
            this.calcul10e_panel2.Controls.Add(this.ultraLabel15);
            this.calcul10e_panel2.Location = new System.Drawing.Point(125, 3);
            this.calcul10e_panel2.Name = "calcul10e_panel2";
            this.calcul10e_panel2.Size = new System.Drawing.Size(263, 123);
            this.calcul10e_panel2.TabIndex = 56;
            // 
            // mt_cps_10e_textBox1
            // 
            this.mt_cps_10e_textBox1.Location = new System.Drawing.Point(163, 92);
            this.mt_cps_10e_textBox1.Name = "mt_cps_10e_textBox1";
            this.mt_cps_10e_textBox1.Size = new System.Drawing.Size(90, 26);
            this.mt_cps_10e_textBox1.TabIndex = 59;
            this.mt_cps_10e_textBox1.Text = "0.00";
            this.mt_cps_10e_textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salaire_brut_10_ultraLabel14
            // 
            this.salaire_brut_10_ultraLabel14.Location = new System.Drawing.Point(163, 63);
            this.salaire_brut_10_ultraLabel14.Name = "salaire_brut_10_ultraLabel14";
            this.salaire_brut_10_ultraLabel14.Size = new System.Drawing.Size(90, 26);
            this.salaire_brut_10_ultraLabel14.TabIndex = 53;
            this.salaire_brut_10_ultraLabel14.Text = "0.00";
            this.salaire_brut_10_ultraLabel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel7
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance43;
            this.ultraLabel7.Location = new System.Drawing.Point(7, 95);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel7.TabIndex = 58;
            this.ultraLabel7.Text = "Montant CPs :";
            // 
            // ultraLabel5
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance44;
            this.ultraLabel5.Location = new System.Drawing.Point(7, 66);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel5.TabIndex = 57;
            this.ultraLabel5.Text = "Salaire brut annuel :";
            // 
            // ultraLabel10
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance45;
            this.ultraLabel10.Location = new System.Drawing.Point(3, 24);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(235, 36);
            this.ultraLabel10.TabIndex = 56;
            this.ultraLabel10.Text = "(Salaire brut annuel /10) * (nbre jours cp ouvrables/30) ";
            // 
            // ultraLabel15
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.UnderlineAsString = "True";
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(224, 23);
            this.ultraLabel15.TabIndex = 50;
            this.ultraLabel15.Text = "Calcul du 10e sur période réf";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.remunerationpayeBindingSource;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            appearance14.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance14;
            ultraGridColumn1.Header.VisiblePosition = 12;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance22.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance22;
            ultraGridColumn2.Header.Caption = "DEBUT";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance23.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance23;
            ultraGridColumn3.Header.Caption = "FIN";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.VisiblePosition = 14;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 15;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance24;
            ultraGridColumn6.Header.Caption = "CP";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 58;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance27;
            ultraGridColumn7.Header.Caption = "H. BASE";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 104;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance28;
            ultraGridColumn8.Header.Caption = "TOT. H";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance29;
            ultraGridColumn9.Header.Caption = "Tr. A";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance30;
            ultraGridColumn10.Header.Caption = "Tr. B";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 90;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance32;
            ultraGridColumn11.Header.Caption = "Tr. C";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 90;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance33;
            ultraGridColumn12.Header.Caption = "BRUT";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 105;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance34;
            ultraGridColumn13.Header.Caption = "IMPO.";
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Width = 105;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance35;
            ultraGridColumn14.Header.Caption = "NET";
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Width = 105;
            ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn15.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance36;
            ultraGridColumn15.Header.Caption = "H.SUP";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Width = 90;
            ultraGridColumn16.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn16.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance37;
            ultraGridColumn16.Header.Caption = "Mt. H.SUP";
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn16.Width = 110;
            ultraGridColumn17.Header.VisiblePosition = 16;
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
            ultraGridColumn17});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.White;
            appearance39.TextHAlignAsString = "Left";
            appearance39.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance39;
            appearance48.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance48;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 28;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dash;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(992, 393);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.AfterRowsDeleted += new System.EventHandler(this.UltraGrid_AfterRowsDeleted);
            this.ultraGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.UltraGrid_BeforeCellUpdate);
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            this.ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid_DoubleClickCell);
            this.ultraGrid.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.UltraGrid_DoubleClickHeader);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // remunerationpayeBindingSource
            // 
            this.remunerationpayeBindingSource.DataMember = "remuneration_paye";
            this.remunerationpayeBindingSource.DataSource = this.dataSet_paye;
            // 
            // dataSet_paye
            // 
            this.dataSet_paye.DataSetName = "dataSet_paye";
            this.dataSet_paye.EnforceConstraints = false;
            this.dataSet_paye.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // remuneration_payeTableAdapter
            // 
            this.remuneration_payeTableAdapter.ClearBeforeFill = true;
            // 
            // Form_aide_calcul_indeminte_cp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.KeyPreview = true;
            this.Name = "Form_aide_calcul_indeminte_cp";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REMUNERATION ET COTISATIONS";
            this.Load += new System.EventHandler(this.Form_cot_sal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_cot_sal_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.calculs_panel1.ResumeLayout(false);
            this.calculs_panel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.maintien_panel1.ResumeLayout(false);
            this.maintien_panel1.PerformLayout();
            this.calcul10e_panel2.ResumeLayout(false);
            this.calcul10e_panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remunerationpayeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_paye)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private BraleZo.ComptaPaye.DIVERS.DataSet_paye dataSet_paye;
        private System.Windows.Forms.BindingSource remunerationpayeBindingSource;
        private BraleZo.ComptaPaye.DIVERS.DataSet_payeTableAdapters.remuneration_payeTableAdapter remuneration_payeTableAdapter;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        public Infragistics.Win.Misc.UltraButton annul_date_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_date_ultraButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton col_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel calculs_panel1;
        private System.Windows.Forms.Panel calcul10e_panel2;
        private System.Windows.Forms.TextBox salaire_brut_10_ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        public Infragistics.Win.Misc.UltraButton calcul_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel maintien_panel1;
        private System.Windows.Forms.TextBox mt_cp_maintien_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox brut_M_1_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.TextBox nbj_cp_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private System.Windows.Forms.TextBox mt_cps_10e_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem elements_toolStripMenuItem1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox mt_cp_sal_base_textBox1;
        private System.Windows.Forms.TextBox salaire_base_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
    }
}
