namespace BraleZo.Autogest
{
    partial class Form_reglement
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_reglement));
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
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            this.ajout_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.annul_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.client_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.kmsup_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.retard_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.lav_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.rachat_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.carb_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.dommages_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ass2_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.liv_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.loc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.contrat_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.accompte_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.date_ultraCalendarCombo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.reglt_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.montant_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ajoutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_inser_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode_reglt_ultraComboEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.reste_a_payer_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ajouter_reglt_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.deja_regle_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).BeginInit();
            this.client_ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accompte_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraCalendarCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ajout_ultraButton
            // 
            appearance1.BackColor = System.Drawing.Color.Orange;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ajout_ultraButton.Appearance = appearance1;
            this.ajout_ultraButton.Location = new System.Drawing.Point(837, 211);
            this.ajout_ultraButton.Name = "ajout_ultraButton";
            this.ajout_ultraButton.Size = new System.Drawing.Size(92, 31);
            this.ajout_ultraButton.TabIndex = 22;
            this.ajout_ultraButton.Text = "Ajouter";
            this.ajout_ultraButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.ajout_ultraButton.Click += new System.EventHandler(this.Ajout_ultraButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.annul_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(106, 23);
            this.enr_toolStripButton.Text = "Enregistrer";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // annul_toolStripButton
            // 
            this.annul_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton.Image")));
            this.annul_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton.Name = "annul_toolStripButton";
            this.annul_toolStripButton.Size = new System.Drawing.Size(85, 23);
            this.annul_toolStripButton.Text = "Annuler";
            this.annul_toolStripButton.Click += new System.EventHandler(this.Annul_toolStripButton_Click);
            // 
            // client_ultraGroupBox1
            // 
            this.client_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.client_ultraGroupBox1.Appearance = appearance2;
            this.client_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.client_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.client_ultraGroupBox1.ContentPadding.Left = 6;
            this.client_ultraGroupBox1.ContentPadding.Right = 6;
            this.client_ultraGroupBox1.ContentPadding.Top = 6;
            this.client_ultraGroupBox1.Controls.Add(this.kmsup_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.retard_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.lav_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.rachat_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.carb_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.dommages_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.ass2_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.liv_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.loc_ultraLabel);
            this.client_ultraGroupBox1.Controls.Add(this.panel1);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.client_ultraGroupBox1.HeaderAppearance = appearance3;
            this.client_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.client_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.client_ultraGroupBox1.Location = new System.Drawing.Point(16, 61);
            this.client_ultraGroupBox1.Name = "client_ultraGroupBox1";
            this.client_ultraGroupBox1.Size = new System.Drawing.Size(961, 193);
            this.client_ultraGroupBox1.TabIndex = 8;
            this.client_ultraGroupBox1.Text = "Infos CONTRAT";
            // 
            // kmsup_ultraLabel
            // 
            appearance4.TextHAlignAsString = "Left";
            this.kmsup_ultraLabel.Appearance = appearance4;
            this.kmsup_ultraLabel.Location = new System.Drawing.Point(824, 120);
            this.kmsup_ultraLabel.Name = "kmsup_ultraLabel";
            this.kmsup_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.kmsup_ultraLabel.TabIndex = 26;
            this.kmsup_ultraLabel.Text = "0,00";
            // 
            // retard_ultraLabel
            // 
            appearance5.TextHAlignAsString = "Left";
            this.retard_ultraLabel.Appearance = appearance5;
            this.retard_ultraLabel.Location = new System.Drawing.Point(824, 95);
            this.retard_ultraLabel.Name = "retard_ultraLabel";
            this.retard_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.retard_ultraLabel.TabIndex = 25;
            this.retard_ultraLabel.Text = "0,00";
            // 
            // lav_ultraLabel
            // 
            appearance6.TextHAlignAsString = "Left";
            this.lav_ultraLabel.Appearance = appearance6;
            this.lav_ultraLabel.Location = new System.Drawing.Point(824, 70);
            this.lav_ultraLabel.Name = "lav_ultraLabel";
            this.lav_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.lav_ultraLabel.TabIndex = 24;
            this.lav_ultraLabel.Text = "0,00";
            // 
            // rachat_ultraLabel
            // 
            appearance7.TextHAlignAsString = "Left";
            this.rachat_ultraLabel.Appearance = appearance7;
            this.rachat_ultraLabel.Location = new System.Drawing.Point(485, 120);
            this.rachat_ultraLabel.Name = "rachat_ultraLabel";
            this.rachat_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.rachat_ultraLabel.TabIndex = 23;
            this.rachat_ultraLabel.Text = "0,00";
            // 
            // carb_ultraLabel
            // 
            appearance8.TextHAlignAsString = "Left";
            this.carb_ultraLabel.Appearance = appearance8;
            this.carb_ultraLabel.Location = new System.Drawing.Point(485, 95);
            this.carb_ultraLabel.Name = "carb_ultraLabel";
            this.carb_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.carb_ultraLabel.TabIndex = 22;
            this.carb_ultraLabel.Text = "0,00";
            // 
            // dommages_ultraLabel
            // 
            appearance9.TextHAlignAsString = "Left";
            this.dommages_ultraLabel.Appearance = appearance9;
            this.dommages_ultraLabel.Location = new System.Drawing.Point(485, 70);
            this.dommages_ultraLabel.Name = "dommages_ultraLabel";
            this.dommages_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.dommages_ultraLabel.TabIndex = 21;
            this.dommages_ultraLabel.Text = "0,00";
            // 
            // ass2_ultraLabel
            // 
            appearance10.TextHAlignAsString = "Left";
            this.ass2_ultraLabel.Appearance = appearance10;
            this.ass2_ultraLabel.Location = new System.Drawing.Point(183, 120);
            this.ass2_ultraLabel.Name = "ass2_ultraLabel";
            this.ass2_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.ass2_ultraLabel.TabIndex = 20;
            this.ass2_ultraLabel.Text = "0,00";
            // 
            // liv_ultraLabel
            // 
            appearance11.TextHAlignAsString = "Left";
            this.liv_ultraLabel.Appearance = appearance11;
            this.liv_ultraLabel.Location = new System.Drawing.Point(183, 95);
            this.liv_ultraLabel.Name = "liv_ultraLabel";
            this.liv_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.liv_ultraLabel.TabIndex = 19;
            this.liv_ultraLabel.Text = "0,00";
            // 
            // loc_ultraLabel
            // 
            appearance12.TextHAlignAsString = "Left";
            this.loc_ultraLabel.Appearance = appearance12;
            this.loc_ultraLabel.Location = new System.Drawing.Point(183, 70);
            this.loc_ultraLabel.Name = "loc_ultraLabel";
            this.loc_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.loc_ultraLabel.TabIndex = 18;
            this.loc_ultraLabel.Text = "0,00";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.ultraLabel15);
            this.panel1.Controls.Add(this.ttc_ultraLabel);
            this.panel1.Controls.Add(this.tva_ultraLabel);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ht_ultraLabel);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Location = new System.Drawing.Point(77, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(871, 36);
            this.panel1.TabIndex = 17;
            // 
            // ultraLabel15
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance13;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(565, 3);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(130, 25);
            this.ultraLabel15.TabIndex = 17;
            this.ultraLabel15.Text = "TOTAL TTC :";
            // 
            // ttc_ultraLabel
            // 
            appearance14.TextHAlignAsString = "Left";
            this.ttc_ultraLabel.Appearance = appearance14;
            this.ttc_ultraLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttc_ultraLabel.Location = new System.Drawing.Point(701, 3);
            this.ttc_ultraLabel.Name = "ttc_ultraLabel";
            this.ttc_ultraLabel.Size = new System.Drawing.Size(132, 25);
            this.ttc_ultraLabel.TabIndex = 18;
            this.ttc_ultraLabel.Text = "0,00";
            // 
            // tva_ultraLabel
            // 
            appearance15.TextHAlignAsString = "Left";
            this.tva_ultraLabel.Appearance = appearance15;
            this.tva_ultraLabel.Location = new System.Drawing.Point(425, 3);
            this.tva_ultraLabel.Name = "tva_ultraLabel";
            this.tva_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.tva_ultraLabel.TabIndex = 16;
            this.tva_ultraLabel.Text = "0,00";
            // 
            // ultraLabel11
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance16;
            this.ultraLabel11.Location = new System.Drawing.Point(33, 3);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(130, 25);
            this.ultraLabel11.TabIndex = 13;
            this.ultraLabel11.Text = "TOTAL HT :";
            // 
            // ht_ultraLabel
            // 
            appearance17.TextHAlignAsString = "Left";
            this.ht_ultraLabel.Appearance = appearance17;
            this.ht_ultraLabel.Location = new System.Drawing.Point(169, 3);
            this.ht_ultraLabel.Name = "ht_ultraLabel";
            this.ht_ultraLabel.Size = new System.Drawing.Size(105, 25);
            this.ht_ultraLabel.TabIndex = 14;
            this.ht_ultraLabel.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance18;
            this.ultraLabel14.Location = new System.Drawing.Point(289, 3);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(130, 25);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "TVA :";
            // 
            // ultraLabel10
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance19;
            this.ultraLabel10.Location = new System.Drawing.Point(309, 95);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(170, 25);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Carburant :";
            // 
            // ultraLabel9
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance20;
            this.ultraLabel9.Location = new System.Drawing.Point(597, 120);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(221, 25);
            this.ultraLabel9.TabIndex = 11;
            this.ultraLabel9.Text = "Kms supplémentaires :";
            // 
            // ultraLabel6
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(648, 95);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(170, 25);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Retard :";
            // 
            // ultraLabel5
            // 
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance22;
            this.ultraLabel5.Location = new System.Drawing.Point(309, 70);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(170, 25);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Dommages :";
            // 
            // ultraLabel2
            // 
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(282, 120);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(197, 25);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Rachat de franchise :";
            // 
            // ultraLabel8
            // 
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance24;
            this.ultraLabel8.Location = new System.Drawing.Point(7, 120);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(170, 25);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "2ème conducteur : ";
            // 
            // ultraLabel7
            // 
            appearance25.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance25;
            this.ultraLabel7.Location = new System.Drawing.Point(718, 70);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "Lavage :";
            // 
            // ultraLabel4
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance26;
            this.ultraLabel4.Location = new System.Drawing.Point(36, 95);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(141, 25);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Livraison :";
            // 
            // ultraLabel3
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance27;
            this.ultraLabel3.Location = new System.Drawing.Point(77, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Location :";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Client :";
            // 
            // contrat_ultraLabel
            // 
            this.contrat_ultraLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColor = System.Drawing.Color.Black;
            appearance28.BackColor2 = System.Drawing.Color.Yellow;
            appearance28.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.FontData.BoldAsString = "True";
            appearance28.FontData.SizeInPoints = 20F;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.contrat_ultraLabel.Appearance = appearance28;
            this.contrat_ultraLabel.Location = new System.Drawing.Point(206, 23);
            this.contrat_ultraLabel.Name = "contrat_ultraLabel";
            this.contrat_ultraLabel.Size = new System.Drawing.Size(581, 34);
            this.contrat_ultraLabel.TabIndex = 9;
            this.contrat_ultraLabel.Text = "CONTRAT";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.BackColor = System.Drawing.Color.Orange;
            appearance29.BackColor2 = System.Drawing.Color.Transparent;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance29;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.accompte_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox2.Controls.Add(this.date_ultraCalendarCombo1);
            this.ultraGroupBox2.Controls.Add(this.ajout_ultraButton);
            this.ultraGroupBox2.Controls.Add(this.reglt_dataGridView1);
            this.ultraGroupBox2.Controls.Add(this.mode_reglt_ultraComboEditor);
            this.ultraGroupBox2.Controls.Add(this.reste_a_payer_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel28);
            this.ultraGroupBox2.Controls.Add(this.ajouter_reglt_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.deja_regle_ultraTextEditor);
            appearance30.BackColor = System.Drawing.Color.Black;
            appearance30.BackColor2 = System.Drawing.Color.Orange;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.FontData.BoldAsString = "True";
            appearance30.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance30;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(16, 254);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(961, 252);
            this.ultraGroupBox2.TabIndex = 15;
            this.ultraGroupBox2.Text = "Règlement";
            // 
            // accompte_ultraTextEditor1
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Black;
            appearance31.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance31.BackColorDisabled = System.Drawing.Color.Black;
            appearance31.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance31.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance31.ForeColor = System.Drawing.Color.Black;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.accompte_ultraTextEditor1.Appearance = appearance31;
            this.accompte_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.accompte_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.accompte_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.accompte_ultraTextEditor1.Location = new System.Drawing.Point(235, 144);
            this.accompte_ultraTextEditor1.MaxLength = 25;
            this.accompte_ultraTextEditor1.Name = "accompte_ultraTextEditor1";
            appearance32.BackColor = System.Drawing.Color.Black;
            appearance32.BackColor2 = System.Drawing.Color.Black;
            appearance32.BackColorDisabled = System.Drawing.Color.Black;
            this.accompte_ultraTextEditor1.NullTextAppearance = appearance32;
            this.accompte_ultraTextEditor1.ReadOnly = true;
            this.accompte_ultraTextEditor1.Size = new System.Drawing.Size(142, 29);
            this.accompte_ultraTextEditor1.TabIndex = 25;
            this.accompte_ultraTextEditor1.Text = "0,00";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(117, 147);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 28);
            this.ultraLabel12.TabIndex = 24;
            this.ultraLabel12.Text = "Accompte :";
            // 
            // date_ultraCalendarCombo1
            // 
            appearance33.BackColor = System.Drawing.Color.Black;
            appearance33.BackColor2 = System.Drawing.Color.Orange;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            this.date_ultraCalendarCombo1.Appearance = appearance33;
            this.date_ultraCalendarCombo1.BackColor = System.Drawing.Color.Black;
            this.date_ultraCalendarCombo1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            this.date_ultraCalendarCombo1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            appearance34.BackColor = System.Drawing.Color.Black;
            appearance34.BackColor2 = System.Drawing.Color.Orange;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.date_ultraCalendarCombo1.DateButtonAppearance = appearance34;
            this.date_ultraCalendarCombo1.DateButtons.Add(dateButton1);
            this.date_ultraCalendarCombo1.Location = new System.Drawing.Point(687, 214);
            this.date_ultraCalendarCombo1.Name = "date_ultraCalendarCombo1";
            this.date_ultraCalendarCombo1.NonAutoSizeHeight = 28;
            this.date_ultraCalendarCombo1.Size = new System.Drawing.Size(131, 28);
            this.date_ultraCalendarCombo1.TabIndex = 23;
            this.date_ultraCalendarCombo1.Value = "";
            this.date_ultraCalendarCombo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Date_ultraCalendarCombo1_KeyDown);
            // 
            // reglt_dataGridView1
            // 
            this.reglt_dataGridView1.AllowUserToAddRows = false;
            this.reglt_dataGridView1.AllowUserToDeleteRows = false;
            this.reglt_dataGridView1.AllowUserToResizeColumns = false;
            this.reglt_dataGridView1.AllowUserToResizeRows = false;
            this.reglt_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reglt_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.reglt_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.reglt_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.montant_Column1,
            this.ajoutColumn,
            this.mode_inser_Column,
            this.mode_Column1,
            this.date_Column1});
            this.reglt_dataGridView1.Location = new System.Drawing.Point(390, 34);
            this.reglt_dataGridView1.MultiSelect = false;
            this.reglt_dataGridView1.Name = "reglt_dataGridView1";
            this.reglt_dataGridView1.ReadOnly = true;
            this.reglt_dataGridView1.RowHeadersVisible = false;
            this.reglt_dataGridView1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.reglt_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.reglt_dataGridView1.Size = new System.Drawing.Size(552, 139);
            this.reglt_dataGridView1.TabIndex = 21;
            // 
            // montant_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.montant_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.montant_Column1.HeaderText = "Montant";
            this.montant_Column1.Name = "montant_Column1";
            this.montant_Column1.ReadOnly = true;
            this.montant_Column1.Width = 120;
            // 
            // ajoutColumn
            // 
            this.ajoutColumn.HeaderText = "Column1";
            this.ajoutColumn.Name = "ajoutColumn";
            this.ajoutColumn.ReadOnly = true;
            this.ajoutColumn.Visible = false;
            // 
            // mode_inser_Column
            // 
            this.mode_inser_Column.HeaderText = "Column1";
            this.mode_inser_Column.Name = "mode_inser_Column";
            this.mode_inser_Column.ReadOnly = true;
            this.mode_inser_Column.Visible = false;
            // 
            // mode_Column1
            // 
            this.mode_Column1.HeaderText = "Mode";
            this.mode_Column1.Name = "mode_Column1";
            this.mode_Column1.ReadOnly = true;
            this.mode_Column1.Width = 250;
            // 
            // date_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.date_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.date_Column1.HeaderText = "Date";
            this.date_Column1.Name = "date_Column1";
            this.date_Column1.ReadOnly = true;
            this.date_Column1.Width = 150;
            // 
            // mode_reglt_ultraComboEditor
            // 
            appearance35.BackColor = System.Drawing.Color.Black;
            appearance35.BackColor2 = System.Drawing.Color.Orange;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.ForeColor = System.Drawing.Color.White;
            this.mode_reglt_ultraComboEditor.Appearance = appearance35;
            this.mode_reglt_ultraComboEditor.BackColor = System.Drawing.Color.Black;
            this.mode_reglt_ultraComboEditor.Location = new System.Drawing.Point(394, 212);
            this.mode_reglt_ultraComboEditor.Name = "mode_reglt_ultraComboEditor";
            this.mode_reglt_ultraComboEditor.Size = new System.Drawing.Size(280, 31);
            this.mode_reglt_ultraComboEditor.TabIndex = 20;
            this.mode_reglt_ultraComboEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mode_reglt_ultraComboEditor_KeyDown);
            // 
            // reste_a_payer_ultraTextEditor
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.BackColor2 = System.Drawing.Color.Black;
            appearance36.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance36.BackColorDisabled = System.Drawing.Color.Black;
            appearance36.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance36.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance36.ForeColor = System.Drawing.Color.Black;
            appearance36.ForeColorDisabled = System.Drawing.Color.Black;
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.reste_a_payer_ultraTextEditor.Appearance = appearance36;
            this.reste_a_payer_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.reste_a_payer_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.reste_a_payer_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.reste_a_payer_ultraTextEditor.Location = new System.Drawing.Point(532, 179);
            this.reste_a_payer_ultraTextEditor.MaxLength = 25;
            this.reste_a_payer_ultraTextEditor.Name = "reste_a_payer_ultraTextEditor";
            appearance37.BackColor = System.Drawing.Color.Black;
            appearance37.BackColor2 = System.Drawing.Color.Black;
            appearance37.BackColorDisabled = System.Drawing.Color.Black;
            this.reste_a_payer_ultraTextEditor.NullTextAppearance = appearance37;
            this.reste_a_payer_ultraTextEditor.ReadOnly = true;
            this.reste_a_payer_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.reste_a_payer_ultraTextEditor.TabIndex = 13;
            this.reste_a_payer_ultraTextEditor.Text = "0,00";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(394, 182);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(146, 28);
            this.ultraLabel26.TabIndex = 12;
            this.ultraLabel26.Text = "Reste à  payer :";
            // 
            // ultraLabel27
            // 
            this.ultraLabel27.Location = new System.Drawing.Point(36, 182);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(193, 28);
            this.ultraLabel27.TabIndex = 11;
            this.ultraLabel27.Text = "Somme déjà réglée :";
            // 
            // ultraLabel28
            // 
            this.ultraLabel28.Location = new System.Drawing.Point(25, 216);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(204, 26);
            this.ultraLabel28.TabIndex = 9;
            this.ultraLabel28.Text = "Ajouter un règlement :";
            // 
            // ajouter_reglt_ultraTextEditor
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.BackColor2 = System.Drawing.Color.Black;
            appearance38.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance38.BackColorDisabled = System.Drawing.Color.Black;
            appearance38.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance38.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance38.ForeColor = System.Drawing.Color.Black;
            appearance38.ForeColorDisabled = System.Drawing.Color.Black;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ajouter_reglt_ultraTextEditor.Appearance = appearance38;
            this.ajouter_reglt_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.ajouter_reglt_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ajouter_reglt_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ajouter_reglt_ultraTextEditor.Location = new System.Drawing.Point(235, 213);
            this.ajouter_reglt_ultraTextEditor.MaxLength = 25;
            this.ajouter_reglt_ultraTextEditor.Name = "ajouter_reglt_ultraTextEditor";
            appearance39.BackColor = System.Drawing.Color.Black;
            appearance39.BackColor2 = System.Drawing.Color.Black;
            appearance39.BackColorDisabled = System.Drawing.Color.Black;
            this.ajouter_reglt_ultraTextEditor.NullTextAppearance = appearance39;
            this.ajouter_reglt_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.ajouter_reglt_ultraTextEditor.TabIndex = 4;
            this.ajouter_reglt_ultraTextEditor.Text = "0,00";
            this.ajouter_reglt_ultraTextEditor.BeforeExitEditMode += new Infragistics.Win.BeforeExitEditModeEventHandler(this.Ajouter_reglt_ultraTextEditor_BeforeExitEditMode);
            this.ajouter_reglt_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ajouter_reglt_ultraTextEditor_KeyDown);
            // 
            // deja_regle_ultraTextEditor
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Black;
            appearance40.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance40.BackColorDisabled = System.Drawing.Color.Black;
            appearance40.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance40.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance40.ForeColor = System.Drawing.Color.Black;
            appearance40.ForeColorDisabled = System.Drawing.Color.Black;
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.deja_regle_ultraTextEditor.Appearance = appearance40;
            this.deja_regle_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.deja_regle_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.deja_regle_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.deja_regle_ultraTextEditor.Location = new System.Drawing.Point(235, 179);
            this.deja_regle_ultraTextEditor.MaxLength = 25;
            this.deja_regle_ultraTextEditor.Name = "deja_regle_ultraTextEditor";
            appearance41.BackColor = System.Drawing.Color.Black;
            appearance41.BackColor2 = System.Drawing.Color.Black;
            appearance41.BackColorDisabled = System.Drawing.Color.Black;
            this.deja_regle_ultraTextEditor.NullTextAppearance = appearance41;
            this.deja_regle_ultraTextEditor.ReadOnly = true;
            this.deja_regle_ultraTextEditor.Size = new System.Drawing.Size(142, 29);
            this.deja_regle_ultraTextEditor.TabIndex = 1;
            this.deja_regle_ultraTextEditor.Text = "0,00";
            // 
            // Form_reglement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(992, 507);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.contrat_ultraLabel);
            this.Controls.Add(this.client_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_reglement";
            this.Text = "AJOUT D\'UN REGLEMENT";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_reglement_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).EndInit();
            this.client_ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accompte_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraCalendarCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reglt_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mode_reglt_ultraComboEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reste_a_payer_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ajouter_reglt_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deja_regle_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox client_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel contrat_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ttc_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel tva_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ht_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel kmsup_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel retard_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel lav_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel rachat_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel carb_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel dommages_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel ass2_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel liv_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel loc_ultraLabel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.DataGridView reglt_dataGridView1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor mode_reglt_ultraComboEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor reste_a_payer_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ajouter_reglt_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor deja_regle_ultraTextEditor;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo date_ultraCalendarCombo1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton;
        private Infragistics.Win.Misc.UltraButton ajout_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor accompte_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ajoutColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_inser_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_Column1;
    }
}
