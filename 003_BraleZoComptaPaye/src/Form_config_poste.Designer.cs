namespace BraleZo.ComptaPaye
{
    partial class Form_config_poste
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
            this.serveur_groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.instance_textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.catalog_textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serv_adr_panel1 = new System.Windows.Forms.Panel();
            this.serv_adr_textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.serv_loc_checkBox1 = new System.Windows.Forms.CheckBox();
            this.enr_button1 = new System.Windows.Forms.Button();
            this.annnul_button1 = new System.Windows.Forms.Button();
            this.prem_label2 = new System.Windows.Forms.Label();
            this.checkbox_AutoUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.bloque_largeur_col_compta_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.serveur_groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.serv_adr_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_AutoUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloque_largeur_col_compta_ultraCheckEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // serveur_groupBox1
            // 
            this.serveur_groupBox1.Controls.Add(this.panel2);
            this.serveur_groupBox1.Controls.Add(this.panel1);
            this.serveur_groupBox1.Controls.Add(this.serv_adr_panel1);
            this.serveur_groupBox1.Controls.Add(this.serv_loc_checkBox1);
            this.serveur_groupBox1.Location = new System.Drawing.Point(12, 39);
            this.serveur_groupBox1.Name = "serveur_groupBox1";
            this.serveur_groupBox1.Size = new System.Drawing.Size(466, 133);
            this.serveur_groupBox1.TabIndex = 0;
            this.serveur_groupBox1.TabStop = false;
            this.serveur_groupBox1.Text = "Infos serveur";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.instance_textBox2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(6, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(371, 24);
            this.panel2.TabIndex = 4;
            // 
            // instance_textBox2
            // 
            this.instance_textBox2.Location = new System.Drawing.Point(176, 1);
            this.instance_textBox2.MaxLength = 20;
            this.instance_textBox2.Name = "instance_textBox2";
            this.instance_textBox2.Size = new System.Drawing.Size(184, 20);
            this.instance_textBox2.TabIndex = 1;
            this.instance_textBox2.Text = "SQLEXPRESS2008";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Instance :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.catalog_textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(6, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 24);
            this.panel1.TabIndex = 3;
            // 
            // catalog_textBox1
            // 
            this.catalog_textBox1.Location = new System.Drawing.Point(176, 1);
            this.catalog_textBox1.MaxLength = 20;
            this.catalog_textBox1.Name = "catalog_textBox1";
            this.catalog_textBox1.Size = new System.Drawing.Size(184, 20);
            this.catalog_textBox1.TabIndex = 1;
            this.catalog_textBox1.Text = "gestion_commerciale";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Catalogue :";
            // 
            // serv_adr_panel1
            // 
            this.serv_adr_panel1.Controls.Add(this.serv_adr_textBox1);
            this.serv_adr_panel1.Controls.Add(this.label1);
            this.serv_adr_panel1.Location = new System.Drawing.Point(6, 43);
            this.serv_adr_panel1.Name = "serv_adr_panel1";
            this.serv_adr_panel1.Size = new System.Drawing.Size(371, 24);
            this.serv_adr_panel1.TabIndex = 2;
            this.serv_adr_panel1.Visible = false;
            // 
            // serv_adr_textBox1
            // 
            this.serv_adr_textBox1.Location = new System.Drawing.Point(176, 1);
            this.serv_adr_textBox1.MaxLength = 20;
            this.serv_adr_textBox1.Name = "serv_adr_textBox1";
            this.serv_adr_textBox1.Size = new System.Drawing.Size(184, 20);
            this.serv_adr_textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adresse ou  Nom du serveur :";
            // 
            // serv_loc_checkBox1
            // 
            this.serv_loc_checkBox1.AutoSize = true;
            this.serv_loc_checkBox1.Checked = true;
            this.serv_loc_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.serv_loc_checkBox1.Location = new System.Drawing.Point(54, 20);
            this.serv_loc_checkBox1.Name = "serv_loc_checkBox1";
            this.serv_loc_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.serv_loc_checkBox1.Size = new System.Drawing.Size(97, 17);
            this.serv_loc_checkBox1.TabIndex = 1;
            this.serv_loc_checkBox1.Text = "Serveur local ?";
            this.serv_loc_checkBox1.UseVisualStyleBackColor = true;
            this.serv_loc_checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // enr_button1
            // 
            this.enr_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enr_button1.Location = new System.Drawing.Point(268, 219);
            this.enr_button1.Name = "enr_button1";
            this.enr_button1.Size = new System.Drawing.Size(123, 23);
            this.enr_button1.TabIndex = 1;
            this.enr_button1.Text = "Enregistrer";
            this.enr_button1.UseVisualStyleBackColor = true;
            this.enr_button1.Click += new System.EventHandler(this.enr_button1_Click);
            // 
            // annnul_button1
            // 
            this.annnul_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.annnul_button1.Location = new System.Drawing.Point(112, 219);
            this.annnul_button1.Name = "annnul_button1";
            this.annnul_button1.Size = new System.Drawing.Size(123, 23);
            this.annnul_button1.TabIndex = 2;
            this.annnul_button1.Text = "Annuler";
            this.annnul_button1.UseVisualStyleBackColor = true;
            this.annnul_button1.Click += new System.EventHandler(this.annnul_button1_Click);
            // 
            // prem_label2
            // 
            this.prem_label2.ForeColor = System.Drawing.Color.Maroon;
            this.prem_label2.Location = new System.Drawing.Point(9, 9);
            this.prem_label2.Name = "prem_label2";
            this.prem_label2.Size = new System.Drawing.Size(469, 27);
            this.prem_label2.TabIndex = 3;
            this.prem_label2.Text = "Ceci est la premiere configuration du poste, si vous voulez utiliser le programme" +
    " vous devez absolument passer par cette étape pour définir les paramètres de bas" +
    "e";
            this.prem_label2.Visible = false;
            // 
            // checkbox_AutoUpdate
            // 
            this.checkbox_AutoUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkbox_AutoUpdate.Location = new System.Drawing.Point(18, 178);
            this.checkbox_AutoUpdate.Name = "checkbox_AutoUpdate";
            this.checkbox_AutoUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkbox_AutoUpdate.Size = new System.Drawing.Size(107, 20);
            this.checkbox_AutoUpdate.TabIndex = 25;
            this.checkbox_AutoUpdate.Text = "AUTO UPDATE";
            // 
            // bloque_largeur_col_compta_ultraCheckEditor1
            // 
            this.bloque_largeur_col_compta_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Location = new System.Drawing.Point(188, 174);
            this.bloque_largeur_col_compta_ultraCheckEditor1.Name = "bloque_largeur_col_compta_ultraCheckEditor1";
            this.bloque_largeur_col_compta_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Size = new System.Drawing.Size(190, 24);
            this.bloque_largeur_col_compta_ultraCheckEditor1.TabIndex = 32;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Text = "Bloquer largeur colonne compta ";
            // 
            // Form_config_poste
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(502, 254);
            this.Controls.Add(this.bloque_largeur_col_compta_ultraCheckEditor1);
            this.Controls.Add(this.checkbox_AutoUpdate);
            this.Controls.Add(this.prem_label2);
            this.Controls.Add(this.annnul_button1);
            this.Controls.Add(this.enr_button1);
            this.Controls.Add(this.serveur_groupBox1);
            this.Name = "Form_config_poste";
            this.Text = "CONFIGURATION DU POSTE";
            this.Load += new System.EventHandler(this.Form_config_poste_Load);
            this.serveur_groupBox1.ResumeLayout(false);
            this.serveur_groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.serv_adr_panel1.ResumeLayout(false);
            this.serv_adr_panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_AutoUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloque_largeur_col_compta_ultraCheckEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox serveur_groupBox1;
        private System.Windows.Forms.Panel serv_adr_panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox serv_loc_checkBox1;
        private System.Windows.Forms.TextBox serv_adr_textBox1;
        private System.Windows.Forms.Button enr_button1;
        private System.Windows.Forms.Button annnul_button1;
        private System.Windows.Forms.Label prem_label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox instance_textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox catalog_textBox1;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkbox_AutoUpdate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bloque_largeur_col_compta_ultraCheckEditor1;
    }
}
