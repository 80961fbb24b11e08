using System;
using System.Windows.Forms;
using BraleZo.DSN.DAL;
using Infragistics.Win;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Forms
{
    partial class FormCreerOrganismeProtectionSocial
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Infragistics.Win.Misc.UltraGroupBox gbxOps;
        private BindingSource dSN_Organisme_Protection_SocialBindingSource;
        public TextBox ops_IdentifiantTextBox;
        public TextBox ops_libelleTextBox;
        public ComboBox ops_mode_de_paiementComboBox;
        private Button btnValider;
        public TextBox ops_codeTextBox;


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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraLabel ops_codeLabel;
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel ops_IdentifiantLabel;
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel ops_libelleLabel;
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel ops_mode_de_paiementLabel;
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCreerOrganismeProtectionSocial));
            this.gbxOps = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnValider = new System.Windows.Forms.Button();
            this.ops_codeTextBox = new System.Windows.Forms.TextBox();
            this.dSN_Organisme_Protection_SocialBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ops_IdentifiantTextBox = new System.Windows.Forms.TextBox();
            this.ops_libelleTextBox = new System.Windows.Forms.TextBox();
            this.ops_mode_de_paiementComboBox = new System.Windows.Forms.ComboBox();
            ops_codeLabel = new Infragistics.Win.Misc.UltraLabel();
            ops_IdentifiantLabel = new Infragistics.Win.Misc.UltraLabel();
            ops_libelleLabel = new Infragistics.Win.Misc.UltraLabel();
            ops_mode_de_paiementLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOps)).BeginInit();
            this.gbxOps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ops_codeLabel
            // 
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ops_codeLabel.Appearance = appearance6;
            ops_codeLabel.AutoSize = true;
            ops_codeLabel.Location = new System.Drawing.Point(24, 51);
            ops_codeLabel.Name = "ops_codeLabel";
            ops_codeLabel.Size = new System.Drawing.Size(49, 22);
            ops_codeLabel.TabIndex = 0;
            ops_codeLabel.Text = "code:";
            // 
            // ops_IdentifiantLabel
            // 
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ops_IdentifiantLabel.Appearance = appearance14;
            ops_IdentifiantLabel.AutoSize = true;
            ops_IdentifiantLabel.Location = new System.Drawing.Point(24, 117);
            ops_IdentifiantLabel.Name = "ops_IdentifiantLabel";
            ops_IdentifiantLabel.Size = new System.Drawing.Size(87, 22);
            ops_IdentifiantLabel.TabIndex = 4;
            ops_IdentifiantLabel.Text = "Identifiant:";
            // 
            // ops_libelleLabel
            // 
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ops_libelleLabel.Appearance = appearance15;
            ops_libelleLabel.AutoSize = true;
            ops_libelleLabel.Location = new System.Drawing.Point(24, 84);
            ops_libelleLabel.Name = "ops_libelleLabel";
            ops_libelleLabel.Size = new System.Drawing.Size(56, 22);
            ops_libelleLabel.TabIndex = 2;
            ops_libelleLabel.Text = "libelle:";
            // 
            // ops_mode_de_paiementLabel
            // 
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            ops_mode_de_paiementLabel.Appearance = appearance16;
            ops_mode_de_paiementLabel.AutoSize = true;
            ops_mode_de_paiementLabel.Location = new System.Drawing.Point(24, 150);
            ops_mode_de_paiementLabel.Name = "ops_mode_de_paiementLabel";
            ops_mode_de_paiementLabel.Size = new System.Drawing.Size(156, 22);
            ops_mode_de_paiementLabel.TabIndex = 6;
            ops_mode_de_paiementLabel.Text = "mode de paiement:";
            // 
            // gbxOps
            // 
            this.gbxOps.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSoftRectangle;
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.gbxOps.ContentAreaAppearance = appearance19;
            this.gbxOps.Controls.Add(this.btnValider);
            this.gbxOps.Controls.Add(ops_codeLabel);
            this.gbxOps.Controls.Add(this.ops_codeTextBox);
            this.gbxOps.Controls.Add(ops_IdentifiantLabel);
            this.gbxOps.Controls.Add(this.ops_IdentifiantTextBox);
            this.gbxOps.Controls.Add(ops_libelleLabel);
            this.gbxOps.Controls.Add(this.ops_libelleTextBox);
            this.gbxOps.Controls.Add(ops_mode_de_paiementLabel);
            this.gbxOps.Controls.Add(this.ops_mode_de_paiementComboBox);
            this.gbxOps.Dock = DockStyle.Fill;
            this.gbxOps.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            appearance20.FontData.BoldAsString = "True";
            this.gbxOps.HeaderAppearance = appearance20;
            this.gbxOps.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.gbxOps.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.gbxOps.Location = new System.Drawing.Point(0, 0);
            this.gbxOps.Name = "gbxOps";
            this.gbxOps.Size = new System.Drawing.Size(505, 236);
            this.gbxOps.TabIndex = 0;
            this.gbxOps.Text = "Infos Organisme de Protection Social";
            this.gbxOps.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(378, 197);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(118, 30);
            this.btnValider.TabIndex = 8;
            this.btnValider.Text = "&Enregistrer";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // ops_codeTextBox
            // 
            this.ops_codeTextBox.DataBindings.Add(new Binding("Text", dSN_Organisme_Protection_SocialBindingSource, "ops_code", true));
            this.ops_codeTextBox.Location = new System.Drawing.Point(213, 48);
            this.ops_codeTextBox.Name = "ops_codeTextBox";
            this.ops_codeTextBox.ReadOnly = true;
            this.ops_codeTextBox.Size = new System.Drawing.Size(283, 27);
            this.ops_codeTextBox.TabIndex = 1;
            // 
            // dSN_Organisme_Protection_SocialBindingSource
            // 
            this.dSN_Organisme_Protection_SocialBindingSource.DataSource = typeof(DSN_Organisme_Protection_Social);
            // 
            // ops_IdentifiantTextBox
            // 
            this.ops_IdentifiantTextBox.DataBindings.Add(new Binding("Text", dSN_Organisme_Protection_SocialBindingSource, "ops_Identifiant", true));
            this.ops_IdentifiantTextBox.Location = new System.Drawing.Point(213, 114);
            this.ops_IdentifiantTextBox.Name = "ops_IdentifiantTextBox";
            this.ops_IdentifiantTextBox.Size = new System.Drawing.Size(283, 27);
            this.ops_IdentifiantTextBox.TabIndex = 5;
            // 
            // ops_libelleTextBox
            // 
            this.ops_libelleTextBox.DataBindings.Add(new Binding("Text", dSN_Organisme_Protection_SocialBindingSource, "ops_libelle", true));
            this.ops_libelleTextBox.Location = new System.Drawing.Point(213, 81);
            this.ops_libelleTextBox.Name = "ops_libelleTextBox";
            this.ops_libelleTextBox.Size = new System.Drawing.Size(283, 27);
            this.ops_libelleTextBox.TabIndex = 3;
            // 
            // ops_mode_de_paiementComboBox
            // 
            this.ops_mode_de_paiementComboBox.DataBindings.Add(new Binding("Text", dSN_Organisme_Protection_SocialBindingSource, "ops_mode_de_paiement", true));
            this.ops_mode_de_paiementComboBox.FormattingEnabled = true;
            this.ops_mode_de_paiementComboBox.Location = new System.Drawing.Point(213, 147);
            this.ops_mode_de_paiementComboBox.Name = "ops_mode_de_paiementComboBox";
            this.ops_mode_de_paiementComboBox.Size = new System.Drawing.Size(283, 28);
            this.ops_mode_de_paiementComboBox.TabIndex = 7;

            // 
            // FormCreerOrganismeProtectionSocial
            // 
            this.AcceptButton = this.btnValider;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 236);
            this.Controls.Add(this.gbxOps);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCreerOrganismeProtectionSocial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Organisme de Protection Social";
            this.Load += new System.EventHandler(this.FormCreerOrganismeProtectionSocial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbxOps)).EndInit();
            this.gbxOps.ResumeLayout(false);
            this.gbxOps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_Organisme_Protection_SocialBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
