namespace BraleZo.Autogest
{
    partial class Form_tarifs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_tarifs));
            this.fond_panel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.client_label = new System.Windows.Forms.Label();
            this.tarif_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Controls.Add(this.client_label);
            this.fond_panel.Controls.Add(this.tarif_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.soc_adr_label);
            this.fond_panel.Controls.Add(this.soc_label);
            this.fond_panel.Location = new System.Drawing.Point(1, 1);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(1100, 780);
            this.fond_panel.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton,
            this.mail_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(257, 26);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton
            // 
            this.impr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton.Image")));
            this.impr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton.Name = "impr_toolStripButton";
            this.impr_toolStripButton.Size = new System.Drawing.Size(96, 23);
            this.impr_toolStripButton.Text = "Imprimer";
            this.impr_toolStripButton.Click += new System.EventHandler(this.impr_toolStripButton_Click);
            // 
            // mail_toolStripButton
            // 
            this.mail_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton.Image")));
            this.mail_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mail_toolStripButton.Name = "mail_toolStripButton";
            this.mail_toolStripButton.Size = new System.Drawing.Size(149, 23);
            this.mail_toolStripButton.Text = "Envoyer par mail";
            this.mail_toolStripButton.Click += new System.EventHandler(this.mail_toolStripButton_Click);
            // 
            // client_label
            // 
            this.client_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.client_label.Location = new System.Drawing.Point(714, 154);
            this.client_label.Name = "client_label";
            this.client_label.Size = new System.Drawing.Size(334, 109);
            this.client_label.TabIndex = 24;
            // 
            // tarif_label
            // 
            this.tarif_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tarif_label.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tarif_label.Location = new System.Drawing.Point(214, 288);
            this.tarif_label.Name = "tarif_label";
            this.tarif_label.Size = new System.Drawing.Size(652, 40);
            this.tarif_label.TabIndex = 23;
            this.tarif_label.Text = "TABLEAU DES TARIFS";
            this.tarif_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(750, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(285, 136);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 22;
            this.pictureBox1.TabStop = false;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(11, 41);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(334, 198);
            this.soc_adr_label.TabIndex = 21;
            this.soc_adr_label.Text = "label1";
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(11, 18);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(404, 24);
            this.soc_label.TabIndex = 20;
            this.soc_label.Text = "label1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 345);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(342, 18);
            this.label1.TabIndex = 25;
            this.label1.Text = "NB : Les tarifs sont indiqués toutes taxes comprises.";
            // 
            // Form_tarifs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(892, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(1080, 780);
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "Form_tarifs";
            this.Text = "TARIFS";
            this.fond_panel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton;
        private System.Windows.Forms.Label client_label;
        private System.Windows.Forms.Label tarif_label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Label label1;
    }
}
