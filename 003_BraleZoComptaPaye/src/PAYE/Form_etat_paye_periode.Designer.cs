namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_etat_paye_periode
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ok_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.imprimer_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ok_toolStripButton,
            this.imprimer_toolStripButton,
            this.excel_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.ok_toolStripButton.Name = "ok_toolStripButton";
            this.ok_toolStripButton.Text = "OK";
            this.ok_toolStripButton.Click += new System.EventHandler(this.ok_toolStripButton_Click);
            this.imprimer_toolStripButton.Name = "imprimer_toolStripButton";
            this.imprimer_toolStripButton.Text = "Imprimer";
            this.imprimer_toolStripButton.Click += new System.EventHandler(this.imprimer_toolStripButton_Click);
            this.excel_toolStripButton.Name = "excel_toolStripButton";
            this.excel_toolStripButton.Text = "Excel";
            this.excel_toolStripButton.Click += new System.EventHandler(this.excel_toolStripButton_Click);
            // 
            // deb_ultraDateTimeEditor1 / fin_ultraDateTimeEditor1 : la période
            // 
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(60, 30);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(120, 21);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(240, 30);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(120, 21);
            this.du_label = new System.Windows.Forms.Label();
            this.du_label.Location = new System.Drawing.Point(10, 33);
            this.du_label.Size = new System.Drawing.Size(45, 18);
            this.du_label.Text = "Du";
            this.au_label = new System.Windows.Forms.Label();
            this.au_label.Location = new System.Drawing.Point(195, 33);
            this.au_label.Size = new System.Drawing.Size(40, 18);
            this.au_label.Text = "au";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.Location = new System.Drawing.Point(0, 60);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(1000, 540);
            this.ultraGrid1.TabIndex = 3;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            // 
            // Form_etat_paye_periode
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.du_label);
            this.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.Controls.Add(this.au_label);
            this.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_etat_paye_periode";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ok_toolStripButton;
        private System.Windows.Forms.ToolStripButton imprimer_toolStripButton;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton;
        private System.Windows.Forms.Label du_label;
        private System.Windows.Forms.Label au_label;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
