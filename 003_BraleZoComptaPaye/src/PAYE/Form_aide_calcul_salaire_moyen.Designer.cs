namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_aide_calcul_salaire_moyen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_aide_calcul_salaire_moyen));
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remuneration_paye", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_debut_periode");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paye_fin_periode");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_num_sala");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_num_emploi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_cp_acquis");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_heures_base");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_total_heures");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_A");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_B");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_tranche_C");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_brut");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_imposable");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_net");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_nb_heures_sup");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_mt_heures_sup");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cotsal_salaire_base");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.col_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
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
            this.calcul_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.m3_panel2 = new System.Windows.Forms.Panel();
            this.heures_moy_3_ultraLabel10 = new System.Windows.Forms.TextBox();
            this.taux_horaire_70_3_ultraLabel12 = new System.Windows.Forms.TextBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.taux_horaire_3_ultraLabel13 = new System.Windows.Forms.TextBox();
            this.salaire_moyen_3_ultraLabel14 = new System.Windows.Forms.TextBox();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.m12_panel1 = new System.Windows.Forms.Panel();
            this.heures_moy_12_ultraLabel10 = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.taux_horaire_70_12_ultraLabel11 = new System.Windows.Forms.TextBox();
            this.taux_horaire_12_ultraLabel10 = new System.Windows.Forms.TextBox();
            this.salaire_moyen_12_ultraLabel6 = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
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
            this.m3_panel2.SuspendLayout();
            this.m12_panel1.SuspendLayout();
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
            this.col_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(988, 25);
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
            // ultraGroupBox4
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance23;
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
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 100);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "FILTRES";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(855, 20);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "* Vous pouvez double cliquer sur une ligne pour afficher le bulletin de la period" +
    "e correspondante";
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 54);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(855, 23);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "* La colonne BRUT est modifiable pour pouvoir supprimer les primes exceptionnelle" +
    "s , 13e mois, interessement...";
            // 
            // annul_date_ultraButton2
            // 
            appearance24.Image = resources.GetObject("appearance23.Image");
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_date_ultraButton2.Appearance = appearance24;
            this.annul_date_ultraButton2.Location = new System.Drawing.Point(656, 21);
            this.annul_date_ultraButton2.Name = "annul_date_ultraButton2";
            this.annul_date_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_date_ultraButton2.TabIndex = 53;
            this.annul_date_ultraButton2.Text = "Annuler";
            this.annul_date_ultraButton2.Click += new System.EventHandler(this.Annul_date_ultraButton2_Click);
            // 
            // valid_date_ultraButton1
            // 
            appearance16.Image = resources.GetObject("appearance24.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_date_ultraButton1.Appearance = appearance16;
            this.valid_date_ultraButton1.Location = new System.Drawing.Point(495, 21);
            this.valid_date_ultraButton1.Name = "valid_date_ultraButton1";
            this.valid_date_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_date_ultraButton1.TabIndex = 52;
            this.valid_date_ultraButton1.Text = "Valider";
            this.valid_date_ultraButton1.Click += new System.EventHandler(this.Valid_date_ultraButton1_Click);
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2021, 4, 6, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(314, 21);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 51;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2021, 4, 6, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel2
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(280, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel2.TabIndex = 52;
            this.ultraLabel2.Text = "au :";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2021, 4, 6, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(144, 21);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.deb_ultraDateTimeEditor1.TabIndex = 50;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2021, 4, 6, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Deb_ultraDateTimeEditor1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(105, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Du :";
            // 
            // ultraGroupBox2
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance14;
            this.ultraGroupBox2.Controls.Add(this.calculs_panel1);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 127);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(988, 537);
            this.ultraGroupBox2.TabIndex = 54;
            // 
            // calculs_panel1
            // 
            this.calculs_panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calculs_panel1.BackColor = System.Drawing.Color.Transparent;
            this.calculs_panel1.Controls.Add(this.calcul_ultraButton1);
            this.calculs_panel1.Controls.Add(this.m3_panel2);
            this.calculs_panel1.Controls.Add(this.m12_panel1);
            this.calculs_panel1.Controls.Add(this.ultraLabel9);
            this.calculs_panel1.Controls.Add(this.ultraLabel8);
            this.calculs_panel1.Controls.Add(this.ultraLabel7);
            this.calculs_panel1.Location = new System.Drawing.Point(6, 401);
            this.calculs_panel1.Name = "calculs_panel1";
            this.calculs_panel1.Size = new System.Drawing.Size(976, 129);
            this.calculs_panel1.TabIndex = 50;
            // 
            // calcul_ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance28.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.calcul_ultraButton1.Appearance = appearance4;
            this.calcul_ultraButton1.Location = new System.Drawing.Point(836, 6);
            this.calcul_ultraButton1.Name = "calcul_ultraButton1";
            this.calcul_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.calcul_ultraButton1.TabIndex = 57;
            this.calcul_ultraButton1.Text = "Recalculer";
            this.calcul_ultraButton1.Click += new System.EventHandler(this.Calcul_ultraButton1_Click);
            // 
            // m3_panel2
            // 
            this.m3_panel2.Controls.Add(this.heures_moy_3_ultraLabel10);
            this.m3_panel2.Controls.Add(this.taux_horaire_70_3_ultraLabel12);
            this.m3_panel2.Controls.Add(this.ultraLabel11);
            this.m3_panel2.Controls.Add(this.taux_horaire_3_ultraLabel13);
            this.m3_panel2.Controls.Add(this.salaire_moyen_3_ultraLabel14);
            this.m3_panel2.Controls.Add(this.ultraLabel15);
            this.m3_panel2.Location = new System.Drawing.Point(461, 3);
            this.m3_panel2.Name = "m3_panel2";
            this.m3_panel2.Size = new System.Drawing.Size(277, 123);
            this.m3_panel2.TabIndex = 56;
            // 
            // heures_moy_3_ultraLabel10
            // 
            this.heures_moy_3_ultraLabel10.Location = new System.Drawing.Point(172, 38);
            this.heures_moy_3_ultraLabel10.Name = "heures_moy_3_ultraLabel10";
            this.heures_moy_3_ultraLabel10.Size = new System.Drawing.Size(88, 26);
            this.heures_moy_3_ultraLabel10.TabIndex = 59;
            this.heures_moy_3_ultraLabel10.Text = "0.00";
            // 
            // taux_horaire_70_3_ultraLabel12
            // 
            this.taux_horaire_70_3_ultraLabel12.Location = new System.Drawing.Point(3, 96);
            this.taux_horaire_70_3_ultraLabel12.Name = "taux_horaire_70_3_ultraLabel12";
            this.taux_horaire_70_3_ultraLabel12.Size = new System.Drawing.Size(120, 26);
            this.taux_horaire_70_3_ultraLabel12.TabIndex = 55;
            this.taux_horaire_70_3_ultraLabel12.Text = "0.00";
            this.taux_horaire_70_3_ultraLabel12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel11
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Left";
            this.ultraLabel11.Appearance = appearance21;
            this.ultraLabel11.Location = new System.Drawing.Point(130, 38);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel11.TabIndex = 58;
            this.ultraLabel11.Text = "pour";
            // 
            // taux_horaire_3_ultraLabel13
            // 
            this.taux_horaire_3_ultraLabel13.Location = new System.Drawing.Point(3, 67);
            this.taux_horaire_3_ultraLabel13.Name = "taux_horaire_3_ultraLabel13";
            this.taux_horaire_3_ultraLabel13.Size = new System.Drawing.Size(120, 26);
            this.taux_horaire_3_ultraLabel13.TabIndex = 54;
            this.taux_horaire_3_ultraLabel13.Text = "0.00";
            this.taux_horaire_3_ultraLabel13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salaire_moyen_3_ultraLabel14
            // 
            this.salaire_moyen_3_ultraLabel14.Location = new System.Drawing.Point(3, 38);
            this.salaire_moyen_3_ultraLabel14.Name = "salaire_moyen_3_ultraLabel14";
            this.salaire_moyen_3_ultraLabel14.Size = new System.Drawing.Size(120, 26);
            this.salaire_moyen_3_ultraLabel14.TabIndex = 53;
            this.salaire_moyen_3_ultraLabel14.Text = "0.00";
            this.salaire_moyen_3_ultraLabel14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel15
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.FontData.UnderlineAsString = "True";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel15.TabIndex = 50;
            this.ultraLabel15.Text = "Sur les 3 derniers mois :";
            // 
            // m12_panel1
            // 
            this.m12_panel1.Controls.Add(this.heures_moy_12_ultraLabel10);
            this.m12_panel1.Controls.Add(this.ultraLabel6);
            this.m12_panel1.Controls.Add(this.taux_horaire_70_12_ultraLabel11);
            this.m12_panel1.Controls.Add(this.taux_horaire_12_ultraLabel10);
            this.m12_panel1.Controls.Add(this.salaire_moyen_12_ultraLabel6);
            this.m12_panel1.Controls.Add(this.ultraLabel5);
            this.m12_panel1.Location = new System.Drawing.Point(169, 3);
            this.m12_panel1.Name = "m12_panel1";
            this.m12_panel1.Size = new System.Drawing.Size(277, 123);
            this.m12_panel1.TabIndex = 55;
            // 
            // heures_moy_12_ultraLabel10
            // 
            this.heures_moy_12_ultraLabel10.Location = new System.Drawing.Point(175, 38);
            this.heures_moy_12_ultraLabel10.Name = "heures_moy_12_ultraLabel10";
            this.heures_moy_12_ultraLabel10.Size = new System.Drawing.Size(88, 26);
            this.heures_moy_12_ultraLabel10.TabIndex = 57;
            this.heures_moy_12_ultraLabel10.Text = "0.00";
            // 
            // ultraLabel6
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Left";
            this.ultraLabel6.Appearance = appearance19;
            this.ultraLabel6.Location = new System.Drawing.Point(129, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel6.TabIndex = 56;
            this.ultraLabel6.Text = "pour";
            // 
            // taux_horaire_70_12_ultraLabel11
            // 
            this.taux_horaire_70_12_ultraLabel11.Location = new System.Drawing.Point(3, 96);
            this.taux_horaire_70_12_ultraLabel11.Name = "taux_horaire_70_12_ultraLabel11";
            this.taux_horaire_70_12_ultraLabel11.Size = new System.Drawing.Size(120, 26);
            this.taux_horaire_70_12_ultraLabel11.TabIndex = 55;
            this.taux_horaire_70_12_ultraLabel11.Text = "0.00";
            this.taux_horaire_70_12_ultraLabel11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // taux_horaire_12_ultraLabel10
            // 
            this.taux_horaire_12_ultraLabel10.Location = new System.Drawing.Point(3, 67);
            this.taux_horaire_12_ultraLabel10.Name = "taux_horaire_12_ultraLabel10";
            this.taux_horaire_12_ultraLabel10.Size = new System.Drawing.Size(120, 26);
            this.taux_horaire_12_ultraLabel10.TabIndex = 54;
            this.taux_horaire_12_ultraLabel10.Text = "0.00";
            this.taux_horaire_12_ultraLabel10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salaire_moyen_12_ultraLabel6
            // 
            this.salaire_moyen_12_ultraLabel6.Location = new System.Drawing.Point(3, 38);
            this.salaire_moyen_12_ultraLabel6.Name = "salaire_moyen_12_ultraLabel6";
            this.salaire_moyen_12_ultraLabel6.Size = new System.Drawing.Size(120, 26);
            this.salaire_moyen_12_ultraLabel6.TabIndex = 53;
            this.salaire_moyen_12_ultraLabel6.Text = "0.00";
            this.salaire_moyen_12_ultraLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ultraLabel5
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.FontData.UnderlineAsString = "True";
            this.ultraLabel5.Appearance = appearance25;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel5.TabIndex = 50;
            this.ultraLabel5.Text = "Sur les 12 derniers mois :";
            // 
            // ultraLabel9
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance26;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 99);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel9.TabIndex = 54;
            this.ultraLabel9.Text = "70% du taux horaire :";
            // 
            // ultraLabel8
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance27;
            this.ultraLabel8.Location = new System.Drawing.Point(10, 70);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel8.TabIndex = 53;
            this.ultraLabel8.Text = "Taux horaire moyen  :";
            // 
            // ultraLabel7
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance28;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 41);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.TabIndex = 52;
            this.ultraLabel7.Text = "Salaire moyen :";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.remunerationpayeBindingSource;
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance29.BorderColor = System.Drawing.Color.White;
            appearance29.BorderColor2 = System.Drawing.Color.White;
            appearance29.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance29;
            ultraGridColumn1.Header.VisiblePosition = 12;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance30;
            ultraGridColumn2.Header.Caption = "DEBUT";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 110;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance31;
            ultraGridColumn3.Header.Caption = "FIN";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 110;
            ultraGridColumn4.Header.VisiblePosition = 14;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 15;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance32;
            ultraGridColumn6.Header.Caption = "CP";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 58;
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance33;
            ultraGridColumn7.Header.Caption = "H. BASE";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 104;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance34;
            ultraGridColumn8.Header.Caption = "TOT. H";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 91;
            ultraGridColumn9.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance35;
            ultraGridColumn9.Header.Caption = "Tr. A";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn10.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance36.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance36;
            ultraGridColumn10.Header.Caption = "Tr. B";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 90;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance37;
            ultraGridColumn11.Header.Caption = "Tr. C";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 90;
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Header.Caption = "BRUT";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 105;
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance13;
            ultraGridColumn13.Header.Caption = "IMPO.";
            ultraGridColumn13.Header.VisiblePosition = 4;
            ultraGridColumn13.Width = 105;
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance15;
            ultraGridColumn14.Header.Caption = "NET";
            ultraGridColumn14.Header.VisiblePosition = 5;
            ultraGridColumn14.Width = 105;
            ultraGridColumn15.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn15.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn15.CellAppearance = appearance7;
            ultraGridColumn15.Header.Caption = "H.SUP";
            ultraGridColumn15.Header.VisiblePosition = 11;
            ultraGridColumn15.Width = 90;
            ultraGridColumn16.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn16.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance8;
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
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Left";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance20;
            appearance22.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance22;
            appearance38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance38.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.ForeColor = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance38;
            this.ultraGrid.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 28;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance39.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance39;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Deferred;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(976, 393);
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
            // Form_aide_calcul_salaire_moyen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_aide_calcul_salaire_moyen";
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
            this.m3_panel2.ResumeLayout(false);
            this.m3_panel2.PerformLayout();
            this.m12_panel1.ResumeLayout(false);
            this.m12_panel1.PerformLayout();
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
        private DIVERS.DataSet_paye dataSet_paye;
        private System.Windows.Forms.BindingSource remunerationpayeBindingSource;
        private DIVERS.DataSet_payeTableAdapters.remuneration_payeTableAdapter remuneration_payeTableAdapter;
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
        private System.Windows.Forms.Panel m3_panel2;
        private System.Windows.Forms.TextBox taux_horaire_70_3_ultraLabel12;
        private System.Windows.Forms.TextBox taux_horaire_3_ultraLabel13;
        private System.Windows.Forms.TextBox salaire_moyen_3_ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private System.Windows.Forms.Panel m12_panel1;
        private System.Windows.Forms.TextBox taux_horaire_70_12_ultraLabel11;
        private System.Windows.Forms.TextBox taux_horaire_12_ultraLabel10;
        private System.Windows.Forms.TextBox salaire_moyen_12_ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.Misc.UltraButton calcul_ultraButton1;
        private System.Windows.Forms.TextBox heures_moy_3_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox heures_moy_12_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
