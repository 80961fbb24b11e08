namespace BraleZo.DSN.Forms
{
    partial class FormDsnPassword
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraLabel dsn_siege_sirenLabel;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel dsn_contact_decl_mailLabel;
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel dsn_contact_decl_telLabel;
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Misc.UltraLabel lblPassword;
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.grpbxPeriode = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblNom = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxVersionData = new System.Windows.Forms.ComboBox();
            this.lklblDemandeMotDePasse = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.dsn_siege_sirenTextBox = new System.Windows.Forms.TextBox();
            this.infos_dsnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsn_contact_decl_mailTextBox = new System.Windows.Forms.TextBox();
            this.dsn_contact_decl_telTextBox = new System.Windows.Forms.TextBox();
            this.dsn_contact_decl_nomTextBox = new System.Windows.Forms.TextBox();
            dsn_siege_sirenLabel = new Infragistics.Win.Misc.UltraLabel();
            dsn_contact_decl_mailLabel = new Infragistics.Win.Misc.UltraLabel();
            dsn_contact_decl_telLabel = new Infragistics.Win.Misc.UltraLabel();
            lblPassword = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPeriode)).BeginInit();
            this.grpbxPeriode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dsn_siege_sirenLabel
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            dsn_siege_sirenLabel.Appearance = appearance1;
            dsn_siege_sirenLabel.AutoSize = true;
            dsn_siege_sirenLabel.Location = new System.Drawing.Point(319, 78);
            dsn_siege_sirenLabel.Name = "dsn_siege_sirenLabel";
            dsn_siege_sirenLabel.Size = new System.Drawing.Size(57, 22);
            dsn_siege_sirenLabel.TabIndex = 6;
            dsn_siege_sirenLabel.Text = "Siren :";
            // 
            // dsn_contact_decl_mailLabel
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            dsn_contact_decl_mailLabel.Appearance = appearance2;
            dsn_contact_decl_mailLabel.AutoSize = true;
            dsn_contact_decl_mailLabel.Location = new System.Drawing.Point(8, 74);
            dsn_contact_decl_mailLabel.Name = "dsn_contact_decl_mailLabel";
            dsn_contact_decl_mailLabel.Size = new System.Drawing.Size(60, 22);
            dsn_contact_decl_mailLabel.TabIndex = 2;
            dsn_contact_decl_mailLabel.Text = "Email :";
            // 
            // dsn_contact_decl_telLabel
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            dsn_contact_decl_telLabel.Appearance = appearance3;
            dsn_contact_decl_telLabel.AutoSize = true;
            dsn_contact_decl_telLabel.Location = new System.Drawing.Point(319, 38);
            dsn_contact_decl_telLabel.Name = "dsn_contact_decl_telLabel";
            dsn_contact_decl_telLabel.Size = new System.Drawing.Size(86, 22);
            dsn_contact_decl_telLabel.TabIndex = 4;
            dsn_contact_decl_telLabel.Text = "Prénoms :";
            // 
            // lblPassword
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            lblPassword.Appearance = appearance4;
            lblPassword.AutoSize = true;
            lblPassword.Location = new System.Drawing.Point(8, 111);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(120, 22);
            lblPassword.TabIndex = 1;
            lblPassword.Text = "Mot de passe :";
            // 
            // grpbxPeriode
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPeriode.ContentAreaAppearance = appearance5;
            this.grpbxPeriode.Controls.Add(this.lblNom);
            this.grpbxPeriode.Controls.Add(this.cmbxVersionData);
            this.grpbxPeriode.Controls.Add(this.lklblDemandeMotDePasse);
            this.grpbxPeriode.Controls.Add(this.btnOK);
            this.grpbxPeriode.Controls.Add(this.txtPassword);
            this.grpbxPeriode.Controls.Add(lblPassword);
            this.grpbxPeriode.Controls.Add(this.dsn_siege_sirenTextBox);
            this.grpbxPeriode.Controls.Add(dsn_siege_sirenLabel);
            this.grpbxPeriode.Controls.Add(dsn_contact_decl_mailLabel);
            this.grpbxPeriode.Controls.Add(this.dsn_contact_decl_mailTextBox);
            this.grpbxPeriode.Controls.Add(dsn_contact_decl_telLabel);
            this.grpbxPeriode.Controls.Add(this.dsn_contact_decl_telTextBox);
            this.grpbxPeriode.Controls.Add(this.dsn_contact_decl_nomTextBox);
            this.grpbxPeriode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxPeriode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPeriode.HeaderAppearance = appearance6;
            this.grpbxPeriode.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxPeriode.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxPeriode.Location = new System.Drawing.Point(0, 0);
            this.grpbxPeriode.Name = "grpbxPeriode";
            this.grpbxPeriode.Size = new System.Drawing.Size(607, 150);
            this.grpbxPeriode.TabIndex = 65;
            this.grpbxPeriode.Text = "Informations DSN";
            this.grpbxPeriode.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // lblNom
            // 
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblNom.Appearance = appearance7;
            this.lblNom.Location = new System.Drawing.Point(6, 38);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(60, 23);
            this.lblNom.TabIndex = 13;
            this.lblNom.Text = "Nom :";
            // 
            // cmbxVersionData
            // 
            this.cmbxVersionData.FormattingEnabled = true;
            this.cmbxVersionData.Location = new System.Drawing.Point(519, 110);
            this.cmbxVersionData.Name = "cmbxVersionData";
            this.cmbxVersionData.Size = new System.Drawing.Size(59, 28);
            this.cmbxVersionData.TabIndex = 12;
            // 
            // lklblDemandeMotDePasse
            // 
            this.lklblDemandeMotDePasse.AutoSize = true;
            this.lklblDemandeMotDePasse.BackColor = System.Drawing.SystemColors.Control;
            this.lklblDemandeMotDePasse.Location = new System.Drawing.Point(432, 112);
            this.lklblDemandeMotDePasse.Name = "lklblDemandeMotDePasse";
            this.lklblDemandeMotDePasse.Size = new System.Drawing.Size(80, 20);
            this.lklblDemandeMotDePasse.TabIndex = 11;
            this.lklblDemandeMotDePasse.TabStop = true;
            this.lklblDemandeMotDePasse.Text = "S'inscrire";
            this.lklblDemandeMotDePasse.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklblDemandeMotDePasse_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(383, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(43, 25);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(134, 108);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(243, 27);
            this.txtPassword.TabIndex = 0;
            // 
            // dsn_siege_sirenTextBox
            // 
            this.dsn_siege_sirenTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.infos_dsnBindingSource, "dsn_dest_cre_siren", true));
            this.dsn_siege_sirenTextBox.Location = new System.Drawing.Point(383, 71);
            this.dsn_siege_sirenTextBox.Name = "dsn_siege_sirenTextBox";
            this.dsn_siege_sirenTextBox.ReadOnly = true;
            this.dsn_siege_sirenTextBox.Size = new System.Drawing.Size(195, 27);
            this.dsn_siege_sirenTextBox.TabIndex = 7;
            // 
            // infos_dsnBindingSource
            // 
            this.infos_dsnBindingSource.DataSource = typeof(BraleZo.DSN.DAL.infos_dsn);
            // 
            // dsn_contact_decl_mailTextBox
            // 
            this.dsn_contact_decl_mailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.infos_dsnBindingSource, "dsn_contact_decl_mail", true));
            this.dsn_contact_decl_mailTextBox.Location = new System.Drawing.Point(70, 71);
            this.dsn_contact_decl_mailTextBox.Name = "dsn_contact_decl_mailTextBox";
            this.dsn_contact_decl_mailTextBox.ReadOnly = true;
            this.dsn_contact_decl_mailTextBox.Size = new System.Drawing.Size(243, 27);
            this.dsn_contact_decl_mailTextBox.TabIndex = 3;
            // 
            // dsn_contact_decl_telTextBox
            // 
            this.dsn_contact_decl_telTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.infos_dsnBindingSource, "dsn_contact_decl_prenom", true));
            this.dsn_contact_decl_telTextBox.Location = new System.Drawing.Point(411, 33);
            this.dsn_contact_decl_telTextBox.Name = "dsn_contact_decl_telTextBox";
            this.dsn_contact_decl_telTextBox.ReadOnly = true;
            this.dsn_contact_decl_telTextBox.Size = new System.Drawing.Size(167, 27);
            this.dsn_contact_decl_telTextBox.TabIndex = 5;
            // 
            // dsn_contact_decl_nomTextBox
            // 
            this.dsn_contact_decl_nomTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.infos_dsnBindingSource, "dsn_contact_decl_nom", true));
            this.dsn_contact_decl_nomTextBox.Location = new System.Drawing.Point(70, 35);
            this.dsn_contact_decl_nomTextBox.Name = "dsn_contact_decl_nomTextBox";
            this.dsn_contact_decl_nomTextBox.ReadOnly = true;
            this.dsn_contact_decl_nomTextBox.Size = new System.Drawing.Size(243, 27);
            this.dsn_contact_decl_nomTextBox.TabIndex = 3;
            // 
            // FormDsnPassword
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 150);
            this.Controls.Add(this.grpbxPeriode);
            this.Name = "FormDsnPassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mot de passe déclarant DSN";
            this.Load += new System.EventHandler(this.FormDSNPassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPeriode)).EndInit();
            this.grpbxPeriode.ResumeLayout(false);
            this.grpbxPeriode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infos_dsnBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox grpbxPeriode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox dsn_siege_sirenTextBox;
        private System.Windows.Forms.TextBox dsn_contact_decl_mailTextBox;
        private System.Windows.Forms.TextBox dsn_contact_decl_telTextBox;
        private System.Windows.Forms.TextBox dsn_contact_decl_nomTextBox;
        private System.Windows.Forms.BindingSource infos_dsnBindingSource;
        private System.Windows.Forms.LinkLabel lklblDemandeMotDePasse;
        private System.Windows.Forms.ComboBox cmbxVersionData;
        private Infragistics.Win.Misc.UltraLabel lblNom;
    }
}
