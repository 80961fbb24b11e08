namespace BraleZo.ComptaPaye.COMPTA.visu
{
    partial class Form_resultat
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private System.Windows.Forms.ToolStripButton ok_toolStripButton;
        private System.Windows.Forms.Panel haut_panel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label total_label;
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ok_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.haut_panel = new System.Windows.Forms.Panel();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ok_toolStripButton, this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Name = "toolStrip1";
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Text = "Excel";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            this.ok_toolStripButton.Name = "ok_toolStripButton";
            this.ok_toolStripButton.Text = "Choisir";
            this.ok_toolStripButton.Visible = false;
            this.ok_toolStripButton.Click += new System.EventHandler(this.Ok_toolStripButton_Click);
            // haut_panel
            this.haut_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.haut_panel.Height = 40;
            this.haut_panel.Name = "haut_panel";
            this.total_label = new System.Windows.Forms.Label();
            this.total_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.total_label.Name = "total_label";
            this.haut_panel.Controls.Add(this.total_label);
            // ultraGrid
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid_DoubleClickRow);
            this.saveFileDialog1.Filter = "Excel|*.xls";
            // Form_resultat
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.haut_panel);
            this.Controls.Add(this.toolStrip1);
            this.KeyPreview = true;
            this.Name = "Form_resultat";
            this.Text = "COMPTE DE RESULTAT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Form_resultat_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
