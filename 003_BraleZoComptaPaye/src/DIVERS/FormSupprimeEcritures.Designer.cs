namespace BraleZo.ComptaPaye.DIVERS
{
    partial class FormSupprimeEcritures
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
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.exo_textBox1 = new System.Windows.Forms.TextBox();
            this.garderArchives_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.supprimerArchives_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(129, 22);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 28);
            this.fin_ultraDateTimeEditor1.TabIndex = 5;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // exo_textBox1
            // 
            this.exo_textBox1.Location = new System.Drawing.Point(44, 22);
            this.exo_textBox1.Name = "exo_textBox1";
            this.exo_textBox1.Size = new System.Drawing.Size(66, 26);
            this.exo_textBox1.TabIndex = 6;
            // 
            // garderArchives_ultraButton1
            // 
            this.garderArchives_ultraButton1.Location = new System.Drawing.Point(44, 72);
            this.garderArchives_ultraButton1.Name = "garderArchives_ultraButton1";
            this.garderArchives_ultraButton1.Size = new System.Drawing.Size(775, 29);
            this.garderArchives_ultraButton1.TabIndex = 7;
            this.garderArchives_ultraButton1.Text = "Garder les archives : Supprimer les écritures  postérieures au : (année exercice , date caisse) ";
            this.garderArchives_ultraButton1.Click += new System.EventHandler(this.garderArchives_ultraButton1_Click);
            // 
            // supprimerArchives_ultraButton1
            // 
            this.supprimerArchives_ultraButton1.Location = new System.Drawing.Point(44, 144);
            this.supprimerArchives_ultraButton1.Name = "supprimerArchives_ultraButton1";
            this.supprimerArchives_ultraButton1.Size = new System.Drawing.Size(775, 29);
            this.supprimerArchives_ultraButton1.TabIndex = 11;
            this.supprimerArchives_ultraButton1.Text = "Supprimer les archives : Supprimer les écritures  antérieures au : (année exercice , date caisse) ";
            this.supprimerArchives_ultraButton1.Click += new System.EventHandler(this.supprimerArchives_ultraButton1_Click);
            // 
            // FormSupprimeEcritures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 273);
            this.Controls.Add(this.supprimerArchives_ultraButton1);
            this.Controls.Add(this.garderArchives_ultraButton1);
            this.Controls.Add(this.exo_textBox1);
            this.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FormSupprimeEcritures";
            this.Text = "FormSupprimeEcritures";
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private System.Windows.Forms.TextBox exo_textBox1;
        private Infragistics.Win.Misc.UltraButton garderArchives_ultraButton1;
        private Infragistics.Win.Misc.UltraButton supprimerArchives_ultraButton1;
    }
}
