namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_config_virt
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_config_virt));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.correspondant_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.num_emett_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.identifiant_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.code_identifiant_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correspondant_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_emett_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.identifiant_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_identifiant_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(727, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ultraGroupBox4
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance17;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.code_identifiant_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.identifiant_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.num_emett_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.correspondant_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(727, 163);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Correspondant :";
            // 
            // ultraLabel3
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance23;
            this.ultraLabel3.Location = new System.Drawing.Point(207, 85);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(298, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "(1=> SIRET sinon voir avec la banque)";
            // 
            // ultraLabel4
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance27;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 120);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "Identifiant :";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 85);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "Code Identifiant :";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 50);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.TabIndex = 54;
            this.ultraLabel6.Text = "N° émetteur :";
            // 
            // correspondant_ultraTextEditor1
            // 
            this.correspondant_ultraTextEditor1.Location = new System.Drawing.Point(141, 11);
            this.correspondant_ultraTextEditor1.MaxLength = 40;
            this.correspondant_ultraTextEditor1.Name = "correspondant_ultraTextEditor1";
            this.correspondant_ultraTextEditor1.Size = new System.Drawing.Size(364, 28);
            this.correspondant_ultraTextEditor1.TabIndex = 55;
            this.correspondant_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.correspondant_ultraTextEditor1_KeyDown);
            // 
            // num_emett_ultraTextEditor1
            // 
            this.num_emett_ultraTextEditor1.Location = new System.Drawing.Point(141, 46);
            this.num_emett_ultraTextEditor1.MaxLength = 6;
            this.num_emett_ultraTextEditor1.Name = "num_emett_ultraTextEditor1";
            this.num_emett_ultraTextEditor1.Size = new System.Drawing.Size(364, 28);
            this.num_emett_ultraTextEditor1.TabIndex = 56;
            this.num_emett_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.correspondant_ultraTextEditor1_KeyDown);
            // 
            // identifiant_ultraTextEditor1
            // 
            this.identifiant_ultraTextEditor1.Location = new System.Drawing.Point(141, 116);
            this.identifiant_ultraTextEditor1.MaxLength = 14;
            this.identifiant_ultraTextEditor1.Name = "identifiant_ultraTextEditor1";
            this.identifiant_ultraTextEditor1.Size = new System.Drawing.Size(364, 28);
            this.identifiant_ultraTextEditor1.TabIndex = 57;
            this.identifiant_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.correspondant_ultraTextEditor1_KeyDown);
            // 
            // code_identifiant_ultraTextEditor1
            // 
            this.code_identifiant_ultraTextEditor1.Location = new System.Drawing.Point(141, 81);
            this.code_identifiant_ultraTextEditor1.MaxLength = 1;
            this.code_identifiant_ultraTextEditor1.Name = "code_identifiant_ultraTextEditor1";
            this.code_identifiant_ultraTextEditor1.Size = new System.Drawing.Size(43, 28);
            this.code_identifiant_ultraTextEditor1.TabIndex = 58;
            this.code_identifiant_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.correspondant_ultraTextEditor1_KeyDown);
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // ultraLabel2
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance21;
            this.ultraLabel2.Location = new System.Drawing.Point(537, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(195, 129);
            this.ultraLabel2.TabIndex = 59;
            this.ultraLabel2.Text = "NB : Le 1er champ correspond à ce qui apparaitra sur l\'entete papier, les champs " +
    "suivants sont a rempli pour des virements de type EDI.";
            // 
            // Form_config_virt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(731, 192);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_config_virt";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "CONFIGURATION VIREMENTS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_config_virt_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.correspondant_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_emett_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.identifiant_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.code_identifiant_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor code_identifiant_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor identifiant_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_emett_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor correspondant_ultraTextEditor1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
