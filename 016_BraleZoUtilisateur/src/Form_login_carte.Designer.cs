namespace BraleZo.Utilisateur
{
    partial class Form_login_carte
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.client_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utilisateur_DataSet1 = new BraleZo.Utilisateur.Utilisateur_DataSet();
            this.utilisateurTableAdapter1 = new BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).BeginInit();
            this.client_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateur_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // client_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Black;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.client_ultraGroupBox1.Appearance = appearance1;
            this.client_ultraGroupBox1.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            this.client_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.client_ultraGroupBox1.ContentPadding.Left = 6;
            this.client_ultraGroupBox1.ContentPadding.Right = 6;
            this.client_ultraGroupBox1.ContentPadding.Top = 6;
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.client_ultraGroupBox1.Controls.Add(this.mdp_ultraTextEditor);
            this.client_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.client_ultraGroupBox1.HeaderAppearance = appearance2;
            this.client_ultraGroupBox1.HeaderBorderStyle = ((Infragistics.Win.UIElementBorderStyle)(11));
            this.client_ultraGroupBox1.HeaderPosition = ((Infragistics.Win.Misc.GroupBoxHeaderPosition)(2));
            this.client_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.client_ultraGroupBox1.Name = "client_ultraGroupBox1";
            this.client_ultraGroupBox1.Size = new System.Drawing.Size(486, 266);
            this.client_ultraGroupBox1.TabIndex = 9;
            this.client_ultraGroupBox1.Text = "Veuillez vous identifier";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(30, 92);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(237, 23);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Passez votre carte au lecteur";
            // 
            // mdp_ultraTextEditor
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Black;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.BackColorDisabled = System.Drawing.Color.Black;
            appearance4.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance4.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.mdp_ultraTextEditor.Appearance = appearance4;
            this.mdp_ultraTextEditor.AutoSize = false;
            this.mdp_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.mdp_ultraTextEditor.BorderStyle = ((Infragistics.Win.UIElementBorderStyle)(7));
            this.mdp_ultraTextEditor.DisplayStyle = ((Infragistics.Win.EmbeddableElementDisplayStyle)(6));
            this.mdp_ultraTextEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mdp_ultraTextEditor.Location = new System.Drawing.Point(30, 121);
            this.mdp_ultraTextEditor.MaxLength = 30;
            this.mdp_ultraTextEditor.Name = "mdp_ultraTextEditor";
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackColor2 = System.Drawing.Color.Black;
            appearance5.BackColorDisabled = System.Drawing.Color.Black;
            this.mdp_ultraTextEditor.NullTextAppearance = appearance5;
            this.mdp_ultraTextEditor.PasswordChar = '*';
            this.mdp_ultraTextEditor.Size = new System.Drawing.Size(427, 52);
            this.mdp_ultraTextEditor.TabIndex = 9;
            this.mdp_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.mdp_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.mdp_ultraTextEditor.Enter += new System.EventHandler(this.nom_ultraTextEditor1_Enter);
            this.mdp_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdp_ultraTextEditor_KeyDown);
            // 
            // utilisateur_DataSet1
            // 
            this.utilisateur_DataSet1.DataSetName = "utilisateur_DataSet";
            this.utilisateur_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // utilisateurTableAdapter1
            // 
            this.utilisateurTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_login_carte
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 266);
            this.Controls.Add(this.client_ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_login_carte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_login_Load);
            this.Activated += new System.EventHandler(this.Form_login_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).EndInit();
            this.client_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateur_DataSet1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox client_ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_ultraTextEditor;
        private Utilisateur_DataSet utilisateur_DataSet1;
        private BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter utilisateurTableAdapter1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
