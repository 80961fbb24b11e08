namespace BraleZo.ComptaPaye.PAYE
{
    partial class FormInfosMutuelleEtPrevoyanceCadre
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInfosMutuelleEtPrevoyanceCadre));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.mutDateAffilultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.mutCodeOptiontextBox1 = new System.Windows.Forms.TextBox();
            this.mutCodePopulationtextBox2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enregistrer_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.prevDateAffilultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.prevCodeOptiontextBox1 = new System.Windows.Forms.TextBox();
            this.prevCodePopulationtextBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mutDateAffilultraDateTimeEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prevDateAffilultraDateTimeEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.mutDateAffilultraDateTimeEditor1);
            this.ultraGroupBox5.Controls.Add(this.label1);
            this.ultraGroupBox5.Controls.Add(this.mutCodeOptiontextBox1);
            this.ultraGroupBox5.Controls.Add(this.mutCodePopulationtextBox2);
            this.ultraGroupBox5.Controls.Add(this.label32);
            this.ultraGroupBox5.Controls.Add(this.label33);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(499, 161);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = "MUTUELLE FICHE EMPLOYEE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // mutDateAffilultraDateTimeEditor1
            // 
            this.mutDateAffilultraDateTimeEditor1.Location = new System.Drawing.Point(145, 51);
            this.mutDateAffilultraDateTimeEditor1.Name = "mutDateAffilultraDateTimeEditor1";
            this.mutDateAffilultraDateTimeEditor1.Size = new System.Drawing.Size(144, 29);
            this.mutDateAffilultraDateTimeEditor1.TabIndex = 1;
            this.mutDateAffilultraDateTimeEditor1.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
            this.mutDateAffilultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(11, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 20);
            this.label1.TabIndex = 71;
            this.label1.Text = "Date Affiliation :";
            // 
            // mutCodeOptiontextBox1
            // 
            this.mutCodeOptiontextBox1.Location = new System.Drawing.Point(145, 119);
            this.mutCodeOptiontextBox1.MaxLength = 30;
            this.mutCodeOptiontextBox1.Name = "mutCodeOptiontextBox1";
            this.mutCodeOptiontextBox1.Size = new System.Drawing.Size(342, 27);
            this.mutCodeOptiontextBox1.TabIndex = 3;
            this.mutCodeOptiontextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // mutCodePopulationtextBox2
            // 
            this.mutCodePopulationtextBox2.Location = new System.Drawing.Point(145, 86);
            this.mutCodePopulationtextBox2.MaxLength = 30;
            this.mutCodePopulationtextBox2.Name = "mutCodePopulationtextBox2";
            this.mutCodePopulationtextBox2.Size = new System.Drawing.Size(342, 27);
            this.mutCodePopulationtextBox2.TabIndex = 2;
            this.mutCodePopulationtextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(11, 122);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(105, 20);
            this.label32.TabIndex = 70;
            this.label32.Text = "code option :";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(11, 89);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(136, 20);
            this.label33.TabIndex = 69;
            this.label33.Text = "code population :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enregistrer_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(499, 25);
            this.toolStrip1.TabIndex = 64;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enregistrer_toolStripButton1
            // 
            this.enregistrer_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enregistrer_toolStripButton1.Image")));
            this.enregistrer_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enregistrer_toolStripButton1.Name = "enregistrer_toolStripButton1";
            this.enregistrer_toolStripButton1.Size = new System.Drawing.Size(91, 22);
            this.enregistrer_toolStripButton1.Text = "Enregistrer";
            this.enregistrer_toolStripButton1.Click += new System.EventHandler(this.enregistrer_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolidRounded;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.prevDateAffilultraDateTimeEditor2);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.prevCodeOptiontextBox1);
            this.ultraGroupBox1.Controls.Add(this.prevCodePopulationtextBox2);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance4;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 186);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(499, 161);
            this.ultraGroupBox1.TabIndex = 65;
            this.ultraGroupBox1.Text = "PREVOYANCE CADRE DECES (prévue dans taux cotisations)";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // prevDateAffilultraDateTimeEditor2
            // 
            this.prevDateAffilultraDateTimeEditor2.Location = new System.Drawing.Point(145, 51);
            this.prevDateAffilultraDateTimeEditor2.Name = "prevDateAffilultraDateTimeEditor2";
            this.prevDateAffilultraDateTimeEditor2.Size = new System.Drawing.Size(144, 29);
            this.prevDateAffilultraDateTimeEditor2.TabIndex = 4;
            this.prevDateAffilultraDateTimeEditor2.Enter += new System.EventHandler(this.deb_ultraDateTimeEditor2_Enter);
            this.prevDateAffilultraDateTimeEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(11, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 20);
            this.label2.TabIndex = 71;
            this.label2.Text = "Date Affiliation :";
            // 
            // prevCodeOptiontextBox1
            // 
            this.prevCodeOptiontextBox1.Location = new System.Drawing.Point(145, 119);
            this.prevCodeOptiontextBox1.MaxLength = 30;
            this.prevCodeOptiontextBox1.Name = "prevCodeOptiontextBox1";
            this.prevCodeOptiontextBox1.Size = new System.Drawing.Size(342, 27);
            this.prevCodeOptiontextBox1.TabIndex = 6;
            this.prevCodeOptiontextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // prevCodePopulationtextBox2
            // 
            this.prevCodePopulationtextBox2.Location = new System.Drawing.Point(145, 86);
            this.prevCodePopulationtextBox2.MaxLength = 30;
            this.prevCodePopulationtextBox2.Name = "prevCodePopulationtextBox2";
            this.prevCodePopulationtextBox2.Size = new System.Drawing.Size(342, 27);
            this.prevCodePopulationtextBox2.TabIndex = 5;
            this.prevCodePopulationtextBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor2_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(11, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 20);
            this.label3.TabIndex = 70;
            this.label3.Text = "code option :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(11, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(136, 20);
            this.label4.TabIndex = 69;
            this.label4.Text = "code population :";
            // 
            // FormInfosMutuelleEtPrevoyanceCadre
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(499, 347);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormInfosMutuelleEtPrevoyanceCadre";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Infos Mutuelle Et Prevoyance Cadre ";
            this.Load += new System.EventHandler(this.FormInfosMutuelleEtPrevoyanceCadre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mutDateAffilultraDateTimeEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prevDateAffilultraDateTimeEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.TextBox mutCodeOptiontextBox1;
        private System.Windows.Forms.TextBox mutCodePopulationtextBox2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor mutDateAffilultraDateTimeEditor1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enregistrer_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor prevDateAffilultraDateTimeEditor2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox prevCodeOptiontextBox1;
        private System.Windows.Forms.TextBox prevCodePopulationtextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
