namespace BraleZo.GestionCommerciale.stocks.article.etiquettes {
    partial class Form_edit_prix_impretiq {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton enr_offset_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public Infragistics.Win.Misc.UltraGroupBox art_ultraGroupBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox taille_textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox orientation_textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel offset_panel1;
        private System.Windows.Forms.TextBox haut_textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox gauche_textBox1;
        private System.Windows.Forms.Label label1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox qte_textBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox texte_textBox1;
        private System.Windows.Forms.PrintDialog printDialog1;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_prix_impretiq));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.enr_offset_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.art_ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.taille_textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.orientation_textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.offset_panel1 = new System.Windows.Forms.Panel();
            this.haut_textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gauche_textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.texte_textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.qte_textBox2 = new System.Windows.Forms.TextBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox4)).BeginInit();
            this.art_ultraGroupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.offset_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripSeparator1,
            this.enr_offset_toolStripButton1,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(687, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // enr_offset_toolStripButton1
            // 
            this.enr_offset_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.enr_offset_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_offset_toolStripButton1.Image")));
            this.enr_offset_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_offset_toolStripButton1.Name = "enr_offset_toolStripButton1";
            this.enr_offset_toolStripButton1.Size = new System.Drawing.Size(161, 22);
            this.enr_offset_toolStripButton1.Text = "Enregistrer parametres";
            this.enr_offset_toolStripButton1.Click += new System.EventHandler(this.enr_offset_toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // art_ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.art_ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.art_ultraGroupBox4.Controls.Add(this.panel1);
            this.art_ultraGroupBox4.Controls.Add(this.offset_panel1);
            this.art_ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.art_ultraGroupBox4.Location = new System.Drawing.Point(0, 25);
            this.art_ultraGroupBox4.Name = "art_ultraGroupBox4";
            this.art_ultraGroupBox4.Size = new System.Drawing.Size(687, 113);
            this.art_ultraGroupBox4.TabIndex = 54;
            this.art_ultraGroupBox4.Text = "PARAMETRES";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.taille_textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.orientation_textBox2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(278, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 64);
            this.panel1.TabIndex = 54;
            // 
            // taille_textBox1
            // 
            this.taille_textBox1.Location = new System.Drawing.Point(151, 34);
            this.taille_textBox1.MaxLength = 4;
            this.taille_textBox1.Name = "taille_textBox1";
            this.taille_textBox1.Size = new System.Drawing.Size(66, 26);
            this.taille_textBox1.TabIndex = 3;
            this.taille_textBox1.Text = "10";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "TAILLE :";
            // 
            // orientation_textBox2
            // 
            this.orientation_textBox2.Location = new System.Drawing.Point(151, 3);
            this.orientation_textBox2.MaxLength = 4;
            this.orientation_textBox2.Name = "orientation_textBox2";
            this.orientation_textBox2.Size = new System.Drawing.Size(66, 26);
            this.orientation_textBox2.TabIndex = 1;
            this.orientation_textBox2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Orientation :";
            this.label4.Visible = false;
            // 
            // offset_panel1
            // 
            this.offset_panel1.BackColor = System.Drawing.Color.Transparent;
            this.offset_panel1.Controls.Add(this.haut_textBox1);
            this.offset_panel1.Controls.Add(this.label2);
            this.offset_panel1.Controls.Add(this.gauche_textBox1);
            this.offset_panel1.Controls.Add(this.label1);
            this.offset_panel1.Location = new System.Drawing.Point(12, 24);
            this.offset_panel1.Name = "offset_panel1";
            this.offset_panel1.Size = new System.Drawing.Size(228, 64);
            this.offset_panel1.TabIndex = 53;
            // 
            // haut_textBox1
            // 
            this.haut_textBox1.Location = new System.Drawing.Point(151, 34);
            this.haut_textBox1.MaxLength = 4;
            this.haut_textBox1.Name = "haut_textBox1";
            this.haut_textBox1.Size = new System.Drawing.Size(66, 26);
            this.haut_textBox1.TabIndex = 3;
            this.haut_textBox1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Decalage haut :";
            // 
            // gauche_textBox1
            // 
            this.gauche_textBox1.Location = new System.Drawing.Point(151, 3);
            this.gauche_textBox1.MaxLength = 4;
            this.gauche_textBox1.Name = "gauche_textBox1";
            this.gauche_textBox1.Size = new System.Drawing.Size(66, 26);
            this.gauche_textBox1.TabIndex = 1;
            this.gauche_textBox1.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Decalage gauche :";
            // 
            // ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.qte_textBox2);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.texte_textBox1);
            this.ultraGroupBox1.Controls.Add(this.label5);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 138);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(687, 119);
            this.ultraGroupBox1.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(30, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 20);
            this.label5.TabIndex = 3;
            this.label5.Text = "VOTRE TEXTE :";
            // 
            // texte_textBox1
            // 
            this.texte_textBox1.Location = new System.Drawing.Point(163, 18);
            this.texte_textBox1.MaxLength = 50;
            this.texte_textBox1.Name = "texte_textBox1";
            this.texte_textBox1.Size = new System.Drawing.Size(343, 26);
            this.texte_textBox1.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(79, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "Quantité :";
            // 
            // qte_textBox2
            // 
            this.qte_textBox2.Location = new System.Drawing.Point(163, 54);
            this.qte_textBox2.MaxLength = 4;
            this.qte_textBox2.Name = "qte_textBox2";
            this.qte_textBox2.Size = new System.Drawing.Size(66, 26);
            this.qte_textBox2.TabIndex = 6;
            this.qte_textBox2.Text = "1";
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_edit_prix_impretiq
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(687, 257);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.art_ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_edit_prix_impretiq";
            this.Text = "EDITION ETIQUETTE LIBRE";
            this.Load += new System.EventHandler(this.Form_edit_prix_impretiq_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_prix_impretiq_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraGroupBox4)).EndInit();
            this.art_ultraGroupBox4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.offset_panel1.ResumeLayout(false);
            this.offset_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
