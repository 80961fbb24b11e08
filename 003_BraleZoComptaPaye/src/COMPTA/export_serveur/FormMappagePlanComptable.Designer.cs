namespace BraleZo.ComptaPaye.COMPTA.export_serveur
{
            partial class FormMappagePlanComptable
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMappagePlanComptable));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_poste");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_poste_serveur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_libelle_serveur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("longueur", 0);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pc_poste");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pc_intitule");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mc_poste_serveur");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mc_libelle_serveur");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.appliquer_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.label13 = new System.Windows.Forms.Label();
            this.cpt_6_7_8_textBox1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cpt_5_textBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cpt_47_textBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cpt_46_textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cpt_43_textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cpt_42_textBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cpt_402_41_textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cpt_401_textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cpt_1_3_textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.intitule_textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.num_textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.poste_charges_produits_textBox1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.regroupe_tva_checkBox1 = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1122, 25);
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(338, 22);
            this.toolStripButton1.Text = "Copier local vers serveur pour poste serveur vides";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance15;
            this.ultraGroupBox2.Controls.Add(this.ultraExpandableGroupBox3);
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1122, 468);
            this.ultraGroupBox2.TabIndex = 62;
            this.ultraGroupBox2.Click += new System.EventHandler(this.UltraGroupBox2_Click);
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor2 = System.Drawing.Color.White;
            this.ultraExpandableGroupBox3.ContentAreaAppearance = appearance16;
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(1116, 266);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 3);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(1116, 266);
            this.ultraExpandableGroupBox3.TabIndex = 73;
            this.ultraExpandableGroupBox3.Text = "Paramétrage départ";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.regroupe_tva_checkBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.poste_charges_produits_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label14);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.appliquer_ultraButton1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label13);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_6_7_8_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label12);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_5_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label11);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_47_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label10);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_46_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label9);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_43_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label8);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_42_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label7);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_402_41_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label6);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label5);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_401_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label4);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.cpt_1_3_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label3);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.intitule_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label2);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.num_textBox1);
            this.ultraExpandableGroupBoxPanel4.Controls.Add(this.label1);
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 23);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(1110, 240);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // appliquer_ultraButton1
            // 
            appearance17.Image = resources.GetObject("appearance18.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.appliquer_ultraButton1.Appearance = appearance17;
            this.appliquer_ultraButton1.Location = new System.Drawing.Point(792, 196);
            this.appliquer_ultraButton1.Name = "appliquer_ultraButton1";
            this.appliquer_ultraButton1.Size = new System.Drawing.Size(132, 29);
            this.appliquer_ultraButton1.TabIndex = 97;
            this.appliquer_ultraButton1.Text = "Appliquer";
            this.appliquer_ultraButton1.Click += new System.EventHandler(this.Appliquer_ultraButton1_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(3, 201);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(430, 20);
            this.label13.TabIndex = 96;
            this.label13.Text = "Comptes 607 et 701,706,707,708 regroupes par taux de tva";
            // 
            // cpt_6_7_8_textBox1
            // 
            this.cpt_6_7_8_textBox1.Location = new System.Drawing.Point(354, 164);
            this.cpt_6_7_8_textBox1.Name = "cpt_6_7_8_textBox1";
            this.cpt_6_7_8_textBox1.Size = new System.Drawing.Size(54, 26);
            this.cpt_6_7_8_textBox1.TabIndex = 95;
            this.cpt_6_7_8_textBox1.Text = "1";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(3, 167);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(316, 20);
            this.label12.TabIndex = 94;
            this.label12.Text = "Comptes 6-7-8 sauf 607,706,707,708,701 : ";
            // 
            // cpt_5_textBox1
            // 
            this.cpt_5_textBox1.Location = new System.Drawing.Point(557, 98);
            this.cpt_5_textBox1.Name = "cpt_5_textBox1";
            this.cpt_5_textBox1.Size = new System.Drawing.Size(54, 26);
            this.cpt_5_textBox1.TabIndex = 93;
            this.cpt_5_textBox1.Text = "1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(440, 98);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 20);
            this.label11.TabIndex = 92;
            this.label11.Text = "Comptes 5  : ";
            // 
            // cpt_47_textBox1
            // 
            this.cpt_47_textBox1.Location = new System.Drawing.Point(557, 66);
            this.cpt_47_textBox1.Name = "cpt_47_textBox1";
            this.cpt_47_textBox1.Size = new System.Drawing.Size(68, 26);
            this.cpt_47_textBox1.TabIndex = 91;
            this.cpt_47_textBox1.Text = "100";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(440, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 20);
            this.label10.TabIndex = 90;
            this.label10.Text = "Comptes 47  : ";
            // 
            // cpt_46_textBox1
            // 
            this.cpt_46_textBox1.Location = new System.Drawing.Point(354, 124);
            this.cpt_46_textBox1.Name = "cpt_46_textBox1";
            this.cpt_46_textBox1.Size = new System.Drawing.Size(54, 26);
            this.cpt_46_textBox1.TabIndex = 89;
            this.cpt_46_textBox1.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(247, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 20);
            this.label9.TabIndex = 88;
            this.label9.Text = "Comptes 46  : ";
            // 
            // cpt_43_textBox1
            // 
            this.cpt_43_textBox1.Location = new System.Drawing.Point(355, 95);
            this.cpt_43_textBox1.Name = "cpt_43_textBox1";
            this.cpt_43_textBox1.Size = new System.Drawing.Size(54, 26);
            this.cpt_43_textBox1.TabIndex = 87;
            this.cpt_43_textBox1.Text = "1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(247, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 20);
            this.label8.TabIndex = 86;
            this.label8.Text = "Comptes 43  : ";
            // 
            // cpt_42_textBox1
            // 
            this.cpt_42_textBox1.Location = new System.Drawing.Point(355, 66);
            this.cpt_42_textBox1.Name = "cpt_42_textBox1";
            this.cpt_42_textBox1.Size = new System.Drawing.Size(64, 26);
            this.cpt_42_textBox1.TabIndex = 85;
            this.cpt_42_textBox1.Text = "10000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(247, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 20);
            this.label7.TabIndex = 84;
            this.label7.Text = "Comptes 42  : ";
            // 
            // cpt_402_41_textBox1
            // 
            this.cpt_402_41_textBox1.AcceptsReturn = true;
            this.cpt_402_41_textBox1.Location = new System.Drawing.Point(151, 127);
            this.cpt_402_41_textBox1.Name = "cpt_402_41_textBox1";
            this.cpt_402_41_textBox1.Size = new System.Drawing.Size(53, 26);
            this.cpt_402_41_textBox1.TabIndex = 83;
            this.cpt_402_41_textBox1.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(3, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 20);
            this.label6.TabIndex = 82;
            this.label6.Text = "Comptes 402 a 41 : ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 20);
            this.label5.TabIndex = 81;
            this.label5.Text = "Multiplicateur:";
            // 
            // cpt_401_textBox1
            // 
            this.cpt_401_textBox1.Location = new System.Drawing.Point(151, 98);
            this.cpt_401_textBox1.Name = "cpt_401_textBox1";
            this.cpt_401_textBox1.Size = new System.Drawing.Size(67, 26);
            this.cpt_401_textBox1.TabIndex = 80;
            this.cpt_401_textBox1.Text = "10000";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(3, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 20);
            this.label4.TabIndex = 79;
            this.label4.Text = "Comptes 401 : ";
            // 
            // cpt_1_3_textBox1
            // 
            this.cpt_1_3_textBox1.Location = new System.Drawing.Point(150, 69);
            this.cpt_1_3_textBox1.Name = "cpt_1_3_textBox1";
            this.cpt_1_3_textBox1.Size = new System.Drawing.Size(54, 26);
            this.cpt_1_3_textBox1.TabIndex = 78;
            this.cpt_1_3_textBox1.Text = "1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 20);
            this.label3.TabIndex = 77;
            this.label3.Text = "Comptes 1 à 3  : ";
            // 
            // intitule_textBox1
            // 
            this.intitule_textBox1.Location = new System.Drawing.Point(463, 7);
            this.intitule_textBox1.MaxLength = 5;
            this.intitule_textBox1.Name = "intitule_textBox1";
            this.intitule_textBox1.Size = new System.Drawing.Size(148, 26);
            this.intitule_textBox1.TabIndex = 76;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(303, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 20);
            this.label2.TabIndex = 75;
            this.label2.Text = "Intitulé serveur ajout : ";
            // 
            // num_textBox1
            // 
            this.num_textBox1.Location = new System.Drawing.Point(169, 7);
            this.num_textBox1.Name = "num_textBox1";
            this.num_textBox1.Size = new System.Drawing.Size(40, 26);
            this.num_textBox1.TabIndex = 74;
            this.num_textBox1.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.TabIndex = 73;
            this.label1.Text = "Numéro pour fusion : ";
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            appearance18.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance18;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn35.CellAppearance = appearance19;
            ultraGridColumn35.Header.Caption = "POSTE LOCAL";
            ultraGridColumn35.Header.VisiblePosition = 0;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            ultraGridColumn36.CellAppearance = appearance21;
            ultraGridColumn36.Header.Caption = "INTITULE LOCAL";
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridColumn36.Width = 317;
            ultraGridColumn37.Header.Caption = "POSTE SERVEUR";
            ultraGridColumn37.Header.VisiblePosition = 2;
            ultraGridColumn37.MaxLength = 8;
            ultraGridColumn38.Header.Caption = "INTITULE SERVEUR";
            ultraGridColumn38.Header.VisiblePosition = 3;
            ultraGridColumn38.MaxLength = 60;
            ultraGridColumn38.Width = 308;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn39.CellAppearance = appearance24;
            ultraGridColumn39.DataType = typeof(int);
            ultraGridColumn39.Header.VisiblePosition = 4;
            ultraGridColumn39.Width = 88;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.ForeColor = System.Drawing.Color.White;
            appearance27.TextHAlignAsString = "Left";
            appearance27.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance27;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance26.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance26;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance29;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance28.BackColor = System.Drawing.Color.Orange;
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance28;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 34);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(1110, 426);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UltraGrid_AfterCellUpdate);
            // 
            // ultraDataSource1
            // 
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn17.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // poste_charges_produits_textBox1
            // 
            this.poste_charges_produits_textBox1.Location = new System.Drawing.Point(686, 161);
            this.poste_charges_produits_textBox1.Name = "poste_charges_produits_textBox1";
            this.poste_charges_produits_textBox1.Size = new System.Drawing.Size(60, 26);
            this.poste_charges_produits_textBox1.TabIndex = 99;
            this.poste_charges_produits_textBox1.Text = "10000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(440, 164);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(240, 20);
            this.label14.TabIndex = 98;
            this.label14.Text = "Comptes 607,706,707,708,701 : ";
            // 
            // regroupe_tva_checkBox1
            // 
            this.regroupe_tva_checkBox1.AutoSize = true;
            this.regroupe_tva_checkBox1.Location = new System.Drawing.Point(439, 205);
            this.regroupe_tva_checkBox1.Name = "regroupe_tva_checkBox1";
            this.regroupe_tva_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.regroupe_tva_checkBox1.TabIndex = 100;
            this.regroupe_tva_checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormMappagePlanComptable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1122, 493);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormMappagePlanComptable";
            this.Text = "Mappage Plan Comptable";
            this.Load += new System.EventHandler(this.FormMappagePlanComptable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

            #endregion
            private System.Windows.Forms.ToolStrip toolStrip1;
            private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
            private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
            protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
            public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
            private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
            private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
            private System.Windows.Forms.PrintDialog printDialog1;
            private System.Windows.Forms.SaveFileDialog saveFileDialog1;
            private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
            private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
            private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
            private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.TextBox cpt_6_7_8_textBox1;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.TextBox cpt_5_textBox1;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.TextBox cpt_47_textBox1;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.TextBox cpt_46_textBox1;
            private System.Windows.Forms.Label label9;
            private System.Windows.Forms.TextBox cpt_43_textBox1;
            private System.Windows.Forms.Label label8;
            private System.Windows.Forms.TextBox cpt_42_textBox1;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.TextBox cpt_402_41_textBox1;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.TextBox cpt_401_textBox1;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.TextBox cpt_1_3_textBox1;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.TextBox intitule_textBox1;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.TextBox num_textBox1;
            private System.Windows.Forms.Label label1;
            protected Infragistics.Win.Misc.UltraButton appliquer_ultraButton1;
            private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.CheckBox regroupe_tva_checkBox1;
        private System.Windows.Forms.TextBox poste_charges_produits_textBox1;
        private System.Windows.Forms.Label label14;
    }
}
