namespace BraleZo.GestionCommerciale.stocks.stock
{
    partial class Form_etiket_electronique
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_etiket_electronique));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.maj_tous_toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.maj_tous_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.maj_tous_toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // maj_tous_toolStrip1
            // 
            this.maj_tous_toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.maj_tous_toolStripButton1});
            this.maj_tous_toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.maj_tous_toolStrip1.Name = "maj_tous_toolStrip1";
            this.maj_tous_toolStrip1.Size = new System.Drawing.Size(553, 25);
            this.maj_tous_toolStrip1.TabIndex = 0;
            this.maj_tous_toolStrip1.Text = "Mettre à jour tous les articles";
            // 
            // maj_tous_toolStripButton1
            // 
            this.maj_tous_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.maj_tous_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("maj_tous_toolStripButton1.Image")));
            this.maj_tous_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.maj_tous_toolStripButton1.Name = "maj_tous_toolStripButton1";
            this.maj_tous_toolStripButton1.Size = new System.Drawing.Size(151, 22);
            this.maj_tous_toolStripButton1.Text = "Mettre à jour tous les articles";
            this.maj_tous_toolStripButton1.Click += new System.EventHandler(this.maj_tous_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance1;
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(553, 237);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // Form_etiket_electronique
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(557, 266);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.maj_tous_toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_etiket_electronique";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "ETIQUETTES ELECTRONIQUES";
            this.maj_tous_toolStrip1.ResumeLayout(false);
            this.maj_tous_toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton maj_tous_toolStripButton1;

        public static bool nvo_etiq = true;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;

    }
}
