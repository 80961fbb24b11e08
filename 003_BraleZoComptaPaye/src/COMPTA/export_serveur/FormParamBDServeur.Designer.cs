namespace BraleZo.ComptaPaye.COMPTA.export_serveur
{
    partial class FormParamBDServeur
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
            this.annnul_button1 = new System.Windows.Forms.Button();
            this.enr_button1 = new System.Windows.Forms.Button();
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
            this.label2 = new System.Windows.Forms.Label();
            this.ana_textBox1 = new System.Windows.Forms.TextBox();
            this.serveur_groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.serv_adr_panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // annnul_button1
            // 
            this.annnul_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.annnul_button1.Location = new System.Drawing.Point(79, 254);
            this.annnul_button1.Name = "annnul_button1";
            this.annnul_button1.Size = new System.Drawing.Size(154, 32);
            this.annnul_button1.TabIndex = 28;
            this.annnul_button1.Text = "Annuler";
            this.annnul_button1.UseVisualStyleBackColor = true;
            this.annnul_button1.Click += new System.EventHandler(this.annnul_button1_Click);
            // 
            // enr_button1
            // 
            this.enr_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enr_button1.Location = new System.Drawing.Point(256, 254);
            this.enr_button1.Name = "enr_button1";
            this.enr_button1.Size = new System.Drawing.Size(133, 32);
            this.enr_button1.TabIndex = 27;
            this.enr_button1.Text = "Enregistrer";
            this.enr_button1.UseVisualStyleBackColor = true;
            this.enr_button1.Click += new System.EventHandler(this.Enr_button1_Click);
            // 
            // serveur_groupBox1
            // 
            this.serveur_groupBox1.Controls.Add(this.ana_textBox1);
            this.serveur_groupBox1.Controls.Add(this.label2);
            this.serveur_groupBox1.Controls.Add(this.panel2);
            this.serveur_groupBox1.Controls.Add(this.panel1);
            this.serveur_groupBox1.Controls.Add(this.serv_adr_panel1);
            this.serveur_groupBox1.Location = new System.Drawing.Point(12, 22);
            this.serveur_groupBox1.Name = "serveur_groupBox1";
            this.serveur_groupBox1.Size = new System.Drawing.Size(466, 226);
            this.serveur_groupBox1.TabIndex = 26;
            this.serveur_groupBox1.TabStop = false;
            this.serveur_groupBox1.Text = "Infos serveur";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.instance_textBox2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(6, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(454, 35);
            this.panel2.TabIndex = 4;
            // 
            // instance_textBox2
            // 
            this.instance_textBox2.Location = new System.Drawing.Point(249, 3);
            this.instance_textBox2.MaxLength = 20;
            this.instance_textBox2.Name = "instance_textBox2";
            this.instance_textBox2.Size = new System.Drawing.Size(184, 26);
            this.instance_textBox2.TabIndex = 1;
            this.instance_textBox2.Text = "SQLEXPRESS2014";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(155, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "Instance :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.catalog_textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(6, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 35);
            this.panel1.TabIndex = 3;
            // 
            // catalog_textBox1
            // 
            this.catalog_textBox1.Location = new System.Drawing.Point(249, 4);
            this.catalog_textBox1.MaxLength = 20;
            this.catalog_textBox1.Name = "catalog_textBox1";
            this.catalog_textBox1.Size = new System.Drawing.Size(184, 26);
            this.catalog_textBox1.TabIndex = 1;
            this.catalog_textBox1.Text = "gestion_commerciale";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(144, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Catalogue :";
            // 
            // serv_adr_panel1
            // 
            this.serv_adr_panel1.Controls.Add(this.serv_adr_textBox1);
            this.serv_adr_panel1.Controls.Add(this.label1);
            this.serv_adr_panel1.Location = new System.Drawing.Point(6, 43);
            this.serv_adr_panel1.Name = "serv_adr_panel1";
            this.serv_adr_panel1.Size = new System.Drawing.Size(454, 35);
            this.serv_adr_panel1.TabIndex = 2;
            // 
            // serv_adr_textBox1
            // 
            this.serv_adr_textBox1.Location = new System.Drawing.Point(249, 1);
            this.serv_adr_textBox1.MaxLength = 20;
            this.serv_adr_textBox1.Name = "serv_adr_textBox1";
            this.serv_adr_textBox1.Size = new System.Drawing.Size(184, 26);
            this.serv_adr_textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adresse ou  Nom du serveur :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "code analytique :";
            // 
            // ana_textBox1
            // 
            this.ana_textBox1.Location = new System.Drawing.Point(154, 159);
            this.ana_textBox1.MaxLength = 2;
            this.ana_textBox1.Name = "ana_textBox1";
            this.ana_textBox1.Size = new System.Drawing.Size(45, 26);
            this.ana_textBox1.TabIndex = 6;
            // 
            // FormParamBDServeur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(509, 310);
            this.Controls.Add(this.annnul_button1);
            this.Controls.Add(this.enr_button1);
            this.Controls.Add(this.serveur_groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormParamBDServeur";
            this.Text = "Parametrage BD Serveur";
            this.Load += new System.EventHandler(this.FormParamBDServeur_Load);
            this.serveur_groupBox1.ResumeLayout(false);
            this.serveur_groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.serv_adr_panel1.ResumeLayout(false);
            this.serv_adr_panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button annnul_button1;
        private System.Windows.Forms.Button enr_button1;
        private System.Windows.Forms.GroupBox serveur_groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox instance_textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox catalog_textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel serv_adr_panel1;
        private System.Windows.Forms.TextBox serv_adr_textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ana_textBox1;
        private System.Windows.Forms.Label label2;
    }
}
