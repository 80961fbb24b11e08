namespace BraleZo.GestionCommerciale.stocks.facture
{
    partial class Form_modif_prix_achat
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_modif_prix_achat));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.prix_achat_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.taxe_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.taxe_lib_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_pump_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_pump_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.nvo_puaht_ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.anc_puaht_ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.valid_achat_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ann_achat_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.danger_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.prix_achat_ultraGroupBox1)).BeginInit();
            this.prix_achat_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // prix_achat_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.FontData.BoldAsString = "True";
            this.prix_achat_ultraGroupBox1.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            appearance2.BackColor2 = System.Drawing.Color.Green;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.prix_achat_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.prix_achat_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.prix_achat_ultraGroupBox1.ContentPadding.Left = 6;
            this.prix_achat_ultraGroupBox1.ContentPadding.Right = 6;
            this.prix_achat_ultraGroupBox1.ContentPadding.Top = 6;
            this.prix_achat_ultraGroupBox1.Controls.Add(this.danger_ultraLabel1);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.taxe_ultraLabel2);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.taxe_lib_ultraLabel1);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.nvo_pump_ultraLabel10);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.anc_pump_ultraLabel12);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.nvo_puaht_ultraLabel14);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.anc_puaht_ultraLabel19);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.ultraLabel20);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.ultraLabel21);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.prix_achat_ultraGroupBox1.Controls.Add(this.ultraLabel24);
            this.prix_achat_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance3.BackColor = System.Drawing.Color.Lime;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(0, 34, 0);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.prix_achat_ultraGroupBox1.HeaderAppearance = appearance3;
            this.prix_achat_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.prix_achat_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.prix_achat_ultraGroupBox1.Location = new System.Drawing.Point(2, 2);
            this.prix_achat_ultraGroupBox1.Name = "prix_achat_ultraGroupBox1";
            this.prix_achat_ultraGroupBox1.Size = new System.Drawing.Size(713, 168);
            this.prix_achat_ultraGroupBox1.StyleSetName = " ";
            this.prix_achat_ultraGroupBox1.TabIndex = 48;
            this.prix_achat_ultraGroupBox1.Text = " MODIFICATION DU PRIX D'ACHAT";
            this.prix_achat_ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // taxe_ultraLabel2
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.TextHAlignAsString = "Right";
            this.taxe_ultraLabel2.Appearance = appearance4;
            this.taxe_ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxe_ultraLabel2.Location = new System.Drawing.Point(203, 99);
            this.taxe_ultraLabel2.Name = "taxe_ultraLabel2";
            this.taxe_ultraLabel2.Size = new System.Drawing.Size(133, 23);
            this.taxe_ultraLabel2.TabIndex = 26;
            this.taxe_ultraLabel2.Text = "0,00";
            // 
            // taxe_lib_ultraLabel1
            // 
            appearance5.FontData.BoldAsString = "True";
            this.taxe_lib_ultraLabel1.Appearance = appearance5;
            this.taxe_lib_ultraLabel1.Location = new System.Drawing.Point(14, 99);
            this.taxe_lib_ultraLabel1.Name = "taxe_lib_ultraLabel1";
            this.taxe_lib_ultraLabel1.Size = new System.Drawing.Size(183, 23);
            this.taxe_lib_ultraLabel1.TabIndex = 25;
            this.taxe_lib_ultraLabel1.Text = "Dont taxe exo :";
            // 
            // nvo_pump_ultraLabel10
            // 
            appearance6.FontData.BoldAsString = "True";
            appearance6.TextHAlignAsString = "Right";
            this.nvo_pump_ultraLabel10.Appearance = appearance6;
            this.nvo_pump_ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nvo_pump_ultraLabel10.Location = new System.Drawing.Point(518, 70);
            this.nvo_pump_ultraLabel10.Name = "nvo_pump_ultraLabel10";
            this.nvo_pump_ultraLabel10.Size = new System.Drawing.Size(148, 23);
            this.nvo_pump_ultraLabel10.TabIndex = 24;
            this.nvo_pump_ultraLabel10.Text = "0,00";
            // 
            // anc_pump_ultraLabel12
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.TextHAlignAsString = "Right";
            this.anc_pump_ultraLabel12.Appearance = appearance7;
            this.anc_pump_ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anc_pump_ultraLabel12.Location = new System.Drawing.Point(518, 41);
            this.anc_pump_ultraLabel12.Name = "anc_pump_ultraLabel12";
            this.anc_pump_ultraLabel12.Size = new System.Drawing.Size(148, 23);
            this.anc_pump_ultraLabel12.TabIndex = 23;
            this.anc_pump_ultraLabel12.Text = "0,00";
            // 
            // nvo_puaht_ultraLabel14
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.TextHAlignAsString = "Right";
            this.nvo_puaht_ultraLabel14.Appearance = appearance8;
            this.nvo_puaht_ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nvo_puaht_ultraLabel14.Location = new System.Drawing.Point(203, 70);
            this.nvo_puaht_ultraLabel14.Name = "nvo_puaht_ultraLabel14";
            this.nvo_puaht_ultraLabel14.Size = new System.Drawing.Size(133, 23);
            this.nvo_puaht_ultraLabel14.TabIndex = 22;
            this.nvo_puaht_ultraLabel14.Text = "0,00";
            // 
            // anc_puaht_ultraLabel19
            // 
            appearance9.FontData.BoldAsString = "True";
            appearance9.TextHAlignAsString = "Right";
            this.anc_puaht_ultraLabel19.Appearance = appearance9;
            this.anc_puaht_ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anc_puaht_ultraLabel19.Location = new System.Drawing.Point(203, 41);
            this.anc_puaht_ultraLabel19.Name = "anc_puaht_ultraLabel19";
            this.anc_puaht_ultraLabel19.Size = new System.Drawing.Size(133, 23);
            this.anc_puaht_ultraLabel19.TabIndex = 21;
            this.anc_puaht_ultraLabel19.Text = "0,00";
            // 
            // ultraLabel20
            // 
            appearance10.FontData.BoldAsString = "True";
            this.ultraLabel20.Appearance = appearance10;
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(14, 133);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(611, 23);
            this.ultraLabel20.TabIndex = 18;
            this.ultraLabel20.Text = "Voulez vous enregistrer ce nouveau prix comme prix d'achat de référence ?";
            // 
            // ultraLabel21
            // 
            appearance11.FontData.BoldAsString = "True";
            this.ultraLabel21.Appearance = appearance11;
            this.ultraLabel21.Location = new System.Drawing.Point(362, 70);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(150, 23);
            this.ultraLabel21.TabIndex = 17;
            this.ultraLabel21.Text = "Nouveau PUMP :";
            // 
            // ultraLabel22
            // 
            appearance12.FontData.BoldAsString = "True";
            this.ultraLabel22.Appearance = appearance12;
            this.ultraLabel22.Location = new System.Drawing.Point(362, 41);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(136, 23);
            this.ultraLabel22.TabIndex = 16;
            this.ultraLabel22.Text = "Ancien PUMP :";
            // 
            // ultraLabel23
            // 
            appearance15.FontData.BoldAsString = "True";
            this.ultraLabel23.Appearance = appearance15;
            this.ultraLabel23.Location = new System.Drawing.Point(14, 70);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel23.TabIndex = 15;
            this.ultraLabel23.Text = "Nouveau prix d'achat :";
            // 
            // ultraLabel24
            // 
            appearance16.FontData.BoldAsString = "True";
            this.ultraLabel24.Appearance = appearance16;
            this.ultraLabel24.Location = new System.Drawing.Point(14, 41);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel24.TabIndex = 14;
            this.ultraLabel24.Text = "Ancien prix d'achat :";
            // 
            // valid_achat_ultraButton2
            // 
            appearance13.FontData.BoldAsString = "True";
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_achat_ultraButton2.Appearance = appearance13;
            this.valid_achat_ultraButton2.Location = new System.Drawing.Point(424, 10);
            this.valid_achat_ultraButton2.Name = "valid_achat_ultraButton2";
            this.valid_achat_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.valid_achat_ultraButton2.TabIndex = 27;
            this.valid_achat_ultraButton2.Text = "OUI";
            this.valid_achat_ultraButton2.Click += new System.EventHandler(this.valid_achat_ultraButton2_Click);
            // 
            // ann_achat_ultraButton1
            // 
            this.ann_achat_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.FontData.BoldAsString = "True";
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ann_achat_ultraButton1.Appearance = appearance14;
            this.ann_achat_ultraButton1.Location = new System.Drawing.Point(173, 10);
            this.ann_achat_ultraButton1.Name = "ann_achat_ultraButton1";
            this.ann_achat_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.ann_achat_ultraButton1.TabIndex = 26;
            this.ann_achat_ultraButton1.Text = "NON";
            this.ann_achat_ultraButton1.Click += new System.EventHandler(this.ann_achat_ultraButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance17.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            appearance17.BackColor2 = System.Drawing.Color.Green;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance17.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance17;
            this.ultraGroupBox4.Controls.Add(this.valid_achat_ultraButton2);
            this.ultraGroupBox4.Controls.Add(this.ann_achat_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 170);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(713, 48);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // danger_ultraLabel1
            // 
            appearance18.BackColor = System.Drawing.Color.Red;
            appearance18.FontData.BoldAsString = "True";
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.danger_ultraLabel1.Appearance = appearance18;
            this.danger_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.danger_ultraLabel1.Location = new System.Drawing.Point(362, 93);
            this.danger_ultraLabel1.Name = "danger_ultraLabel1";
            this.danger_ultraLabel1.Size = new System.Drawing.Size(304, 37);
            this.danger_ultraLabel1.TabIndex = 27;
            this.danger_ultraLabel1.Text = "DANGER !!!";
            this.danger_ultraLabel1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_modif_prix_achat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(717, 220);
            this.Controls.Add(this.prix_achat_ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Form_modif_prix_achat";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MODIFICATION PRIX ACHAT";
            this.Activated += new System.EventHandler(this.Form_modif_prix_achat_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_modif_prix_achat_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_modif_prix_achat_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.prix_achat_ultraGroupBox1)).EndInit();
            this.prix_achat_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected internal Infragistics.Win.Misc.UltraGroupBox prix_achat_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton valid_achat_ultraButton2;
        private Infragistics.Win.Misc.UltraButton ann_achat_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        public Infragistics.Win.Misc.UltraLabel nvo_pump_ultraLabel10;
        public Infragistics.Win.Misc.UltraLabel anc_pump_ultraLabel12;
        public Infragistics.Win.Misc.UltraLabel nvo_puaht_ultraLabel14;
        public Infragistics.Win.Misc.UltraLabel anc_puaht_ultraLabel19;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraLabel taxe_ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel taxe_lib_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel danger_ultraLabel1;
        private System.Windows.Forms.Timer timer1;
    }
}
