namespace BraleZo.GestionCommerciale.habitat
{
    partial class FormCongesDepot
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCongesDepot));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.sfCalendar1 = new Syncfusion.WinForms.Input.SfCalendar();
            this.sfCalendar2 = new Syncfusion.WinForms.Input.SfCalendar();
            this.sfCalendar3 = new Syncfusion.WinForms.Input.SfCalendar();
            this.sfCalendar4 = new Syncfusion.WinForms.Input.SfCalendar();
            this.sfCalendar5 = new Syncfusion.WinForms.Input.SfCalendar();
            this.sfCalendar6 = new Syncfusion.WinForms.Input.SfCalendar();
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
            this.toolStrip1.Size = new System.Drawing.Size(707, 25);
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
            // 
            // sfCalendar1
            // 
            this.sfCalendar1.AllowMultipleSelection = true;
            this.sfCalendar1.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar1.Location = new System.Drawing.Point(22, 56);
            this.sfCalendar1.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar1.Name = "sfCalendar1";
            this.sfCalendar1.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar1.TabIndex = 62;
            this.sfCalendar1.Text = "sfCalendar1";
            this.sfCalendar1.SelectionChanged += new Syncfusion.WinForms.Input.Events.SelectionChangedEventHandler(this.sfCalendar1_SelectionChanged);
            // 
            // sfCalendar2
            // 
            this.sfCalendar2.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar2.Location = new System.Drawing.Point(242, 56);
            this.sfCalendar2.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar2.Name = "sfCalendar2";
            this.sfCalendar2.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar2.TabIndex = 63;
            this.sfCalendar2.Text = "sfCalendar2";
            // 
            // sfCalendar3
            // 
            this.sfCalendar3.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar3.Location = new System.Drawing.Point(458, 56);
            this.sfCalendar3.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar3.Name = "sfCalendar3";
            this.sfCalendar3.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar3.TabIndex = 64;
            this.sfCalendar3.Text = "sfCalendar3";
            // 
            // sfCalendar4
            // 
            this.sfCalendar4.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar4.Location = new System.Drawing.Point(22, 271);
            this.sfCalendar4.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar4.Name = "sfCalendar4";
            this.sfCalendar4.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar4.TabIndex = 65;
            this.sfCalendar4.Text = "sfCalendar4";
            // 
            // sfCalendar5
            // 
            this.sfCalendar5.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar5.Location = new System.Drawing.Point(242, 271);
            this.sfCalendar5.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar5.Name = "sfCalendar5";
            this.sfCalendar5.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar5.TabIndex = 66;
            this.sfCalendar5.Text = "sfCalendar5";
            // 
            // sfCalendar6
            // 
            this.sfCalendar6.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.sfCalendar6.Location = new System.Drawing.Point(458, 271);
            this.sfCalendar6.MinimumSize = new System.Drawing.Size(196, 196);
            this.sfCalendar6.Name = "sfCalendar6";
            this.sfCalendar6.Size = new System.Drawing.Size(196, 196);
            this.sfCalendar6.TabIndex = 67;
            this.sfCalendar6.Text = "sfCalendar6";
            // 
            // FormCongesDepot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(707, 491);
            this.Controls.Add(this.sfCalendar6);
            this.Controls.Add(this.sfCalendar5);
            this.Controls.Add(this.sfCalendar4);
            this.Controls.Add(this.sfCalendar3);
            this.Controls.Add(this.sfCalendar2);
            this.Controls.Add(this.sfCalendar1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormCongesDepot";
            this.Text = "Conges Depot";
            this.Load += new System.EventHandler(this.FormCongesDepot_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar1;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar2;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar3;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar4;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar5;
        private Syncfusion.WinForms.Input.SfCalendar sfCalendar6;
    }
}
