using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    partial class FormSplashScreen
    {
        private System.ComponentModel.IContainer components = null;
        public Label label1;
        public ProgressBar progressBar1;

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
            label1 = new Label();
            progressBar1 = new ProgressBar();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(376, 40);
            label1.TabIndex = 0;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(12, 70);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(376, 20);
            progressBar1.TabIndex = 1;
            // 
            // FormSplashScreen
            // 
            ClientSize = new System.Drawing.Size(400, 110);
            Controls.Add(label1);
            Controls.Add(progressBar1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormSplashScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Chargement";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
