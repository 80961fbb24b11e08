namespace BraleZo.GestionCommerciale.stocks
{
    partial class Form_chgt_prix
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_chgt_prix));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.achat_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.vente_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.anul_vente_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.valid_vente_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_ultraGroupBox1)).BeginInit();
            this.achat_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGroupBox1)).BeginInit();
            this.vente_ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(637, 49);
            this.titre_ultraLabel1.TabIndex = 24;
            this.titre_ultraLabel1.Text = "CAISSE";
            // 
            // achat_ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.achat_ultraGroupBox1.Appearance = appearance2;
            this.achat_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.achat_ultraGroupBox1.Controls.Add(this.vente_ultraGroupBox1);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.achat_ultraGroupBox1.Controls.Add(this.annul_ultraButton2);
            this.achat_ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.achat_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.achat_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.achat_ultraGroupBox1.Location = new System.Drawing.Point(0, 49);
            this.achat_ultraGroupBox1.Name = "achat_ultraGroupBox1";
            this.achat_ultraGroupBox1.Size = new System.Drawing.Size(637, 171);
            this.achat_ultraGroupBox1.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Ancien prix d'achat :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(4, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Nouveau prix d'achat :";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(352, 17);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Ancien PUMP :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(352, 46);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Nouveau PUMP :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(4, 86);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(611, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Voulez vous enregistrer ce nouveau prix comme prix d'achat de référence ?";
            // 
            // annul_ultraButton2
            // 
            appearance3.Image = resources.GetObject("appearance14.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance3;
            this.annul_ultraButton2.Location = new System.Drawing.Point(172, 129);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "NON";
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = resources.GetObject("appearance15.Image");
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new System.Drawing.Point(348, 129);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "OUI";
            // 
            // ultraLabel6
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(193, 17);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "0,00";
            // 
            // ultraLabel7
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(193, 46);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel7.TabIndex = 11;
            this.ultraLabel7.Text = "0,00";
            // 
            // ultraLabel8
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance7;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(508, 17);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel8.TabIndex = 12;
            this.ultraLabel8.Text = "0,00";
            // 
            // ultraLabel9
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance8;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(508, 46);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel9.TabIndex = 13;
            this.ultraLabel9.Text = "0,00";
            // 
            // vente_ultraGroupBox1
            // 
            appearance9.BackColor = System.Drawing.Color.DodgerBlue;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.vente_ultraGroupBox1.Appearance = appearance9;
            this.vente_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.vente_ultraGroupBox1.Controls.Add(this.ultraMaskedEdit2);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraMaskedEdit1);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.vente_ultraGroupBox1.Controls.Add(this.anul_vente_ultraButton);
            this.vente_ultraGroupBox1.Controls.Add(this.valid_vente_ultraButton);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.vente_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.vente_ultraGroupBox1.Location = new System.Drawing.Point(4, 148);
            this.vente_ultraGroupBox1.Name = "vente_ultraGroupBox1";
            this.vente_ultraGroupBox1.Size = new System.Drawing.Size(699, 199);
            this.vente_ultraGroupBox1.TabIndex = 14;
            // 
            // ultraLabel11
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance10;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(525, 30);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "0,00";
            // 
            // ultraLabel13
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance11;
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(189, 30);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(114, 23);
            this.ultraLabel13.TabIndex = 10;
            this.ultraLabel13.Text = "0,00";
            // 
            // anul_vente_ultraButton
            // 
            appearance12.Image = resources.GetObject("appearance8.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.anul_vente_ultraButton.Appearance = appearance12;
            this.anul_vente_ultraButton.Location = new System.Drawing.Point(171, 129);
            this.anul_vente_ultraButton.Name = "anul_vente_ultraButton";
            this.anul_vente_ultraButton.Size = new System.Drawing.Size(116, 28);
            this.anul_vente_ultraButton.TabIndex = 9;
            this.anul_vente_ultraButton.Text = "Annuler";
            // 
            // valid_vente_ultraButton
            // 
            this.valid_vente_ultraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance9.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_vente_ultraButton.Appearance = appearance13;
            this.valid_vente_ultraButton.Location = new System.Drawing.Point(411, 129);
            this.valid_vente_ultraButton.Name = "valid_vente_ultraButton";
            this.valid_vente_ultraButton.Size = new System.Drawing.Size(116, 28);
            this.valid_vente_ultraButton.TabIndex = 8;
            this.valid_vente_ultraButton.Text = "Valider";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(372, 75);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel15.TabIndex = 3;
            this.ultraLabel15.Text = "Nouveau Coeff :";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(372, 30);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel16.TabIndex = 2;
            this.ultraLabel16.Text = "Ancien Coeff :";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(4, 75);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel17.TabIndex = 1;
            this.ultraLabel17.Text = "Nouveau prix de vente :";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(4, 30);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(215, 23);
            this.ultraLabel18.TabIndex = 0;
            this.ultraLabel18.Text = "Ancien prix de vente :";
            // 
            // ultraMaskedEdit1
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Right";
            this.ultraMaskedEdit1.Appearance = appearance14;
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(203, 71);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.ultraMaskedEdit1.TabIndex = 13;
            // 
            // ultraMaskedEdit2
            // 
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Right";
            this.ultraMaskedEdit2.Appearance = appearance15;
            this.ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.ultraMaskedEdit2.InputMask = "{double:5.2}";
            this.ultraMaskedEdit2.Location = new System.Drawing.Point(515, 71);
            this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
            this.ultraMaskedEdit2.Size = new System.Drawing.Size(100, 26);
            this.ultraMaskedEdit2.TabIndex = 14;
            // 
            // Form_chgt_prix
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(637, 220);
            this.ControlBox = false;
            this.Controls.Add(this.achat_ultraGroupBox1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_chgt_prix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODIFICATION DU PRIX";
            ((System.ComponentModel.ISupportInitialize)(this.achat_ultraGroupBox1)).EndInit();
            this.achat_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vente_ultraGroupBox1)).EndInit();
            this.vente_ultraGroupBox1.ResumeLayout(false);
            this.vente_ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox achat_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraGroupBox vente_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraButton anul_vente_ultraButton;
        private Infragistics.Win.Misc.UltraButton valid_vente_ultraButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEdit1;
    }
}
