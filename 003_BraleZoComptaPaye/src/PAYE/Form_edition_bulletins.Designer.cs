namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_edition_bulletins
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edition_bulletins));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.valider_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mail_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cotisultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.VirtsultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.recalcul_elems_checkBox1 = new System.Windows.Forms.CheckBox();
            this.cp0checkBox1 = new System.Windows.Forms.CheckBox();
            this.DétailcheckBox1 = new System.Windows.Forms.CheckBox();
            this.empl_comboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.annee_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.mois_comboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.annee_numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.valider_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(765, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // valider_toolStripButton1
            // 
            this.valider_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.valider_toolStripButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valider_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("valider_toolStripButton1.Image")));
            this.valider_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.valider_toolStripButton1.Name = "valider_toolStripButton1";
            this.valider_toolStripButton1.Size = new System.Drawing.Size(135, 23);
            this.valider_toolStripButton1.Text = "Valider la paye";
            this.valider_toolStripButton1.Visible = false;
            this.valider_toolStripButton1.Click += new System.EventHandler(this.Valider_toolStripButton1_Click);
            // 
            // ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.mail_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.ultraButton1);
            this.ultraGroupBox3.Controls.Add(this.cotisultraButton1);
            this.ultraGroupBox3.Controls.Add(this.VirtsultraButton2);
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 229);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(765, 178);
            this.ultraGroupBox3.TabIndex = 44;
            // 
            // mail_ultraButton2
            // 
            this.mail_ultraButton2.Location = new System.Drawing.Point(91, 101);
            this.mail_ultraButton2.Name = "mail_ultraButton2";
            this.mail_ultraButton2.Size = new System.Drawing.Size(240, 57);
            this.mail_ultraButton2.TabIndex = 15;
            this.mail_ultraButton2.Text = "Envoyer les bulletins par mail";
            this.mail_ultraButton2.Click += new System.EventHandler(this.Mail_ultraButton2_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(448, 101);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(240, 32);
            this.ultraButton1.TabIndex = 14;
            this.ultraButton1.Text = "Tableau Virements";
            this.ultraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // cotisultraButton1
            // 
            this.cotisultraButton1.Location = new System.Drawing.Point(91, 63);
            this.cotisultraButton1.Name = "cotisultraButton1";
            this.cotisultraButton1.Size = new System.Drawing.Size(240, 32);
            this.cotisultraButton1.TabIndex = 12;
            this.cotisultraButton1.Text = "Editer Cotisations";
            this.cotisultraButton1.Click += new System.EventHandler(this.CotisultraButton1_Click);
            // 
            // VirtsultraButton2
            // 
            this.VirtsultraButton2.Location = new System.Drawing.Point(448, 63);
            this.VirtsultraButton2.Name = "VirtsultraButton2";
            this.VirtsultraButton2.Size = new System.Drawing.Size(240, 32);
            this.VirtsultraButton2.TabIndex = 13;
            this.VirtsultraButton2.Text = "Editer Virements";
            this.VirtsultraButton2.Click += new System.EventHandler(this.VirtsultraButton2_Click);
            // 
            // annul_ultraButton2
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance2;
            this.annul_ultraButton2.Location = new System.Drawing.Point(126, 12);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_button_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(523, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Ok";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_button1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.ultraGroupBox1.Controls.Add(this.recalcul_elems_checkBox1);
            this.ultraGroupBox1.Controls.Add(this.cp0checkBox1);
            this.ultraGroupBox1.Controls.Add(this.DétailcheckBox1);
            this.ultraGroupBox1.Controls.Add(this.empl_comboBox);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.annee_numericUpDown1);
            this.ultraGroupBox1.Controls.Add(this.mois_comboBox);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(765, 202);
            this.ultraGroupBox1.TabIndex = 45;
            // 
            // recalcul_elems_checkBox1
            // 
            this.recalcul_elems_checkBox1.AutoSize = true;
            this.recalcul_elems_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.recalcul_elems_checkBox1.Checked = true;
            this.recalcul_elems_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.recalcul_elems_checkBox1.Location = new System.Drawing.Point(401, 119);
            this.recalcul_elems_checkBox1.Name = "recalcul_elems_checkBox1";
            this.recalcul_elems_checkBox1.Size = new System.Drawing.Size(329, 28);
            this.recalcul_elems_checkBox1.TabIndex = 14;
            this.recalcul_elems_checkBox1.Text = "Recalculer le montant des éléments";
            this.recalcul_elems_checkBox1.UseVisualStyleBackColor = false;
            // 
            // cp0checkBox1
            // 
            this.cp0checkBox1.AutoSize = true;
            this.cp0checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.cp0checkBox1.Location = new System.Drawing.Point(19, 153);
            this.cp0checkBox1.Name = "cp0checkBox1";
            this.cp0checkBox1.Size = new System.Drawing.Size(343, 28);
            this.cp0checkBox1.TabIndex = 13;
            this.cp0checkBox1.Text = "Afficher cps à 0 sur les fins de contrat ";
            this.cp0checkBox1.UseVisualStyleBackColor = false;
            // 
            // DétailcheckBox1
            // 
            this.DétailcheckBox1.AutoSize = true;
            this.DétailcheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.DétailcheckBox1.Location = new System.Drawing.Point(19, 119);
            this.DétailcheckBox1.Name = "DétailcheckBox1";
            this.DétailcheckBox1.Size = new System.Drawing.Size(358, 28);
            this.DétailcheckBox1.TabIndex = 12;
            this.DétailcheckBox1.Text = "Cotisations détaillées ? ( non conforme)";
            this.DétailcheckBox1.UseVisualStyleBackColor = false;
            // 
            // empl_comboBox
            // 
            this.empl_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.empl_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.empl_comboBox.FormattingEnabled = true;
            this.empl_comboBox.Items.AddRange(new object[] {
            "TOUS"});
            this.empl_comboBox.Location = new System.Drawing.Point(243, 77);
            this.empl_comboBox.Name = "empl_comboBox";
            this.empl_comboBox.Size = new System.Drawing.Size(323, 32);
            this.empl_comboBox.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(121, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 24);
            this.label2.TabIndex = 10;
            this.label2.Text = "Employé(s) :";
            // 
            // annee_numericUpDown1
            // 
            this.annee_numericUpDown1.Location = new System.Drawing.Point(473, 24);
            this.annee_numericUpDown1.Maximum = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.annee_numericUpDown1.Minimum = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.annee_numericUpDown1.Name = "annee_numericUpDown1";
            this.annee_numericUpDown1.Size = new System.Drawing.Size(93, 29);
            this.annee_numericUpDown1.TabIndex = 9;
            this.annee_numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.annee_numericUpDown1.Value = new decimal(new int[] {
            2008,
            0,
            0,
            0});
            this.annee_numericUpDown1.ValueChanged += new System.EventHandler(this.Annee_numericUpDown1_ValueChanged);
            // 
            // mois_comboBox
            // 
            this.mois_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mois_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mois_comboBox.FormattingEnabled = true;
            this.mois_comboBox.Items.AddRange(new object[] {
            "JANVIER",
            "FEVRIER",
            "MARS",
            "AVRIL",
            "MAI",
            "JUIN",
            "JUILLET",
            "AOUT",
            "SEPTEMBRE",
            "OCTOBRE",
            "NOVEMBRE",
            "DECEMBRE"});
            this.mois_comboBox.Location = new System.Drawing.Point(243, 23);
            this.mois_comboBox.Name = "mois_comboBox";
            this.mois_comboBox.Size = new System.Drawing.Size(208, 32);
            this.mois_comboBox.TabIndex = 8;
            this.mois_comboBox.SelectedIndexChanged += new System.EventHandler(this.Mois_comboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(40, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "Edition de la paye de :";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_edition_bulletins
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.PowderBlue;
            this.ClientSize = new System.Drawing.Size(769, 409);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_edition_bulletins";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDITION DES BULLETINS";
            this.Load += new System.EventHandler(this.Form_edition_bulletins_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edition_bulletins_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.annee_numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton valider_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ComboBox empl_comboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown annee_numericUpDown1;
        private System.Windows.Forms.ComboBox mois_comboBox;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton VirtsultraButton2;
        private Infragistics.Win.Misc.UltraButton cotisultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.CheckBox cp0checkBox1;
        private System.Windows.Forms.CheckBox DétailcheckBox1;
        private Infragistics.Win.Misc.UltraButton mail_ultraButton2;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.CheckBox recalcul_elems_checkBox1;
    }
}
