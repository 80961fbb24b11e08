namespace BraleZo.DSN.Forms
{
    partial class FrmUtilisateurConnect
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUtilisateurConnect));
            this.panel_pass_user = new System.Windows.Forms.Panel();
            this.tb_pass_user = new Mes_controls.NumericBox();
            this.bt_pass_user_ok = new System.Windows.Forms.Button();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel_pass_admin = new System.Windows.Forms.Panel();
            this.bt_pass_admin_ok = new System.Windows.Forms.Button();
            this.tb_pass_admin = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.bt_user = new System.Windows.Forms.Button();
            this.bt_admin = new System.Windows.Forms.Button();
            this.lbl_serveur = new System.Windows.Forms.Label();
            this.lbl_mode = new System.Windows.Forms.Label();
            this.button_verifmaj = new System.Windows.Forms.Button();
            this.panel_pass_user.SuspendLayout();
            this.panel_pass_admin.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_pass_user
            // 
            this.panel_pass_user.BackColor = System.Drawing.Color.Transparent;
            this.panel_pass_user.Controls.Add(this.tb_pass_user);
            this.panel_pass_user.Controls.Add(this.bt_pass_user_ok);
            this.panel_pass_user.Controls.Add(this.ultraLabel4);
            this.panel_pass_user.Location = new System.Drawing.Point(289, 250);
            this.panel_pass_user.Name = "panel_pass_user";
            this.panel_pass_user.Size = new System.Drawing.Size(214, 69);
            this.panel_pass_user.TabIndex = 17;
            this.panel_pass_user.Visible = false;
            // 
            // tb_pass_user
            // 
            this.tb_pass_user.AcceptBlank = true;
            this.tb_pass_user.Dvalue = new decimal(new int[] { 1, 0, 0, -2147483648 });
            this.tb_pass_user.GenreBox = Mes_controls.NumericBox.typebox.alphanumeric;
            this.tb_pass_user.Location = new System.Drawing.Point(3, 7);
            this.tb_pass_user.MaxLength = 20;
            this.tb_pass_user.MaxNumberAfterComa = 6;
            this.tb_pass_user.Name = "tb_pass_user";
            this.tb_pass_user.NextcontrolOnEnter = false;
            this.tb_pass_user.PasswordChar = '*';
            this.tb_pass_user.Size = new System.Drawing.Size(168, 20);
            this.tb_pass_user.TabIndex = 12;
            this.tb_pass_user.TextEmpty = false;
            this.tb_pass_user.UseSystemPasswordChar = true;
            this.tb_pass_user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pass_user_KeyPress);
            // 
            // bt_pass_user_ok
            // 
            this.bt_pass_user_ok.BackColor = System.Drawing.SystemColors.Menu;
            this.bt_pass_user_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_pass_user_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_pass_user_ok.Image = global::BraleZo.DSN.Properties.Resources.fleche_verte32;
            this.bt_pass_user_ok.Location = new System.Drawing.Point(177, 12);
            this.bt_pass_user_ok.Name = "bt_pass_user_ok";
            this.bt_pass_user_ok.Size = new System.Drawing.Size(27, 27);
            this.bt_pass_user_ok.TabIndex = 11;
            this.bt_pass_user_ok.UseVisualStyleBackColor = false;
            this.bt_pass_user_ok.Click += new System.EventHandler(this.bt_pass_user_ok_Click);
            // 
            // ultraLabel4
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(51, 35);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Mot de passe";
            // 
            // panel_pass_admin
            // 
            this.panel_pass_admin.BackColor = System.Drawing.Color.Transparent;
            this.panel_pass_admin.Controls.Add(this.bt_pass_admin_ok);
            this.panel_pass_admin.Controls.Add(this.tb_pass_admin);
            this.panel_pass_admin.Controls.Add(this.ultraLabel3);
            this.panel_pass_admin.Location = new System.Drawing.Point(289, 21);
            this.panel_pass_admin.Name = "panel_pass_admin";
            this.panel_pass_admin.Size = new System.Drawing.Size(211, 69);
            this.panel_pass_admin.TabIndex = 16;
            this.panel_pass_admin.Visible = false;
            // 
            // bt_pass_admin_ok
            // 
            this.bt_pass_admin_ok.BackColor = System.Drawing.SystemColors.Menu;
            this.bt_pass_admin_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_pass_admin_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_pass_admin_ok.Image = global::BraleZo.DSN.Properties.Resources.fleche_verte32;
            this.bt_pass_admin_ok.Location = new System.Drawing.Point(174, 10);
            this.bt_pass_admin_ok.Name = "bt_pass_admin_ok";
            this.bt_pass_admin_ok.Size = new System.Drawing.Size(27, 27);
            this.bt_pass_admin_ok.TabIndex = 10;
            this.bt_pass_admin_ok.UseVisualStyleBackColor = false;
            this.bt_pass_admin_ok.Click += new System.EventHandler(this.bt_pass_admin_ok_Click);
            // 
            // tb_pass_admin
            // 
            this.tb_pass_admin.Location = new System.Drawing.Point(3, 12);
            this.tb_pass_admin.MaxLength = 15;
            this.tb_pass_admin.Name = "tb_pass_admin";
            this.tb_pass_admin.PasswordChar = '*';
            this.tb_pass_admin.Size = new System.Drawing.Size(168, 20);
            this.tb_pass_admin.TabIndex = 7;
            this.tb_pass_admin.UseSystemPasswordChar = true;
            this.tb_pass_admin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_pass_admin_KeyPress);
            // 
            // ultraLabel3
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(51, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Mot de passe";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Font = new System.Drawing.Font("Candara", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(190, -21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 23);
            this.ultraLabel1.TabIndex = 13;
            this.ultraLabel1.Text = "Admin";
            // 
            // bt_user
            // 
            this.bt_user.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bt_user.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_user.Image = global::BraleZo.DSN.Properties.Resources.dsn_user75;
            this.bt_user.Location = new System.Drawing.Point(208, 241);
            this.bt_user.Name = "bt_user";
            this.bt_user.Size = new System.Drawing.Size(75, 70);
            this.bt_user.TabIndex = 0;
            this.bt_user.UseVisualStyleBackColor = false;
            this.bt_user.Click += new System.EventHandler(this.bt_user_Click);
            // 
            // bt_admin
            // 
            this.bt_admin.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bt_admin.BackgroundImage = global::BraleZo.DSN.Properties.Resources.admin_login_75;
            this.bt_admin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt_admin.Location = new System.Drawing.Point(208, 12);
            this.bt_admin.Name = "bt_admin";
            this.bt_admin.Size = new System.Drawing.Size(75, 70);
            this.bt_admin.TabIndex = 12;
            this.bt_admin.UseVisualStyleBackColor = false;
            this.bt_admin.Click += new System.EventHandler(this.bt_admin_Click);
            // 
            // lbl_serveur
            // 
            this.lbl_serveur.AutoSize = true;
            this.lbl_serveur.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_serveur.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_serveur.Location = new System.Drawing.Point(49, 325);
            this.lbl_serveur.Name = "lbl_serveur";
            this.lbl_serveur.Size = new System.Drawing.Size(36, 14);
            this.lbl_serveur.TabIndex = 20;
            this.lbl_serveur.Text = "label1";
            // 
            // lbl_mode
            // 
            this.lbl_mode.AutoSize = true;
            this.lbl_mode.Font = new System.Drawing.Font("Candara", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mode.Location = new System.Drawing.Point(50, 342);
            this.lbl_mode.Name = "lbl_mode";
            this.lbl_mode.Size = new System.Drawing.Size(36, 14);
            this.lbl_mode.TabIndex = 21;
            this.lbl_mode.Text = "label1";
            // 
            // button_verifmaj
            // 
            this.button_verifmaj.Location = new System.Drawing.Point(343, 333);
            this.button_verifmaj.Name = "button_verifmaj";
            this.button_verifmaj.Size = new System.Drawing.Size(157, 23);
            this.button_verifmaj.TabIndex = 23;
            this.button_verifmaj.Text = "Vérifier nouvelle version...";
            this.button_verifmaj.UseVisualStyleBackColor = true;
            this.button_verifmaj.Click += new System.EventHandler(this.button_verifmaj_Click);
            // 
            // FrmUtilisateurConnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::BraleZo.DSN.Properties.Resources.dsn_rvb;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(501, 358);
            this.Controls.Add(this.button_verifmaj);
            this.Controls.Add(this.lbl_mode);
            this.Controls.Add(this.lbl_serveur);
            this.Controls.Add(this.panel_pass_user);
            this.Controls.Add(this.panel_pass_admin);
            this.Controls.Add(this.bt_user);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.bt_admin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUtilisateurConnect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BraleZo DSN";
            this.Load += new System.EventHandler(this.FrmUtilisateurConnect_Load);
            this.panel_pass_user.ResumeLayout(false);
            this.panel_pass_user.PerformLayout();
            this.panel_pass_admin.ResumeLayout(false);
            this.panel_pass_admin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel_pass_user;
        private System.Windows.Forms.Button bt_pass_user_ok;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel panel_pass_admin;
        private System.Windows.Forms.Button bt_pass_admin_ok;
        private System.Windows.Forms.TextBox tb_pass_admin;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Button bt_user;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Button bt_admin;
        private Mes_controls.NumericBox tb_pass_user;
        private System.Windows.Forms.Label lbl_serveur;
        private System.Windows.Forms.Label lbl_mode;
        private System.Windows.Forms.Button button_verifmaj;
    }
}
