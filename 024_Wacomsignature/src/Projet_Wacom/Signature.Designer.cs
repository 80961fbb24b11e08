namespace Projet_Wacom
{
    partial class Signature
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Signature));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.lbl_mt = new System.Windows.Forms.Label();
            this.lbl_numclient = new System.Windows.Forms.Label();
            this.lbl_libclient = new System.Windows.Forms.Label();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_ip = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_annuler = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(1, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(3);
            this.pictureBox1.Size = new System.Drawing.Size(555, 652);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(572, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 43);
            this.button1.TabIndex = 1;
            this.button1.Text = "Charger";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(797, 629);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 9);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.White;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(572, 359);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(317, 119);
            this.button2.TabIndex = 3;
            this.button2.Text = "Signer";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // lbl_mt
            // 
            this.lbl_mt.BackColor = System.Drawing.Color.White;
            this.lbl_mt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_mt.Font = new System.Drawing.Font("Comic Sans MS", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_mt.ForeColor = System.Drawing.Color.Red;
            this.lbl_mt.Location = new System.Drawing.Point(672, 274);
            this.lbl_mt.Name = "lbl_mt";
            this.lbl_mt.Size = new System.Drawing.Size(217, 67);
            this.lbl_mt.TabIndex = 4;
            this.lbl_mt.Text = "€";
            this.lbl_mt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_numclient
            // 
            this.lbl_numclient.AutoSize = true;
            this.lbl_numclient.Font = new System.Drawing.Font("Comic Sans MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_numclient.Location = new System.Drawing.Point(837, -1);
            this.lbl_numclient.Name = "lbl_numclient";
            this.lbl_numclient.Size = new System.Drawing.Size(52, 27);
            this.lbl_numclient.TabIndex = 5;
            this.lbl_numclient.Text = "Num";
            this.lbl_numclient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_libclient
            // 
            this.lbl_libclient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_libclient.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_libclient.Location = new System.Drawing.Point(565, 120);
            this.lbl_libclient.Name = "lbl_libclient";
            this.lbl_libclient.Size = new System.Drawing.Size(324, 82);
            this.lbl_libclient.TabIndex = 6;
            this.lbl_libclient.Text = "Nom  client";
            // 
            // lbl_date
            // 
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_date.Location = new System.Drawing.Point(631, 69);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(34, 13);
            this.lbl_date.TabIndex = 7;
            this.lbl_date.Text = "Date";
            // 
            // lbl_ip
            // 
            this.lbl_ip.AutoSize = true;
            this.lbl_ip.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ip.Location = new System.Drawing.Point(570, 629);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(22, 9);
            this.lbl_ip.TabIndex = 9;
            this.lbl_ip.Text = "@ IP";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.White;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(572, 484);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(317, 58);
            this.button3.TabIndex = 10;
            this.button3.Text = "Consultation";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(564, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Ticket du";
            // 
            // bt_annuler
            // 
            this.bt_annuler.BackColor = System.Drawing.Color.White;
            this.bt_annuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_annuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_annuler.Image = ((System.Drawing.Image)(resources.GetObject("bt_annuler.Image")));
            this.bt_annuler.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bt_annuler.Location = new System.Drawing.Point(747, 581);
            this.bt_annuler.Name = "bt_annuler";
            this.bt_annuler.Size = new System.Drawing.Size(142, 45);
            this.bt_annuler.TabIndex = 13;
            this.bt_annuler.Text = "Abandon";
            this.bt_annuler.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bt_annuler.UseVisualStyleBackColor = false;
            this.bt_annuler.Click += new System.EventHandler(this.bt_annuler_Click);
            // 
            // Signature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(909, 651);
            this.ControlBox = false;
            this.Controls.Add(this.bt_annuler);
            this.Controls.Add(this.lbl_mt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.lbl_ip);
            this.Controls.Add(this.lbl_date);
            this.Controls.Add(this.lbl_libclient);
            this.Controls.Add(this.lbl_numclient);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bon de livraison";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Signature_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lbl_mt;
        private System.Windows.Forms.Label lbl_numclient;
        private System.Windows.Forms.Label lbl_libclient;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label lbl_ip;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_annuler;
    }
}
