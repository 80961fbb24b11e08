namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    partial class Form_param_zotspot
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_param_zotspot));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cletextBox1 = new System.Windows.Forms.TextBox();
            this.famcadeautextBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pro_pts_carbu_textBox1 = new System.Windows.Forms.TextBox();
            this.part_pts_carbu_textBox2 = new System.Windows.Forms.TextBox();
            this.boutique_pts_textBox3 = new System.Windows.Forms.TextBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.pro_litre_carbu_textBox4 = new System.Windows.Forms.TextBox();
            this.part_litre_carbu_textBox5 = new System.Windows.Forms.TextBox();
            this.bout_marge_textBox6 = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(604, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(44, 23);
            this.ultraLabel1.TabIndex = 62;
            this.ultraLabel1.Text = "Clé :";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 85);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel2.TabIndex = 63;
            this.ultraLabel2.Text = "Famille cadeau :";
            // 
            // cletextBox1
            // 
            this.cletextBox1.Location = new System.Drawing.Point(51, 39);
            this.cletextBox1.MaxLength = 40;
            this.cletextBox1.Name = "cletextBox1";
            this.cletextBox1.Size = new System.Drawing.Size(541, 26);
            this.cletextBox1.TabIndex = 64;
            // 
            // famcadeautextBox2
            // 
            this.famcadeautextBox2.Location = new System.Drawing.Point(139, 82);
            this.famcadeautextBox2.MaxLength = 3;
            this.famcadeautextBox2.Name = "famcadeautextBox2";
            this.famcadeautextBox2.Size = new System.Drawing.Size(100, 26);
            this.famcadeautextBox2.TabIndex = 65;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 127);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(191, 23);
            this.ultraLabel3.TabIndex = 66;
            this.ultraLabel3.Text = "Points PRO carburant :";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 159);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel4.TabIndex = 67;
            this.ultraLabel4.Text = "Points Particulier carburant :";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 193);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(131, 23);
            this.ultraLabel5.TabIndex = 68;
            this.ultraLabel5.Text = "Points Boutique :";
            // 
            // pro_pts_carbu_textBox1
            // 
            this.pro_pts_carbu_textBox1.Location = new System.Drawing.Point(185, 124);
            this.pro_pts_carbu_textBox1.MaxLength = 3;
            this.pro_pts_carbu_textBox1.Name = "pro_pts_carbu_textBox1";
            this.pro_pts_carbu_textBox1.Size = new System.Drawing.Size(40, 26);
            this.pro_pts_carbu_textBox1.TabIndex = 69;
            this.pro_pts_carbu_textBox1.Text = "1";
            // 
            // part_pts_carbu_textBox2
            // 
            this.part_pts_carbu_textBox2.Location = new System.Drawing.Point(231, 156);
            this.part_pts_carbu_textBox2.MaxLength = 3;
            this.part_pts_carbu_textBox2.Name = "part_pts_carbu_textBox2";
            this.part_pts_carbu_textBox2.Size = new System.Drawing.Size(40, 26);
            this.part_pts_carbu_textBox2.TabIndex = 70;
            this.part_pts_carbu_textBox2.Text = "1";
            // 
            // boutique_pts_textBox3
            // 
            this.boutique_pts_textBox3.Location = new System.Drawing.Point(149, 190);
            this.boutique_pts_textBox3.MaxLength = 3;
            this.boutique_pts_textBox3.Name = "boutique_pts_textBox3";
            this.boutique_pts_textBox3.Size = new System.Drawing.Size(40, 26);
            this.boutique_pts_textBox3.TabIndex = 71;
            this.boutique_pts_textBox3.Text = "1";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(240, 127);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel6.TabIndex = 72;
            this.ultraLabel6.Text = "pour (L) >=";
            // 
            // ultraLabel7
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(277, 159);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel7.TabIndex = 73;
            this.ultraLabel7.Text = "pour (L) >=";
            // 
            // ultraLabel8
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(197, 193);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(236, 23);
            this.ultraLabel8.TabIndex = 74;
            this.ultraLabel8.Text = "pour (Centimes de marge) >=";
            // 
            // pro_litre_carbu_textBox4
            // 
            this.pro_litre_carbu_textBox4.Location = new System.Drawing.Point(332, 124);
            this.pro_litre_carbu_textBox4.MaxLength = 3;
            this.pro_litre_carbu_textBox4.Name = "pro_litre_carbu_textBox4";
            this.pro_litre_carbu_textBox4.Size = new System.Drawing.Size(65, 26);
            this.pro_litre_carbu_textBox4.TabIndex = 75;
            this.pro_litre_carbu_textBox4.Text = "30";
            // 
            // part_litre_carbu_textBox5
            // 
            this.part_litre_carbu_textBox5.Location = new System.Drawing.Point(374, 156);
            this.part_litre_carbu_textBox5.MaxLength = 3;
            this.part_litre_carbu_textBox5.Name = "part_litre_carbu_textBox5";
            this.part_litre_carbu_textBox5.Size = new System.Drawing.Size(65, 26);
            this.part_litre_carbu_textBox5.TabIndex = 76;
            this.part_litre_carbu_textBox5.Text = "5";
            // 
            // bout_marge_textBox6
            // 
            this.bout_marge_textBox6.Location = new System.Drawing.Point(439, 190);
            this.bout_marge_textBox6.MaxLength = 3;
            this.bout_marge_textBox6.Name = "bout_marge_textBox6";
            this.bout_marge_textBox6.Size = new System.Drawing.Size(65, 26);
            this.bout_marge_textBox6.TabIndex = 77;
            this.bout_marge_textBox6.Text = "30";
            // 
            // Form_param_zotspot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(604, 268);
            this.Controls.Add(this.bout_marge_textBox6);
            this.Controls.Add(this.part_litre_carbu_textBox5);
            this.Controls.Add(this.pro_litre_carbu_textBox4);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.boutique_pts_textBox3);
            this.Controls.Add(this.part_pts_carbu_textBox2);
            this.Controls.Add(this.pro_pts_carbu_textBox1);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.famcadeautextBox2);
            this.Controls.Add(this.cletextBox1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_param_zotspot";
            this.Text = "PARAMETRES ZOTSPOT FIDELITY";
            this.Load += new System.EventHandler(this.Form_param_zotspot_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_param_zotspot_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.TextBox cletextBox1;
        private System.Windows.Forms.TextBox famcadeautextBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.TextBox pro_pts_carbu_textBox1;
        private System.Windows.Forms.TextBox part_pts_carbu_textBox2;
        private System.Windows.Forms.TextBox boutique_pts_textBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private System.Windows.Forms.TextBox pro_litre_carbu_textBox4;
        private System.Windows.Forms.TextBox part_litre_carbu_textBox5;
        private System.Windows.Forms.TextBox bout_marge_textBox6;
    }
}
