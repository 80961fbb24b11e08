namespace BraleZo.GestionCommerciale.habitat
{
    partial class FormCommentaireAgenda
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.infos_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(5, 90);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(791, 355);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // infos_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Center";
            this.infos_ultraLabel1.Appearance = appearance1;
            this.infos_ultraLabel1.Location = new System.Drawing.Point(12, 10);
            this.infos_ultraLabel1.Name = "infos_ultraLabel1";
            this.infos_ultraLabel1.Size = new System.Drawing.Size(784, 74);
            this.infos_ultraLabel1.TabIndex = 49;
            // 
            // FormCommentaireAgenda
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.infos_ultraLabel1);
            this.Controls.Add(this.richTextBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormCommentaireAgenda";
            this.Text = "Commentaire Agenda";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCommentaireAgenda_FormClosing);
            this.Load += new System.EventHandler(this.FormCommentaireAgenda_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCommentaireAgenda_KeyDown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox richTextBox1;
        private Infragistics.Win.Misc.UltraLabel infos_ultraLabel1;
    }
}
