namespace BraleZo.Autogest.MENUS_RESERVATIONS
{
    partial class FormDevis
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDevis));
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.liste_devis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.resa_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.prix_jour_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.total_ttc_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.mt_remise_pourc_textBox2 = new System.Windows.Forms.TextBox();
            this.mt_remise_ttc_textBox1 = new System.Windows.Forms.TextBox();
            this.mt_loc_ttc_textBox1 = new System.Windows.Forms.TextBox();
            this.dureee_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.categorie_comboBox1 = new System.Windows.Forms.ComboBox();
            this.cli_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.liste_devis_toolStripButton1,
            this.toolStripSeparator2,
            this.resa_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click_1);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(143, 22);
            this.nvo_toolStripButton.Text = "Nouveau (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.Nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // liste_devis_toolStripButton1
            // 
            this.liste_devis_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.liste_devis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("liste_devis_toolStripButton1.Image")));
            this.liste_devis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.liste_devis_toolStripButton1.Name = "liste_devis_toolStripButton1";
            this.liste_devis_toolStripButton1.Size = new System.Drawing.Size(79, 22);
            this.liste_devis_toolStripButton1.Text = "Liste devis";
            this.liste_devis_toolStripButton1.Click += new System.EventHandler(this.Liste_devis_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // resa_toolStripButton1
            // 
            this.resa_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.resa_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("resa_toolStripButton1.Image")));
            this.resa_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.resa_toolStripButton1.Name = "resa_toolStripButton1";
            this.resa_toolStripButton1.Size = new System.Drawing.Size(192, 22);
            this.resa_toolStripButton1.Text = "Transformer en reservation";
            this.resa_toolStripButton1.Click += new System.EventHandler(this.Resa_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSoft;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.prix_jour_ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.total_ttc_ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.mt_remise_pourc_textBox2);
            this.ultraGroupBox5.Controls.Add(this.mt_remise_ttc_textBox1);
            this.ultraGroupBox5.Controls.Add(this.mt_loc_ttc_textBox1);
            this.ultraGroupBox5.Controls.Add(this.dureee_ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.categorie_comboBox1);
            this.ultraGroupBox5.Controls.Add(this.cli_ultraLabel10);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 482);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "DEVIS";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // prix_jour_ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.prix_jour_ultraLabel10.Appearance = appearance3;
            this.prix_jour_ultraLabel10.Location = new System.Drawing.Point(322, 306);
            this.prix_jour_ultraLabel10.Name = "prix_jour_ultraLabel10";
            this.prix_jour_ultraLabel10.Size = new System.Drawing.Size(234, 23);
            this.prix_jour_ultraLabel10.TabIndex = 63;
            // 
            // total_ttc_ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.total_ttc_ultraLabel10.Appearance = appearance4;
            this.total_ttc_ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.total_ttc_ultraLabel10.Location = new System.Drawing.Point(157, 437);
            this.total_ttc_ultraLabel10.Name = "total_ttc_ultraLabel10";
            this.total_ttc_ultraLabel10.Size = new System.Drawing.Size(172, 23);
            this.total_ttc_ultraLabel10.TabIndex = 62;
            this.total_ttc_ultraLabel10.Text = "0.00 €";
            // 
            // mt_remise_pourc_textBox2
            // 
            this.mt_remise_pourc_textBox2.Enabled = false;
            this.mt_remise_pourc_textBox2.Location = new System.Drawing.Point(443, 366);
            this.mt_remise_pourc_textBox2.Name = "mt_remise_pourc_textBox2";
            this.mt_remise_pourc_textBox2.Size = new System.Drawing.Size(113, 27);
            this.mt_remise_pourc_textBox2.TabIndex = 61;
            this.mt_remise_pourc_textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mt_remise_pourc_textBox2_KeyDown);
            this.mt_remise_pourc_textBox2.Validated += new System.EventHandler(this.mt_remise_pourc_textBox2_Validated);
            // 
            // mt_remise_ttc_textBox1
            // 
            this.mt_remise_ttc_textBox1.Location = new System.Drawing.Point(203, 367);
            this.mt_remise_ttc_textBox1.Name = "mt_remise_ttc_textBox1";
            this.mt_remise_ttc_textBox1.Size = new System.Drawing.Size(113, 27);
            this.mt_remise_ttc_textBox1.TabIndex = 60;
            this.mt_remise_ttc_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mt_remise_ttc_textBox1_KeyDown);
            this.mt_remise_ttc_textBox1.Validated += new System.EventHandler(this.mt_remise_ttc_textBox1_Validated);
            // 
            // mt_loc_ttc_textBox1
            // 
            this.mt_loc_ttc_textBox1.Location = new System.Drawing.Point(203, 303);
            this.mt_loc_ttc_textBox1.Name = "mt_loc_ttc_textBox1";
            this.mt_loc_ttc_textBox1.Size = new System.Drawing.Size(113, 27);
            this.mt_loc_ttc_textBox1.TabIndex = 59;
            this.mt_loc_ttc_textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mt_loc_ttc_textBox1_KeyDown);
            this.mt_loc_ttc_textBox1.Validated += new System.EventHandler(this.mt_loc_ttc_textBox1_Validated);
            // 
            // dureee_ultraLabel10
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.dureee_ultraLabel10.Appearance = appearance5;
            this.dureee_ultraLabel10.Location = new System.Drawing.Point(552, 190);
            this.dureee_ultraLabel10.Name = "dureee_ultraLabel10";
            this.dureee_ultraLabel10.Size = new System.Drawing.Size(172, 23);
            this.dureee_ultraLabel10.TabIndex = 58;
            this.dureee_ultraLabel10.Text = "0 jour(s)";
            // 
            // categorie_comboBox1
            // 
            this.categorie_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.categorie_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.categorie_comboBox1.FormattingEnabled = true;
            this.categorie_comboBox1.Location = new System.Drawing.Point(127, 249);
            this.categorie_comboBox1.Name = "categorie_comboBox1";
            this.categorie_comboBox1.Size = new System.Drawing.Size(429, 28);
            this.categorie_comboBox1.TabIndex = 57;
            this.categorie_comboBox1.SelectedValueChanged += new System.EventHandler(this.Categorie_comboBox1_SelectedValueChanged);
            // 
            // cli_ultraLabel10
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.cli_ultraLabel10.Appearance = appearance6;
            this.cli_ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.cli_ultraLabel10.Location = new System.Drawing.Point(99, 53);
            this.cli_ultraLabel10.Name = "cli_ultraLabel10";
            this.cli_ultraLabel10.Size = new System.Drawing.Size(457, 104);
            this.cli_ultraLabel10.TabIndex = 56;
            this.cli_ultraLabel10.Text = "Cliquer ici pour sélectionner un client";
            this.cli_ultraLabel10.Click += new System.EventHandler(this.Cli_ultraLabel10_Click);
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Location = new System.Drawing.Point(483, 190);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel9.TabIndex = 55;
            this.ultraLabel9.Text = "Durée :";
            // 
            // ultraLabel8
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(24, 437);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(127, 23);
            this.ultraLabel8.TabIndex = 54;
            this.ultraLabel8.Text = "Coût total ttc :";
            // 
            // ultraLabel7
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance9;
            this.ultraLabel7.Location = new System.Drawing.Point(341, 370);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel7.TabIndex = 53;
            this.ultraLabel7.Text = "Remise % :";
            // 
            // ultraLabel6
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance10;
            this.ultraLabel6.Location = new System.Drawing.Point(87, 370);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel6.TabIndex = 52;
            this.ultraLabel6.Text = "Remise ttc :";
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.Location = new System.Drawing.Point(28, 306);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel5.TabIndex = 51;
            this.ultraLabel5.Text = "Montant location  ttc :";
            // 
            // ultraLabel4
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance12;
            this.ultraLabel4.Location = new System.Drawing.Point(27, 252);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel4.TabIndex = 50;
            this.ultraLabel4.Text = "Catégorie :";
            // 
            // ultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.Location = new System.Drawing.Point(24, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Client :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(443, 431);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(113, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(24, 185);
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
            this.fin_ultraDateTimeEditor1.ValueChanged += new System.EventHandler(this.Deb_ultraDateTimeEditor2_ValueChanged);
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
            this.deb_ultraDateTimeEditor2.ValueChanged += new System.EventHandler(this.Deb_ultraDateTimeEditor2_ValueChanged);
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
            this.ultraLabel3.Location = new System.Drawing.Point(4, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // FormDevis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 507);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "FormDevis";
            this.Text = "DEVIS";
            this.Load += new System.EventHandler(this.FormDevis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel total_ttc_ultraLabel10;
        private System.Windows.Forms.TextBox mt_remise_pourc_textBox2;
        private System.Windows.Forms.TextBox mt_remise_ttc_textBox1;
        private System.Windows.Forms.TextBox mt_loc_ttc_textBox1;
        private Infragistics.Win.Misc.UltraLabel dureee_ultraLabel10;
        private System.Windows.Forms.ComboBox categorie_comboBox1;
        private Infragistics.Win.Misc.UltraLabel cli_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel prix_jour_ultraLabel10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton liste_devis_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton resa_toolStripButton1;
    }
}
