namespace BraleZo.GestionCommerciale.stocks.scanpal
{
    partial class Form_scanpal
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.transf_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.charge_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.text_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.retour_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.copie_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.text_copie_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.retour_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.text_retour_ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.charge_ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.maj_stk_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.text_maj_stock_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.charger_prog_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.text_charge_prog_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.vit_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.com_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.text_ultraGroupBox1)).BeginInit();
            this.text_ultraGroupBox1.SuspendLayout();
            this.retour_ultraPanel1.ClientArea.SuspendLayout();
            this.retour_ultraPanel1.SuspendLayout();
            this.charge_ultraPanel1.ClientArea.SuspendLayout();
            this.charge_ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vit_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.transf_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.charge_ultraButton1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 79);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(884, 123);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // transf_ultraButton1
            // 
            this.transf_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.transf_ultraButton1.Location = new System.Drawing.Point(496, 9);
            this.transf_ultraButton1.Name = "transf_ultraButton1";
            this.transf_ultraButton1.Size = new System.Drawing.Size(382, 105);
            this.transf_ultraButton1.TabIndex = 1;
            this.transf_ultraButton1.Text = "TRANSFERT DES DONNEES VERS L'ORDINATEUR";
            this.transf_ultraButton1.Click += new System.EventHandler(this.transf_ultraButton1_Click);
            // 
            // charge_ultraButton1
            // 
            this.charge_ultraButton1.Location = new System.Drawing.Point(7, 9);
            this.charge_ultraButton1.Name = "charge_ultraButton1";
            this.charge_ultraButton1.Size = new System.Drawing.Size(382, 105);
            this.charge_ultraButton1.TabIndex = 0;
            this.charge_ultraButton1.Text = "CHARGEMENT DES DONNEES VERS LE SCANPAL";
            this.charge_ultraButton1.Click += new System.EventHandler(this.charge_ultraButton1_Click);
            // 
            // text_ultraGroupBox1
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.text_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.text_ultraGroupBox1.Controls.Add(this.retour_ultraPanel1);
            this.text_ultraGroupBox1.Controls.Add(this.charge_ultraPanel1);
            this.text_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_ultraGroupBox1.Location = new System.Drawing.Point(0, 202);
            this.text_ultraGroupBox1.Name = "text_ultraGroupBox1";
            this.text_ultraGroupBox1.Size = new System.Drawing.Size(884, 311);
            this.text_ultraGroupBox1.TabIndex = 52;
            // 
            // retour_ultraPanel1
            // 
            this.retour_ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.retour_ultraPanel1.Appearance = appearance3;
            // 
            // retour_ultraPanel1.ClientArea
            // 
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.copie_ultraButton1);
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.text_copie_ultraLabel3);
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.retour_ultraButton2);
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.text_retour_ultraLabel4);
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.retour_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.retour_ultraPanel1.Location = new System.Drawing.Point(4, 9);
            this.retour_ultraPanel1.Name = "retour_ultraPanel1";
            this.retour_ultraPanel1.Size = new System.Drawing.Size(871, 296);
            this.retour_ultraPanel1.TabIndex = 1;
            this.retour_ultraPanel1.Visible = false;
            // 
            // copie_ultraButton1
            // 
            this.copie_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.copie_ultraButton1.Location = new System.Drawing.Point(516, 247);
            this.copie_ultraButton1.Name = "copie_ultraButton1";
            this.copie_ultraButton1.Size = new System.Drawing.Size(320, 38);
            this.copie_ultraButton1.TabIndex = 54;
            this.copie_ultraButton1.Text = "TRAITER";
            this.copie_ultraButton1.Click += new System.EventHandler(this.copie_ultraButton1_Click);
            // 
            // text_copie_ultraLabel3
            // 
            this.text_copie_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.text_copie_ultraLabel3.Appearance = appearance4;
            this.text_copie_ultraLabel3.Location = new System.Drawing.Point(516, 37);
            this.text_copie_ultraLabel3.Name = "text_copie_ultraLabel3";
            this.text_copie_ultraLabel3.Size = new System.Drawing.Size(320, 204);
            this.text_copie_ultraLabel3.TabIndex = 53;
            this.text_copie_ultraLabel3.Text = "Sur le Scanpal : \\n-Sélectionnez : \"3.Utilitaires\"\\n-Puis \"6.Charger programm\"\\n\\n Enfin cliquez sur le bouton \"Charger\" ci dessous";
            // 
            // retour_ultraButton2
            // 
            this.retour_ultraButton2.Location = new System.Drawing.Point(14, 247);
            this.retour_ultraButton2.Name = "retour_ultraButton2";
            this.retour_ultraButton2.Size = new System.Drawing.Size(320, 38);
            this.retour_ultraButton2.TabIndex = 52;
            this.retour_ultraButton2.Text = "RETOUR";
            this.retour_ultraButton2.Click += new System.EventHandler(this.retour_ultraButton2_Click);
            // 
            // text_retour_ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.text_retour_ultraLabel4.Appearance = appearance5;
            this.text_retour_ultraLabel4.Location = new System.Drawing.Point(14, 37);
            this.text_retour_ultraLabel4.Name = "text_retour_ultraLabel4";
            this.text_retour_ultraLabel4.Size = new System.Drawing.Size(320, 204);
            this.text_retour_ultraLabel4.TabIndex = 51;
            this.text_retour_ultraLabel4.Text = "Sur le Scanpal : \\n-Sélectionnez : \"3.Utilitaires\"\\n-Puis \"6.Charger programm\"\\n\\n Enfin cliquez sur le bouton \"Charger\" ci dessous";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.UnderlineAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(516, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(330, 28);
            this.ultraLabel5.TabIndex = 50;
            this.ultraLabel5.Text = "2 - Traitement du fichier";
            // 
            // ultraLabel6
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.UnderlineAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(14, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(320, 28);
            this.ultraLabel6.TabIndex = 49;
            this.ultraLabel6.Text = "1 -Transfert de la saisie";
            // 
            // charge_ultraPanel1
            // 
            this.charge_ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.charge_ultraPanel1.Appearance = appearance8;
            // 
            // charge_ultraPanel1.ClientArea
            // 
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.maj_stk_ultraButton1);
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.text_maj_stock_ultraLabel3);
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.charger_prog_ultraButton1);
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.text_charge_prog_ultraLabel3);
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.charge_ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.charge_ultraPanel1.Location = new System.Drawing.Point(6, 6);
            this.charge_ultraPanel1.Name = "charge_ultraPanel1";
            this.charge_ultraPanel1.Size = new System.Drawing.Size(871, 299);
            this.charge_ultraPanel1.TabIndex = 0;
            // 
            // maj_stk_ultraButton1
            // 
            this.maj_stk_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maj_stk_ultraButton1.Location = new System.Drawing.Point(516, 247);
            this.maj_stk_ultraButton1.Name = "maj_stk_ultraButton1";
            this.maj_stk_ultraButton1.Size = new System.Drawing.Size(320, 38);
            this.maj_stk_ultraButton1.TabIndex = 54;
            this.maj_stk_ultraButton1.Text = "MISE A JOUR";
            this.maj_stk_ultraButton1.Click += new System.EventHandler(this.maj_stk_ultraButton1_Click);
            // 
            // text_maj_stock_ultraLabel3
            // 
            this.text_maj_stock_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.text_maj_stock_ultraLabel3.Appearance = appearance9;
            this.text_maj_stock_ultraLabel3.Location = new System.Drawing.Point(516, 37);
            this.text_maj_stock_ultraLabel3.Name = "text_maj_stock_ultraLabel3";
            this.text_maj_stock_ultraLabel3.Size = new System.Drawing.Size(320, 204);
            this.text_maj_stock_ultraLabel3.TabIndex = 53;
            this.text_maj_stock_ultraLabel3.Text = "Sur le Scanpal : \\n-Sélectionnez : \"3.Utilitaires\"\\n-Puis \"6.Charger programm\"\\n\\n Enfin cliquez sur le bouton \"Charger\" ci dessous";
            // 
            // charger_prog_ultraButton1
            // 
            this.charger_prog_ultraButton1.Location = new System.Drawing.Point(14, 247);
            this.charger_prog_ultraButton1.Name = "charger_prog_ultraButton1";
            this.charger_prog_ultraButton1.Size = new System.Drawing.Size(320, 38);
            this.charger_prog_ultraButton1.TabIndex = 52;
            this.charger_prog_ultraButton1.Text = "CHARGER";
            this.charger_prog_ultraButton1.Click += new System.EventHandler(this.charger_prog_ultraButton1_Click);
            // 
            // text_charge_prog_ultraLabel3
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.text_charge_prog_ultraLabel3.Appearance = appearance10;
            this.text_charge_prog_ultraLabel3.Location = new System.Drawing.Point(14, 37);
            this.text_charge_prog_ultraLabel3.Name = "text_charge_prog_ultraLabel3";
            this.text_charge_prog_ultraLabel3.Size = new System.Drawing.Size(320, 204);
            this.text_charge_prog_ultraLabel3.TabIndex = 51;
            this.text_charge_prog_ultraLabel3.Text = "Sur le Scanpal : \\n-Sélectionnez : \"3.Utilitaires\"\\n-Puis \"6.Charger programm\"\\n\\n Enfin cliquez sur le bouton \"Charger\" ci dessous";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.FontData.BoldAsString = "True";
            appearance11.FontData.UnderlineAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(516, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(330, 28);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "2 - Mise à jour du fichier stock";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.UnderlineAsString = "True";
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.Location = new System.Drawing.Point(14, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(320, 28);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "1 - Chargement du programme";
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.vit_ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.com_ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(884, 79);
            this.ultraGroupBox1.TabIndex = 53;
            this.ultraGroupBox1.Text = "PARAMETRES";
            // 
            // ultraLabel12
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance14;
            this.ultraLabel12.Location = new System.Drawing.Point(503, 16);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(369, 57);
            this.ultraLabel12.TabIndex = 58;
            this.ultraLabel12.Text = "La vitesse doit etre egale a celle du scanpal, faire 3.Utilitaires->1.config ->3.Transmission speed pour vérifier ou corriger";
            // 
            // ultraLabel11
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance15;
            this.ultraLabel11.Location = new System.Drawing.Point(396, 35);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel11.TabIndex = 57;
            this.ultraLabel11.Text = "5 = 9600";
            // 
            // ultraLabel10
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance16;
            this.ultraLabel10.Location = new System.Drawing.Point(396, 16);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel10.TabIndex = 56;
            this.ultraLabel10.Text = "4 = 19200";
            // 
            // ultraLabel9
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance17;
            this.ultraLabel9.Location = new System.Drawing.Point(295, 55);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel9.TabIndex = 55;
            this.ultraLabel9.Text = "3 = 38400";
            // 
            // ultraLabel8
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance18;
            this.ultraLabel8.Location = new System.Drawing.Point(295, 35);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 18);
            this.ultraLabel8.TabIndex = 54;
            this.ultraLabel8.Text = "2 = 57600";
            // 
            // ultraLabel7
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance19;
            this.ultraLabel7.Location = new System.Drawing.Point(230, 16);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(165, 18);
            this.ultraLabel7.TabIndex = 53;
            this.ultraLabel7.Text = "Vitesse : 1 = 115200";
            // 
            // vit_ultraNumericEditor1
            // 
            this.vit_ultraNumericEditor1.Location = new System.Drawing.Point(194, 30);
            this.vit_ultraNumericEditor1.MaskInput = "n";
            this.vit_ultraNumericEditor1.MaxValue = 5;
            this.vit_ultraNumericEditor1.MinValue = 1;
            this.vit_ultraNumericEditor1.Name = "vit_ultraNumericEditor1";
            this.vit_ultraNumericEditor1.Size = new System.Drawing.Size(22, 28);
            this.vit_ultraNumericEditor1.TabIndex = 52;
            this.vit_ultraNumericEditor1.Value = 1;
            // 
            // ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Location = new System.Drawing.Point(132, 35);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(66, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Vitesse";
            // 
            // com_ultraNumericEditor1
            // 
            this.com_ultraNumericEditor1.Location = new System.Drawing.Point(99, 30);
            this.com_ultraNumericEditor1.MaskInput = "n";
            this.com_ultraNumericEditor1.MaxValue = 6;
            this.com_ultraNumericEditor1.MinValue = 1;
            this.com_ultraNumericEditor1.Name = "com_ultraNumericEditor1";
            this.com_ultraNumericEditor1.Size = new System.Drawing.Size(22, 28);
            this.com_ultraNumericEditor1.TabIndex = 50;
            this.com_ultraNumericEditor1.Value = 1;
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 35);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 49;
            this.ultraLabel3.Text = "Port COM ";
            // 
            // Form_scanpal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(884, 513);
            this.Controls.Add(this.text_ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_scanpal";
            this.Text = "SCANPAL";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.text_ultraGroupBox1)).EndInit();
            this.text_ultraGroupBox1.ResumeLayout(false);
            this.retour_ultraPanel1.ClientArea.ResumeLayout(false);
            this.retour_ultraPanel1.ResumeLayout(false);
            this.charge_ultraPanel1.ClientArea.ResumeLayout(false);
            this.charge_ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vit_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.com_ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraButton transf_ultraButton1;
        private Infragistics.Win.Misc.UltraButton charge_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox text_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraPanel charge_ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel text_charge_prog_ultraLabel3;
        private Infragistics.Win.Misc.UltraButton maj_stk_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel text_maj_stock_ultraLabel3;
        private Infragistics.Win.Misc.UltraButton charger_prog_ultraButton1;
        private Infragistics.Win.Misc.UltraPanel retour_ultraPanel1;
        private Infragistics.Win.Misc.UltraButton copie_ultraButton1;
        private Infragistics.Win.Misc.UltraLabel text_copie_ultraLabel3;
        private Infragistics.Win.Misc.UltraButton retour_ultraButton2;
        private Infragistics.Win.Misc.UltraLabel text_retour_ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor com_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor vit_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    }
}
