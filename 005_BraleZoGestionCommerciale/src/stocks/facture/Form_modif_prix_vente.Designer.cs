namespace BraleZo.GestionCommerciale.stocks.facture
{
    partial class Form_modif_prix_vente
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_modif_prix_vente));
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.prix_vente_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.nvo_coef_puaht_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_coef_pua_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_coeff_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.nvo_prix_vente_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.anc_coeff_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_pv_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.anul_vente_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.valid_vente_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_ultraGroupBox1)).BeginInit();
            this.prix_vente_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // prix_vente_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            this.prix_vente_ultraGroupBox1.Appearance = appearance1;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(142)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(20)))), ((int)(((byte)(0)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            appearance23.FontData.BoldAsString = "True";
            this.prix_vente_ultraGroupBox1.ContentAreaAppearance = appearance23;
            this.prix_vente_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.prix_vente_ultraGroupBox1.ContentPadding.Left = 6;
            this.prix_vente_ultraGroupBox1.ContentPadding.Right = 6;
            this.prix_vente_ultraGroupBox1.ContentPadding.Top = 6;
            this.prix_vente_ultraGroupBox1.Controls.Add(this.nvo_coef_puaht_ultraMaskedEdit1);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.anc_coef_pua_ultraLabel3);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.nvo_coeff_ultraMaskedEdit1);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.nvo_prix_vente_ultraMaskedEdit1);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.anc_coeff_ultraLabel11);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.anc_pv_ultraLabel13);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.prix_vente_ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.prix_vente_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance25.BackColor = System.Drawing.Color.OrangeRed;
            appearance25.BackColor2 = System.Drawing.Color.Maroon;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.FontData.BoldAsString = "True";
            appearance25.ForeColor = System.Drawing.Color.White;
            this.prix_vente_ultraGroupBox1.HeaderAppearance = appearance25;
            this.prix_vente_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.prix_vente_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.prix_vente_ultraGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.prix_vente_ultraGroupBox1.Name = "prix_vente_ultraGroupBox1";
            this.prix_vente_ultraGroupBox1.Size = new System.Drawing.Size(673, 223);
            this.prix_vente_ultraGroupBox1.StyleSetName = " ";
            this.prix_vente_ultraGroupBox1.TabIndex = 47;
            this.prix_vente_ultraGroupBox1.Text = " MODIFICATION DU PRIX DE VENTE";
            this.prix_vente_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // nvo_coef_puaht_ultraMaskedEdit1
            // 
            appearance24.FontData.BoldAsString = "True";
            appearance24.TextHAlignAsString = "Right";
            this.nvo_coef_puaht_ultraMaskedEdit1.Appearance = appearance24;
            this.nvo_coef_puaht_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FloatingPoint;
            this.nvo_coef_puaht_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nvo_coef_puaht_ultraMaskedEdit1.InputMask = "{double:3.4}";
            this.nvo_coef_puaht_ultraMaskedEdit1.Location = new System.Drawing.Point(559, 169);
            this.nvo_coef_puaht_ultraMaskedEdit1.Name = "nvo_coef_puaht_ultraMaskedEdit1";
            this.nvo_coef_puaht_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.nvo_coef_puaht_ultraMaskedEdit1.TabIndex = 30;
            this.nvo_coef_puaht_ultraMaskedEdit1.Enter += new System.EventHandler(this.Nvo_coef_puaht_ultraMaskedEdit1_Enter);
            this.nvo_coef_puaht_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nvo_coef_puaht_ultraMaskedEdit1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance6.FontData.BoldAsString = "False";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(35, 114);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(276, 81);
            this.ultraLabel3.TabIndex = 29;
            this.ultraLabel3.Text = "Appuyez sur \"F1\" pour accéder directement à la zone de prix       \"F2\" pour le coef" +
                "f / PUMP                     \"F3\" pour le coeff / PUAHT";
            // 
            // anc_coef_pua_ultraLabel3
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.TextHAlignAsString = "Right";
            this.anc_coef_pua_ultraLabel3.Appearance = appearance8;
            this.anc_coef_pua_ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anc_coef_pua_ultraLabel3.Location = new System.Drawing.Point(570, 134);
            this.anc_coef_pua_ultraLabel3.Name = "anc_coef_pua_ultraLabel3";
            this.anc_coef_pua_ultraLabel3.Size = new System.Drawing.Size(89, 23);
            this.anc_coef_pua_ultraLabel3.TabIndex = 27;
            this.anc_coef_pua_ultraLabel3.Text = "0,0000";
            // 
            // ultraLabel1
            // 
            appearance7.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(340, 173);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(207, 23);
            this.ultraLabel1.TabIndex = 26;
            this.ultraLabel1.Text = "Nouveau Coeff / PUAHT :";
            // 
            // ultraLabel2
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(340, 134);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel2.TabIndex = 25;
            this.ultraLabel2.Text = "Ancien Coeff / PUAHT :";
            // 
            // nvo_coeff_ultraMaskedEdit1
            // 
            appearance12.FontData.BoldAsString = "True";
            appearance12.TextHAlignAsString = "Right";
            this.nvo_coeff_ultraMaskedEdit1.Appearance = appearance12;
            this.nvo_coeff_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FloatingPoint;
            this.nvo_coeff_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nvo_coeff_ultraMaskedEdit1.InputMask = "{double:3.4}";
            this.nvo_coeff_ultraMaskedEdit1.Location = new System.Drawing.Point(559, 82);
            this.nvo_coeff_ultraMaskedEdit1.Name = "nvo_coeff_ultraMaskedEdit1";
            this.nvo_coeff_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.nvo_coeff_ultraMaskedEdit1.TabIndex = 24;
            this.nvo_coeff_ultraMaskedEdit1.Enter += new System.EventHandler(this.Nvo_coeff_ultraMaskedEdit1_Enter);
            this.nvo_coeff_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nvo_coeff_ultraMaskedEdit1_KeyDown);
            this.nvo_coeff_ultraMaskedEdit1.Leave += new System.EventHandler(this.Nvo_coeff_ultraMaskedEdit1_Leave);
            // 
            // nvo_prix_vente_ultraMaskedEdit1
            // 
            appearance13.FontData.BoldAsString = "True";
            appearance13.TextHAlignAsString = "Right";
            this.nvo_prix_vente_ultraMaskedEdit1.Appearance = appearance13;
            this.nvo_prix_vente_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FloatingPoint;
            this.nvo_prix_vente_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.nvo_prix_vente_ultraMaskedEdit1.Location = new System.Drawing.Point(211, 82);
            this.nvo_prix_vente_ultraMaskedEdit1.Name = "nvo_prix_vente_ultraMaskedEdit1";
            this.nvo_prix_vente_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.nvo_prix_vente_ultraMaskedEdit1.TabIndex = 23;
            this.nvo_prix_vente_ultraMaskedEdit1.Enter += new System.EventHandler(this.Nvo_prix_vente_ultraMaskedEdit1_Enter);
            this.nvo_prix_vente_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Nvo_prix_vente_ultraMaskedEdit1_KeyDown);
            this.nvo_prix_vente_ultraMaskedEdit1.Leave += new System.EventHandler(this.Nvo_prix_vente_ultraMaskedEdit1_Leave);
            // 
            // anc_coeff_ultraLabel11
            // 
            appearance14.FontData.BoldAsString = "True";
            appearance14.TextHAlignAsString = "Right";
            this.anc_coeff_ultraLabel11.Appearance = appearance14;
            this.anc_coeff_ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anc_coeff_ultraLabel11.Location = new System.Drawing.Point(570, 41);
            this.anc_coeff_ultraLabel11.Name = "anc_coeff_ultraLabel11";
            this.anc_coeff_ultraLabel11.Size = new System.Drawing.Size(89, 23);
            this.anc_coeff_ultraLabel11.TabIndex = 22;
            this.anc_coeff_ultraLabel11.Text = "0,0000";
            // 
            // anc_pv_ultraLabel13
            // 
            appearance15.FontData.BoldAsString = "True";
            appearance15.TextHAlignAsString = "Right";
            this.anc_pv_ultraLabel13.Appearance = appearance15;
            this.anc_pv_ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anc_pv_ultraLabel13.Location = new System.Drawing.Point(197, 41);
            this.anc_pv_ultraLabel13.Name = "anc_pv_ultraLabel13";
            this.anc_pv_ultraLabel13.Size = new System.Drawing.Size(114, 23);
            this.anc_pv_ultraLabel13.TabIndex = 21;
            this.anc_pv_ultraLabel13.Text = "0,00";
            // 
            // ultraLabel15
            // 
            appearance16.FontData.BoldAsString = "True";
            this.ultraLabel15.Appearance = appearance16;
            this.ultraLabel15.Location = new System.Drawing.Point(340, 86);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(194, 23);
            this.ultraLabel15.TabIndex = 18;
            this.ultraLabel15.Text = "Nouveau Coeff / PUMP :";
            // 
            // ultraLabel16
            // 
            appearance17.FontData.BoldAsString = "True";
            this.ultraLabel16.Appearance = appearance17;
            this.ultraLabel16.Location = new System.Drawing.Point(340, 41);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel16.TabIndex = 17;
            this.ultraLabel16.Text = "Ancien Coeff / PUMP :";
            // 
            // ultraLabel17
            // 
            appearance18.FontData.BoldAsString = "True";
            this.ultraLabel17.Appearance = appearance18;
            this.ultraLabel17.Location = new System.Drawing.Point(12, 86);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel17.TabIndex = 16;
            this.ultraLabel17.Text = "Nouveau prix de vente :";
            // 
            // ultraLabel18
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraLabel18.Appearance = appearance3;
            this.ultraLabel18.Location = new System.Drawing.Point(12, 41);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(215, 23);
            this.ultraLabel18.TabIndex = 15;
            this.ultraLabel18.Text = "Ancien prix de vente :";
            // 
            // anul_vente_ultraButton
            // 
            appearance21.Image = ((object)(resources.GetObject("appearance12.Image")));
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.anul_vente_ultraButton.Appearance = appearance21;
            this.anul_vente_ultraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anul_vente_ultraButton.Location = new System.Drawing.Point(177, 10);
            this.anul_vente_ultraButton.Name = "anul_vente_ultraButton";
            this.anul_vente_ultraButton.Size = new System.Drawing.Size(116, 28);
            this.anul_vente_ultraButton.TabIndex = 20;
            this.anul_vente_ultraButton.Text = "Annuler";
            this.anul_vente_ultraButton.Click += new System.EventHandler(this.Anul_vente_ultraButton_Click);
            // 
            // valid_vente_ultraButton
            // 
            this.valid_vente_ultraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.Image = ((object)(resources.GetObject("appearance13.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_vente_ultraButton.Appearance = appearance19;
            this.valid_vente_ultraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valid_vente_ultraButton.Location = new System.Drawing.Point(380, 10);
            this.valid_vente_ultraButton.Name = "valid_vente_ultraButton";
            this.valid_vente_ultraButton.Size = new System.Drawing.Size(116, 28);
            this.valid_vente_ultraButton.TabIndex = 21;
            this.valid_vente_ultraButton.Text = "Valider";
            this.valid_vente_ultraButton.Click += new System.EventHandler(this.Valid_vente_ultraButton_Click);
            // 
            // ultraGroupBox4
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(142)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(20)))), ((int)(((byte)(0)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance20;
            this.ultraGroupBox4.Controls.Add(this.valid_vente_ultraButton);
            this.ultraGroupBox4.Controls.Add(this.anul_vente_ultraButton);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 225);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(673, 48);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // Form_modif_prix_vente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(677, 275);
            this.Controls.Add(this.prix_vente_ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Form_modif_prix_vente";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODIFICATION PRIX DE VENTE";
            this.Activated += new System.EventHandler(this.Form_modif_prix_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_modif_prix_vente_FormClosing);
            this.Load += new System.EventHandler(this.Form_modif_prix_vente_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_modif_prix_vente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_ultraGroupBox1)).EndInit();
            this.prix_vente_ultraGroupBox1.ResumeLayout(false);
            this.prix_vente_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
