namespace BraleZo.GestionCommerciale.caisse.ventes
{
    partial class FormCertifCaution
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertifCaution));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.nomCautiontextBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.datelabel5 = new System.Windows.Forms.Label();
            this.faitalabel5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.nomCautiontextBox1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.datelabel5);
            this.panel1.Controls.Add(this.faitalabel5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 1080);
            this.panel1.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(26, 788);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(746, 20);
            this.label6.TabIndex = 36;
            this.label6.Text = "ainsi que des poursuites pénales qui peuvent être requises contre moi en cas d'insolvabilité.";
            // 
            // nomCautiontextBox1
            // 
            this.nomCautiontextBox1.Location = new System.Drawing.Point(30, 88);
            this.nomCautiontextBox1.Multiline = true;
            this.nomCautiontextBox1.Name = "nomCautiontextBox1";
            this.nomCautiontextBox1.Size = new System.Drawing.Size(748, 652);
            this.nomCautiontextBox1.TabIndex = 30;
            this.nomCautiontextBox1.Text = "nom caution";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(444, 996);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 20);
            this.label5.TabIndex = 29;
            this.label5.Text = "Signature";
            // 
            // datelabel5
            // 
            this.datelabel5.Location = new System.Drawing.Point(444, 942);
            this.datelabel5.Name = "datelabel5";
            this.datelabel5.Size = new System.Drawing.Size(280, 20);
            this.datelabel5.TabIndex = 28;
            this.datelabel5.Text = "le";
            // 
            // faitalabel5
            // 
            this.faitalabel5.Location = new System.Drawing.Point(444, 916);
            this.faitalabel5.Name = "faitalabel5";
            this.faitalabel5.Size = new System.Drawing.Size(280, 20);
            this.faitalabel5.TabIndex = 27;
            this.faitalabel5.Text = "Fait à";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(26, 854);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(746, 20);
            this.label4.TabIndex = 26;
            this.label4.Text = "créancier sans pouvoir exiger de poursuivre préalablement le débiteur.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(26, 834);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(746, 20);
            this.label3.TabIndex = 25;
            this.label3.Text = "Je reconnais, en outre, renoncer au bénéfice de la discussion et je m'engage à rembourser le";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 768);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(746, 20);
            this.label2.TabIndex = 24;
            this.label2.Text = "Je déclare avoir une parfaite connaissance de la nature et de l'étendue de mon engagement,";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(98, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(595, 33);
            this.label1.TabIndex = 23;
            this.label1.Text = "CERTIFICAT DE CAUTIONNEMENT";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(1, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(226, 25);
            this.toolStrip1.TabIndex = 22;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // mail_toolStripButton1
            // 
            this.mail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton1.Image")));
            this.mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.mail_toolStripButton1.Text = "E-mail";
            this.mail_toolStripButton1.Click += new System.EventHandler(this.mail_toolStripButton1_Click);
            // 
            // FormCertifCaution
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(800, 2000);
            this.Name = "FormCertifCaution";
            this.Text = "CERTIFICAT DE CAUTIONNEMENT";
            this.Load += new System.EventHandler(this.FormEditRelanceChequeImp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormEditRelanceChequeImp_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label datelabel5;
        private System.Windows.Forms.Label faitalabel5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox nomCautiontextBox1;
        private System.Windows.Forms.Label label6;
    }
}
