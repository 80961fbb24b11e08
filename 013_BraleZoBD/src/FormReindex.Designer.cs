namespace BraleZo.BD
{
    partial class FormReindex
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
            this.buttonReindexer = new System.Windows.Forms.Button();
            this.buttonFermer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 40);
            this.label1.Text = "Reconstruire tous les index de la base de données ?";
            // 
            // buttonReindexer
            // 
            this.buttonReindexer.Location = new System.Drawing.Point(196, 60);
            this.buttonReindexer.Name = "buttonReindexer";
            this.buttonReindexer.Size = new System.Drawing.Size(85, 28);
            this.buttonReindexer.Text = "Réindexer";
            this.buttonReindexer.Click += new System.EventHandler(this.buttonReindexer_Click);
            // 
            // buttonFermer
            // 
            this.buttonFermer.Location = new System.Drawing.Point(287, 60);
            this.buttonFermer.Name = "buttonFermer";
            this.buttonFermer.Size = new System.Drawing.Size(85, 28);
            this.buttonFermer.Text = "Fermer";
            this.buttonFermer.Click += new System.EventHandler(this.buttonFermer_Click);
            // 
            // FormReindex
            // 
            this.ClientSize = new System.Drawing.Size(384, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonReindexer);
            this.Controls.Add(this.buttonFermer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormReindex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Réindexation";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonReindexer;
        private System.Windows.Forms.Button buttonFermer;
    }
}
