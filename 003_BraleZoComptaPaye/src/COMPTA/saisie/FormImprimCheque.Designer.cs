namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    partial class FormImprimCheque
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImprimCheque));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.lieulabel1 = new System.Windows.Forms.Label();
            this.datelabel1 = new System.Windows.Forms.Label();
            this.mtchiffrelabel2 = new System.Windows.Forms.Label();
            this.mtLet1label2 = new System.Windows.Forms.Label();
            this.mtLet2label1 = new System.Windows.Forms.Label();
            this.fournlabel3 = new System.Windows.Forms.Label();
            this.cheqpanel1 = new System.Windows.Forms.Panel();
            this.fondpanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cheqpanel1.SuspendLayout();
            this.fondpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(688, 326);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(9, 9);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(220, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(177, 29);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // lieulabel1
            // 
            this.lieulabel1.BackColor = System.Drawing.Color.White;
            this.lieulabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lieulabel1.Location = new System.Drawing.Point(534, 160);
            this.lieulabel1.Name = "lieulabel1";
            this.lieulabel1.Size = new System.Drawing.Size(157, 17);
            this.lieulabel1.TabIndex = 2;
            this.lieulabel1.Text = "LIEU";
            // 
            // datelabel1
            // 
            this.datelabel1.BackColor = System.Drawing.Color.White;
            this.datelabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datelabel1.Location = new System.Drawing.Point(534, 180);
            this.datelabel1.Name = "datelabel1";
            this.datelabel1.Size = new System.Drawing.Size(143, 17);
            this.datelabel1.TabIndex = 3;
            this.datelabel1.Text = "datelabel1";
            // 
            // mtchiffrelabel2
            // 
            this.mtchiffrelabel2.BackColor = System.Drawing.Color.White;
            this.mtchiffrelabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtchiffrelabel2.Location = new System.Drawing.Point(532, 110);
            this.mtchiffrelabel2.Name = "mtchiffrelabel2";
            this.mtchiffrelabel2.Size = new System.Drawing.Size(154, 37);
            this.mtchiffrelabel2.TabIndex = 4;
            this.mtchiffrelabel2.Text = "MONTANT";
            this.mtchiffrelabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mtLet1label2
            // 
            this.mtLet1label2.BackColor = System.Drawing.Color.White;
            this.mtLet1label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtLet1label2.Location = new System.Drawing.Point(16, 75);
            this.mtLet1label2.Name = "mtLet1label2";
            this.mtLet1label2.Size = new System.Drawing.Size(469, 17);
            this.mtLet1label2.TabIndex = 5;
            // 
            // mtLet2label1
            // 
            this.mtLet2label1.BackColor = System.Drawing.Color.White;
            this.mtLet2label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtLet2label1.Location = new System.Drawing.Point(16, 98);
            this.mtLet2label1.Name = "mtLet2label1";
            this.mtLet2label1.Size = new System.Drawing.Size(469, 17);
            this.mtLet2label1.TabIndex = 6;
            this.mtLet2label1.Text = "MT2";
            // 
            // fournlabel3
            // 
            this.fournlabel3.BackColor = System.Drawing.Color.White;
            this.fournlabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fournlabel3.Location = new System.Drawing.Point(64, 122);
            this.fournlabel3.Name = "fournlabel3";
            this.fournlabel3.Size = new System.Drawing.Size(414, 17);
            this.fournlabel3.TabIndex = 7;
            this.fournlabel3.Text = "FOURNISSEUR";
            // 
            // cheqpanel1
            // 
            this.cheqpanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cheqpanel1.Controls.Add(this.datelabel1);
            this.cheqpanel1.Controls.Add(this.mtLet1label2);
            this.cheqpanel1.Controls.Add(this.mtLet2label1);
            this.cheqpanel1.Controls.Add(this.fournlabel3);
            this.cheqpanel1.Controls.Add(this.lieulabel1);
            this.cheqpanel1.Controls.Add(this.mtchiffrelabel2);
            this.cheqpanel1.Controls.Add(this.pictureBox1);
            this.cheqpanel1.Location = new System.Drawing.Point(0, 0);
            this.cheqpanel1.Name = "cheqpanel1";
            this.cheqpanel1.Size = new System.Drawing.Size(690, 328);
            this.cheqpanel1.TabIndex = 8;
            // 
            // fondpanel
            // 
            this.fondpanel.Controls.Add(this.cheqpanel1);
            this.fondpanel.Location = new System.Drawing.Point(1, 1);
            this.fondpanel.MaximumSize = new System.Drawing.Size(780, 1165);
            this.fondpanel.Name = "fondpanel";
            this.fondpanel.Size = new System.Drawing.Size(690, 328);
            this.fondpanel.TabIndex = 9;
            // 
            // FormImprimCheque
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(686, 314);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fondpanel);
            this.Name = "FormImprimCheque";
            this.Text = "FormImprimCheque";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cheqpanel1.ResumeLayout(false);
            this.fondpanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label lieulabel1;
        private System.Windows.Forms.Label datelabel1;
        private System.Windows.Forms.Label mtchiffrelabel2;
        private System.Windows.Forms.Label mtLet1label2;
        private System.Windows.Forms.Label mtLet2label1;
        private System.Windows.Forms.Label fournlabel3;
        private System.Windows.Forms.Panel cheqpanel1;
        private System.Windows.Forms.Panel fondpanel;
    }
}
