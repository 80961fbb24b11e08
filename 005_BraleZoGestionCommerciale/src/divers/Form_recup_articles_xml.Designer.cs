namespace BraleZo.GestionCommerciale.divers
{
    partial class Form_recup_articles_xml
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
            this.ext_button1 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ext_button1
            // 
            this.ext_button1.Location = new System.Drawing.Point(39, 47);
            this.ext_button1.Name = "ext_button1";
            this.ext_button1.Size = new System.Drawing.Size(141, 40);
            this.ext_button1.TabIndex = 0;
            this.ext_button1.Text = "EXTRAIRE";
            this.ext_button1.UseVisualStyleBackColor = true;
            this.ext_button1.Click += new System.EventHandler(this.ext_button1_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(39, 111);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "RECUPERER";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_recup_articles_xml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 409);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ext_button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_recup_articles_xml";
            this.Text = "RECUPERATION DES ARTICLES AU FORMAT XML";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button ext_button1;
        private System.Windows.Forms.Button button1;
    }
}
