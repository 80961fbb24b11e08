namespace BraleZo.GestionCommerciale.depot
{
    partial class Form_code_depot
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_code_depot));
            this.code_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // code_ultraTextEditor1
            // 
            this.code_ultraTextEditor1.Location = new System.Drawing.Point(12, 22);
            this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
            this.code_ultraTextEditor1.PasswordChar = '*';
            this.code_ultraTextEditor1.Size = new System.Drawing.Size(150, 28);
            this.code_ultraTextEditor1.TabIndex = 1;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(215, 22);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 9;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // Form_code_depot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(405, 62);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.code_ultraTextEditor1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_code_depot";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CODE";
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor code_ultraTextEditor1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
    }
}
