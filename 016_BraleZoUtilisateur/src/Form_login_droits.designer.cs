using System.Data;

namespace BraleZo.Utilisateur {
    
    
    /// <summary>
    ///Représente une classe partielle jointe au formulaire 'Form_login_droits'.
    ///</summary>
    public partial class Form_login_droits : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.client_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.utilisateur_DataSet1 = new BraleZo.Utilisateur.Utilisateur_DataSet();
            this.utilisateurTableAdapter1 = new BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).BeginInit();
            this.client_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateur_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // client_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Red;
            appearance1.BackColor2 = System.Drawing.Color.Black;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.client_ultraGroupBox1.Appearance = appearance1;
            this.client_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Picture;
            this.client_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.client_ultraGroupBox1.ContentPadding.Left = 6;
            this.client_ultraGroupBox1.ContentPadding.Right = 6;
            this.client_ultraGroupBox1.ContentPadding.Top = 6;
            this.client_ultraGroupBox1.Controls.Add(this.ultraButton1);
            this.client_ultraGroupBox1.Controls.Add(this.mdp_ultraTextEditor);
            this.client_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor1);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.client_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.client_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.Maroon;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.client_ultraGroupBox1.HeaderAppearance = appearance2;
            this.client_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.client_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
            this.client_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.client_ultraGroupBox1.Name = "client_ultraGroupBox1";
            this.client_ultraGroupBox1.Size = new System.Drawing.Size(486, 266);
            this.client_ultraGroupBox1.TabIndex = 9;
            this.client_ultraGroupBox1.Text = "Veuillez vous identifier";
            // 
            // ultraButton1
            // 
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ultraButton1.Appearance = appearance3;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(156, 199);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(242, 30);
            this.ultraButton1.TabIndex = 10;
            this.ultraButton1.Text = "Se connecter";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // mdp_ultraTextEditor
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Black;
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.BackColorDisabled = System.Drawing.Color.Black;
            appearance4.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance4.BackHatchStyle = Infragistics.Win.BackHatchStyle.BackwardDiagonal;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.mdp_ultraTextEditor.Appearance = appearance4;
            this.mdp_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.mdp_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.mdp_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.mdp_ultraTextEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mdp_ultraTextEditor.Location = new System.Drawing.Point(156, 121);
            this.mdp_ultraTextEditor.MaxLength = 10;
            this.mdp_ultraTextEditor.Name = "mdp_ultraTextEditor";
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackColor2 = System.Drawing.Color.Black;
            appearance5.BackColorDisabled = System.Drawing.Color.Black;
            this.mdp_ultraTextEditor.NullTextAppearance = appearance5;
            this.mdp_ultraTextEditor.PasswordChar = '*';
            this.mdp_ultraTextEditor.Size = new System.Drawing.Size(242, 26);
            this.mdp_ultraTextEditor.TabIndex = 9;
            this.mdp_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.mdp_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.mdp_ultraTextEditor.Enter += new System.EventHandler(this.nom_ultraTextEditor1_Enter);
            this.mdp_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdp_ultraTextEditor_KeyDown);
            // 
            // nom_ultraTextEditor1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Black;
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Black;
            appearance6.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance6.BackHatchStyle = Infragistics.Win.BackHatchStyle.BackwardDiagonal;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.nom_ultraTextEditor1.Appearance = appearance6;
            this.nom_ultraTextEditor1.BackColor = System.Drawing.Color.Transparent;
            this.nom_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.nom_ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nom_ultraTextEditor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nom_ultraTextEditor1.Location = new System.Drawing.Point(156, 72);
            this.nom_ultraTextEditor1.MaxLength = 10;
            this.nom_ultraTextEditor1.Name = "nom_ultraTextEditor1";
            appearance7.BackColor = System.Drawing.Color.Black;
            appearance7.BackColor2 = System.Drawing.Color.Black;
            appearance7.BackColorDisabled = System.Drawing.Color.Black;
            this.nom_ultraTextEditor1.NullTextAppearance = appearance7;
            this.nom_ultraTextEditor1.Size = new System.Drawing.Size(242, 26);
            this.nom_ultraTextEditor1.TabIndex = 8;
            this.nom_ultraTextEditor1.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.nom_ultraTextEditor1.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.nom_ultraTextEditor1.Enter += new System.EventHandler(this.nom_ultraTextEditor1_Enter);
            this.nom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(13, 124);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Mot de passe :";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(87, 75);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(63, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Nom :";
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
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_login_droits
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 266);
            this.Controls.Add(this.client_ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_login_droits";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_login_Load);
            this.Activated += new System.EventHandler(this.Form_login_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.client_ultraGroupBox1)).EndInit();
            this.client_ultraGroupBox1.ResumeLayout(false);
            this.client_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utilisateur_DataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox client_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mdp_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Utilisateur_DataSet utilisateur_DataSet1;
        private BraleZo.Utilisateur.Utilisateur_DataSetTableAdapters.utilisateurTableAdapter utilisateurTableAdapter1;
        private System.Windows.Forms.Timer timer1;
    }
}
