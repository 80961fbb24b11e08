namespace BraleZo.Utilisateur 
{
    partial class Form_modif_mdp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.mod_anc_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.modif_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.mod_conf_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mod_nvo_mdp_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mod_anc_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_conf_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_nvo_mdp_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mod_anc_mdp_ultraTextEditor
            // 
            this.mod_anc_mdp_ultraTextEditor.Location = new System.Drawing.Point(267, 21);
            this.mod_anc_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_anc_mdp_ultraTextEditor.Name = "mod_anc_mdp_ultraTextEditor";
            this.mod_anc_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_anc_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_anc_mdp_ultraTextEditor.TabIndex = 14;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(28, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(233, 26);
            this.ultraLabel2.TabIndex = 13;
            this.ultraLabel2.Text = "Ancien mot de passe :";
            // 
            // modif_ultraButton
            // 
            this.modif_ultraButton.Location = new System.Drawing.Point(506, 99);
            this.modif_ultraButton.Name = "modif_ultraButton";
            this.modif_ultraButton.Size = new System.Drawing.Size(103, 31);
            this.modif_ultraButton.TabIndex = 17;
            this.modif_ultraButton.Text = "OK";
            this.modif_ultraButton.Click += new System.EventHandler(this.modif_ultraButton_Click);
            // 
            // mod_conf_mdp_ultraTextEditor
            // 
            this.mod_conf_mdp_ultraTextEditor.Location = new System.Drawing.Point(267, 99);
            this.mod_conf_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_conf_mdp_ultraTextEditor.Name = "mod_conf_mdp_ultraTextEditor";
            this.mod_conf_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_conf_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_conf_mdp_ultraTextEditor.TabIndex = 16;
            // 
            // mod_nvo_mdp_ultraTextEditor
            // 
            this.mod_nvo_mdp_ultraTextEditor.Location = new System.Drawing.Point(267, 60);
            this.mod_nvo_mdp_ultraTextEditor.MaxLength = 10;
            this.mod_nvo_mdp_ultraTextEditor.Name = "mod_nvo_mdp_ultraTextEditor";
            this.mod_nvo_mdp_ultraTextEditor.PasswordChar = '*';
            this.mod_nvo_mdp_ultraTextEditor.Size = new System.Drawing.Size(212, 28);
            this.mod_nvo_mdp_ultraTextEditor.TabIndex = 15;
            // 
            // ultraLabel6
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(28, 64);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(233, 26);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Nouveau mot de passe :";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(253, 26);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Confirmation du mot de passe :";
            // 
            // ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance4;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.mod_anc_mdp_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.modif_ultraButton);
            this.ultraGroupBox4.Controls.Add(this.mod_nvo_mdp_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.mod_conf_mdp_ultraTextEditor);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 2);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(678, 157);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // Form_modif_mdp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(682, 161);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_modif_mdp";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "MODIFICATION MOT DE PASSE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_modif_mdp_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mod_anc_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_conf_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mod_nvo_mdp_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_anc_mdp_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton modif_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_conf_mdp_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor mod_nvo_mdp_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
    }
}
