namespace BraleZo.GestionCommerciale.societe_parametres
{
    partial class FormParametrageCadeauAleatoire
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParametrageCadeauAleatoire));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.nbcadeauultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hdebultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.hfinultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mdebultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mfinultraTextEditor5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.supprtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcadeauultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hdebultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfinultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdebultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mfinultraTextEditor5)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton,
            this.supprtoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(734, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoft;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance2;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.mfinultraTextEditor5);
            this.ultraGroupBox5.Controls.Add(this.mdebultraTextEditor4);
            this.ultraGroupBox5.Controls.Add(this.hfinultraTextEditor3);
            this.ultraGroupBox5.Controls.Add(this.hdebultraTextEditor2);
            this.ultraGroupBox5.Controls.Add(this.nbcadeauultraTextEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance3;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(734, 216);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "PARMETRAGE CADEAUX ALEATOIRES";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 62);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(240, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Nombre de cadeaux par jour :";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(146, 107);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Heure début :";
            // 
            // ultraLabel3
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance14;
            this.ultraLabel3.Location = new System.Drawing.Point(172, 152);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(90, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Heure fin :";
            // 
            // nbcadeauultraTextEditor1
            // 
            this.nbcadeauultraTextEditor1.Location = new System.Drawing.Point(268, 58);
            this.nbcadeauultraTextEditor1.MaxLength = 4;
            this.nbcadeauultraTextEditor1.Name = "nbcadeauultraTextEditor1";
            this.nbcadeauultraTextEditor1.Size = new System.Drawing.Size(125, 29);
            this.nbcadeauultraTextEditor1.TabIndex = 1;
            this.nbcadeauultraTextEditor1.Text = "1";
            this.nbcadeauultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nbcadeauultraTextEditor1_KeyDown);
            // 
            // hdebultraTextEditor2
            // 
            this.hdebultraTextEditor2.Location = new System.Drawing.Point(268, 103);
            this.hdebultraTextEditor2.MaxLength = 2;
            this.hdebultraTextEditor2.Name = "hdebultraTextEditor2";
            this.hdebultraTextEditor2.Size = new System.Drawing.Size(48, 29);
            this.hdebultraTextEditor2.TabIndex = 2;
            this.hdebultraTextEditor2.Text = "6";
            this.hdebultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nbcadeauultraTextEditor1_KeyDown);
            // 
            // hfinultraTextEditor3
            // 
            this.hfinultraTextEditor3.Location = new System.Drawing.Point(268, 148);
            this.hfinultraTextEditor3.MaxLength = 2;
            this.hfinultraTextEditor3.Name = "hfinultraTextEditor3";
            this.hfinultraTextEditor3.Size = new System.Drawing.Size(48, 29);
            this.hfinultraTextEditor3.TabIndex = 4;
            this.hfinultraTextEditor3.Text = "20";
            this.hfinultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nbcadeauultraTextEditor1_KeyDown);
            // 
            // mdebultraTextEditor4
            // 
            this.mdebultraTextEditor4.Location = new System.Drawing.Point(345, 103);
            this.mdebultraTextEditor4.MaxLength = 2;
            this.mdebultraTextEditor4.Name = "mdebultraTextEditor4";
            this.mdebultraTextEditor4.Size = new System.Drawing.Size(48, 29);
            this.mdebultraTextEditor4.TabIndex = 3;
            this.mdebultraTextEditor4.Text = "00";
            this.mdebultraTextEditor4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nbcadeauultraTextEditor1_KeyDown);
            // 
            // mfinultraTextEditor5
            // 
            this.mfinultraTextEditor5.Location = new System.Drawing.Point(345, 146);
            this.mfinultraTextEditor5.MaxLength = 2;
            this.mfinultraTextEditor5.Name = "mfinultraTextEditor5";
            this.mfinultraTextEditor5.Size = new System.Drawing.Size(48, 29);
            this.mfinultraTextEditor5.TabIndex = 5;
            this.mfinultraTextEditor5.Text = "00";
            this.mfinultraTextEditor5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nbcadeauultraTextEditor1_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance18;
            this.ultraLabel4.Location = new System.Drawing.Point(319, 107);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(20, 23);
            this.ultraLabel4.TabIndex = 52;
            this.ultraLabel4.Text = "H";
            // 
            // ultraLabel5
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance24;
            this.ultraLabel5.Location = new System.Drawing.Point(319, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(20, 23);
            this.ultraLabel5.TabIndex = 53;
            this.ultraLabel5.Text = "H";
            // 
            // supprtoolStripButton1
            // 
            this.supprtoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.supprtoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("supprtoolStripButton1.Image")));
            this.supprtoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.supprtoolStripButton1.Name = "supprtoolStripButton1";
            this.supprtoolStripButton1.Size = new System.Drawing.Size(137, 22);
            this.supprtoolStripButton1.Text = "Supprimer cadeaux";
            this.supprtoolStripButton1.Click += new System.EventHandler(this.supprtoolStripButton1_Click);
            // 
            // FormParametrageCadeauAleatoire
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(734, 241);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormParametrageCadeauAleatoire";
            this.Text = "Parametrage Cadeau Aleatoire";
            this.Load += new System.EventHandler(this.FormParametrageCadeauAleatoire_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbcadeauultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hdebultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hfinultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mdebultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mfinultraTextEditor5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mfinultraTextEditor5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdebultraTextEditor4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor hfinultraTextEditor3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor hdebultraTextEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nbcadeauultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.ToolStripButton supprtoolStripButton1;

    }
}
