namespace BraleZo.DSN.Forms
{
    partial class FormSaisieSalaireRetabli
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSaisieSalaireRetabli));
            this.gbxSalaireRetabli = new Infragistics.Win.Misc.UltraGroupBox();
            this.montantSalaireRetabli1     = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtMontantSalaireBrut = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1        = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalaireRetabli  = new Infragistics.Win.Misc.UltraLabel();
            this.richTextBox1       = new System.Windows.Forms.RichTextBox();
            this.btnValider         = new System.Windows.Forms.Button();
            this.ultraLabel2        = new Infragistics.Win.Misc.UltraLabel();
            this.periodeultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSalaireRetabli)).BeginInit();
            this.gbxSalaireRetabli.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxSalaireRetabli
            // 
            this.gbxSalaireRetabli.BorderStyle =Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.gbxSalaireRetabli.ContentAreaAppearance.BackColor = System.Drawing.Color.White;
            this.gbxSalaireRetabli.ContentAreaAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.gbxSalaireRetabli.ContentAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.gbxSalaireRetabli.ContentAreaAppearance.BorderColor = System.Drawing.Color.White;
            this.gbxSalaireRetabli.ContentAreaAppearance.BorderColor2 = System.Drawing.Color.White;
            this.gbxSalaireRetabli.Controls.Add(this.periodeultraLabel3);
            this.gbxSalaireRetabli.Controls.Add(this.ultraLabel2);
            this.gbxSalaireRetabli.Controls.Add(this.montantSalaireRetabli1);
            this.gbxSalaireRetabli.Controls.Add(this.txtMontantSalaireBrut);
            this.gbxSalaireRetabli.Controls.Add(this.ultraLabel1);
            this.gbxSalaireRetabli.Controls.Add(this.lblSalaireRetabli);
            this.gbxSalaireRetabli.Controls.Add(this.richTextBox1);
            this.gbxSalaireRetabli.Controls.Add(this.btnValider);
            this.gbxSalaireRetabli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxSalaireRetabli.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxSalaireRetabli.HeaderAppearance.BackColor = System.Drawing.Color.White;
            this.gbxSalaireRetabli.HeaderAppearance.BackColor2 = System.Drawing.Color.DodgerBlue;
            this.gbxSalaireRetabli.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            this.gbxSalaireRetabli.HeaderAppearance.BorderColor = System.Drawing.Color.White;
            this.gbxSalaireRetabli.HeaderAppearance.BorderColor2 = System.Drawing.Color.White;
            this.gbxSalaireRetabli.HeaderAppearance.FontData.BoldAsString = "True";
            this.gbxSalaireRetabli.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.gbxSalaireRetabli.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.gbxSalaireRetabli.Location = new System.Drawing.Point(0, 0);
            this.gbxSalaireRetabli.Name = "gbxSalaireRetabli";
            this.gbxSalaireRetabli.Size = new System.Drawing.Size(944, 408);
            this.gbxSalaireRetabli.TabIndex = 5;
            this.gbxSalaireRetabli.Text = "DSN Salaire Rétabli";
            this.gbxSalaireRetabli.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // montantSalaireRetabli1
            // 
            this.montantSalaireRetabli1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.montantSalaireRetabli1.InputMask = "{double:5.2}";
            this.montantSalaireRetabli1.Location = new System.Drawing.Point(225, 136);
            this.montantSalaireRetabli1.Name = "montantSalaireRetabli1";
            this.montantSalaireRetabli1.Size = new System.Drawing.Size(103, 27);
            this.montantSalaireRetabli1.TabIndex = 0;
            this.montantSalaireRetabli1.Text = "ultraMaskedEdit1";
            this.montantSalaireRetabli1.Enter += new System.EventHandler(this.montantSalaireRetabli1_Enter);
            this.montantSalaireRetabli1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.montantSalaireRetabli1_KeyPress);
            // 
            // txtMontantSalaireBrut
            // 
            this.txtMontantSalaireBrut.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtMontantSalaireBrut.Location = new System.Drawing.Point(225, 99);
            this.txtMontantSalaireBrut.Name = "txtMontantSalaireBrut";
            this.txtMontantSalaireBrut.Size = new System.Drawing.Size(150, 23);
            this.txtMontantSalaireBrut.TabIndex = 1;
            this.txtMontantSalaireBrut.Text = "0,0000";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 99);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(180, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Montant Salaire Brut :";
            // 
            // lblSalaireRetabli
            // 
            this.lblSalaireRetabli.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSalaireRetabli.Location = new System.Drawing.Point(13, 140);
            this.lblSalaireRetabli.Name = "lblSalaireRetabli";
            this.lblSalaireRetabli.Size = new System.Drawing.Size(206, 23);
            this.lblSalaireRetabli.TabIndex = 2;
            this.lblSalaireRetabli.Text = "Montant Salaire Rétabli :";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(13, 169);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(919, 227);
            this.richTextBox1.TabIndex = 2;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(828, 125);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(104, 38);
            this.btnValider.TabIndex = 1;
            this.btnValider.Text = "&Valider";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(334, 125);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(474, 45);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "(salaire brut qu\'aurait touché le salarié s\'il n\'avait pas été absent)";
            // 
            // periodeultraLabel3
            // 
            this.periodeultraLabel3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.periodeultraLabel3.Location = new System.Drawing.Point(13, 47);
            this.periodeultraLabel3.Name = "periodeultraLabel3";
            this.periodeultraLabel3.Size = new System.Drawing.Size(896, 23);
            this.periodeultraLabel3.TabIndex = 4;
            this.periodeultraLabel3.Text = "Période";
            // 
            // FormSaisieSalaireRetabli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 408);
            this.Controls.Add(this.gbxSalaireRetabli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSaisieSalaireRetabli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ecran de saisie du Salaire Rétabli";
            this.Load += new System.EventHandler(this.FormSaisieSalaireRetabli_Load);
            this.Shown += new System.EventHandler(this.FormSaisieSalaireRetabli_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gbxSalaireRetabli)).EndInit();
            this.gbxSalaireRetabli.ResumeLayout(false);
            this.gbxSalaireRetabli.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox gbxSalaireRetabli;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnValider;
        private Infragistics.Win.Misc.UltraLabel txtMontantSalaireBrut;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblSalaireRetabli;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit montantSalaireRetabli1;
        private Infragistics.Win.Misc.UltraLabel periodeultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
