namespace BraleZo.PlanningGestatioSql
{
    partial class Form_echange_planning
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
            this.label1 = new System.Windows.Forms.Label();
            this.emp1_comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.emp2_comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.label4 = new System.Windows.Forms.Label();
            this.deb_dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button_ok = new System.Windows.Forms.Button();
            this.fin_dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Echanger l'emploi du temps de :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // emp1_comboBox1
            // 
            this.emp1_comboBox1.FormattingEnabled = true;
            this.emp1_comboBox1.Location = new System.Drawing.Point(244, 51);
            this.emp1_comboBox1.Name = "emp1_comboBox1";
            this.emp1_comboBox1.Size = new System.Drawing.Size(364, 28);
            this.emp1_comboBox1.TabIndex = 1;
            this.emp1_comboBox1.SelectedIndexChanged += new System.EventHandler(this.emp1_comboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "avec celui de :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // emp2_comboBox1
            // 
            this.emp2_comboBox1.FormattingEnabled = true;
            this.emp2_comboBox1.Location = new System.Drawing.Point(244, 98);
            this.emp2_comboBox1.Name = "emp2_comboBox1";
            this.emp2_comboBox1.Size = new System.Drawing.Size(364, 28);
            this.emp2_comboBox1.TabIndex = 3;
            this.emp2_comboBox1.SelectedIndexChanged += new System.EventHandler(this.emp2_comboBox1_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(620, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 148);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "à partir du :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // deb_dateTimePicker1
            // 
            this.deb_dateTimePicker1.Location = new System.Drawing.Point(244, 145);
            this.deb_dateTimePicker1.Name = "deb_dateTimePicker1";
            this.deb_dateTimePicker1.Size = new System.Drawing.Size(364, 26);
            this.deb_dateTimePicker1.TabIndex = 7;
            this.deb_dateTimePicker1.ValueChanged += new System.EventHandler(this.deb_dateTimePicker1_ValueChanged);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(244, 236);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(103, 28);
            this.button_ok.TabIndex = 8;
            this.button_ok.Text = "OK";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // fin_dateTimePicker2
            // 
            this.fin_dateTimePicker2.Location = new System.Drawing.Point(244, 189);
            this.fin_dateTimePicker2.Name = "fin_dateTimePicker2";
            this.fin_dateTimePicker2.Size = new System.Drawing.Size(364, 26);
            this.fin_dateTimePicker2.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(108, 192);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "jusqu'au (inclus) :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Form_echange_planning
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(620, 279);
            this.Controls.Add(this.fin_dateTimePicker2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.deb_dateTimePicker1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.emp2_comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.emp1_comboBox1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "Form_echange_planning";
            this.Text = "Echange planning";
            this.Load += new System.EventHandler(this.Form_echange_planning_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox emp1_comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox emp2_comboBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker deb_dateTimePicker1;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.DateTimePicker fin_dateTimePicker2;
        private System.Windows.Forms.Label label5;
    }
}
