namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_calcul_prime_conge_et_indemn_depart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_calcul_prime_conge_et_indemn_depart));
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.sal_mens_moy_indemn_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.sal_brut_tot_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.sal_brut_mens_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.anciennete_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.mois_ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.toSup10ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.nbAnneeSup10ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.indemn_lic_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tauxIndemnultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.nb_anne_anc_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.indemnultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.unedic_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.prime_precarite_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sal_mens_moy_indemn_ultraMaskedEdit1
            // 
            appearance1.TextHAlignAsString = "Center";
            this.sal_mens_moy_indemn_ultraMaskedEdit1.Appearance = appearance1;
            this.sal_mens_moy_indemn_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.sal_mens_moy_indemn_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.sal_mens_moy_indemn_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.sal_mens_moy_indemn_ultraMaskedEdit1.Location = new System.Drawing.Point(189, 106);
            this.sal_mens_moy_indemn_ultraMaskedEdit1.Name = "sal_mens_moy_indemn_ultraMaskedEdit1";
            this.sal_mens_moy_indemn_ultraMaskedEdit1.Size = new System.Drawing.Size(85, 26);
            this.sal_mens_moy_indemn_ultraMaskedEdit1.TabIndex = 5;
            this.sal_mens_moy_indemn_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Sal_mens_moy_indemn_ultraMaskedEdit1_ValueChanged);
            // 
            // sal_brut_tot_ultraMaskedEdit1
            // 
            appearance2.TextHAlignAsString = "Center";
            this.sal_brut_tot_ultraMaskedEdit1.Appearance = appearance2;
            this.sal_brut_tot_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.sal_brut_tot_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.sal_brut_tot_ultraMaskedEdit1.InputMask = "{double:7.2}";
            this.sal_brut_tot_ultraMaskedEdit1.Location = new System.Drawing.Point(143, 136);
            this.sal_brut_tot_ultraMaskedEdit1.Name = "sal_brut_tot_ultraMaskedEdit1";
            this.sal_brut_tot_ultraMaskedEdit1.Size = new System.Drawing.Size(111, 26);
            this.sal_brut_tot_ultraMaskedEdit1.TabIndex = 8;
            this.sal_brut_tot_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Sal_brut_tot_ultraMaskedEdit1_ValueChanged);
            // 
            // sal_brut_mens_ultraMaskedEdit1
            // 
            appearance3.TextHAlignAsString = "Center";
            this.sal_brut_mens_ultraMaskedEdit1.Appearance = appearance3;
            this.sal_brut_mens_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.sal_brut_mens_ultraMaskedEdit1.InputMask = "{double:5.2}";
            this.sal_brut_mens_ultraMaskedEdit1.Location = new System.Drawing.Point(353, 9);
            this.sal_brut_mens_ultraMaskedEdit1.Name = "sal_brut_mens_ultraMaskedEdit1";
            this.sal_brut_mens_ultraMaskedEdit1.Size = new System.Drawing.Size(85, 26);
            this.sal_brut_mens_ultraMaskedEdit1.TabIndex = 6;
            this.sal_brut_mens_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Sal_brut_mens_ultraMaskedEdit1_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(888, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Visible = false;
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Visible = false;
            // 
            // ultraGroupBox4
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance4;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance5;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 121);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(888, 123);
            this.ultraGroupBox4.TabIndex = 53;
            this.ultraGroupBox4.Text = "Prime indemnités compensatrice congés payés";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(6, 92);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(418, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Voir  Info primes : Calcul indemnités congés payés";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(882, 63);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = resources.GetString("ultraLabel1.Text");
            // 
            // ultraGroupBox1
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.anciennete_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.mois_ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.sal_brut_mens_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(888, 94);
            this.ultraGroupBox1.TabIndex = 54;
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Location = new System.Drawing.Point(523, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(333, 58);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Vous pouvez recalculer le salaire moyen à l'aide de l'outil  : Aide au calcul du salaire moyen";
            // 
            // anciennete_ultraMaskedEdit1
            // 
            appearance10.TextHAlignAsString = "Center";
            this.anciennete_ultraMaskedEdit1.Appearance = appearance10;
            this.anciennete_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.anciennete_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.anciennete_ultraMaskedEdit1.Location = new System.Drawing.Point(119, 58);
            this.anciennete_ultraMaskedEdit1.Name = "anciennete_ultraMaskedEdit1";
            this.anciennete_ultraMaskedEdit1.Size = new System.Drawing.Size(69, 26);
            this.anciennete_ultraMaskedEdit1.TabIndex = 9;
            this.anciennete_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Anciennete_ultraMaskedEdit1_ValueChanged);
            // 
            // mois_ultraLabel15
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.mois_ultraLabel15.Appearance = appearance11;
            this.mois_ultraLabel15.Location = new System.Drawing.Point(194, 62);
            this.mois_ultraLabel15.Name = "mois_ultraLabel15";
            this.mois_ultraLabel15.Size = new System.Drawing.Size(544, 23);
            this.mois_ultraLabel15.TabIndex = 8;
            this.mois_ultraLabel15.Text = "ans";
            // 
            // ultraLabel13
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance12;
            this.ultraLabel13.Location = new System.Drawing.Point(16, 62);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel13.TabIndex = 7;
            this.ultraLabel13.Text = "Ancienneté :";
            // 
            // ultraLabel3
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance13;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(356, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Salaire brut moyen mensuel retenu (12 mois) :";
            // 
            // ultraGroupBox2
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance14;
            this.ultraGroupBox2.Controls.Add(this.toSup10ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.nbAnneeSup10ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.indemn_lic_ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.tauxIndemnultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.nb_anne_anc_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.sal_mens_moy_indemn_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.indemnultraLabel6);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance15.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance15;
            this.ultraGroupBox2.Location = new System.Drawing.Point(2, 244);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(888, 146);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Text = "Indemnités de départ";
            // 
            // toSup10ultraLabel6
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.toSup10ultraLabel6.Appearance = appearance16;
            this.toSup10ultraLabel6.Location = new System.Drawing.Point(686, 109);
            this.toSup10ultraLabel6.Name = "toSup10ultraLabel6";
            this.toSup10ultraLabel6.Size = new System.Drawing.Size(61, 23);
            this.toSup10ultraLabel6.TabIndex = 11;
            this.toSup10ultraLabel6.Text = " * 1/3 = ";
            this.toSup10ultraLabel6.Visible = false;
            // 
            // nbAnneeSup10ultraMaskedEdit1
            // 
            appearance17.TextHAlignAsString = "Center";
            this.nbAnneeSup10ultraMaskedEdit1.Appearance = appearance17;
            this.nbAnneeSup10ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.nbAnneeSup10ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nbAnneeSup10ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.nbAnneeSup10ultraMaskedEdit1.Location = new System.Drawing.Point(611, 107);
            this.nbAnneeSup10ultraMaskedEdit1.Name = "nbAnneeSup10ultraMaskedEdit1";
            this.nbAnneeSup10ultraMaskedEdit1.Size = new System.Drawing.Size(69, 26);
            this.nbAnneeSup10ultraMaskedEdit1.TabIndex = 10;
            this.nbAnneeSup10ultraMaskedEdit1.Text = "0";
            this.nbAnneeSup10ultraMaskedEdit1.Visible = false;
            this.nbAnneeSup10ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.nbAnneeSup10ultraMaskedEdit1_ValueChanged);
            // 
            // indemn_lic_ultraLabel10
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.ForeColor = System.Drawing.Color.Maroon;
            this.indemn_lic_ultraLabel10.Appearance = appearance18;
            this.indemn_lic_ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.indemn_lic_ultraLabel10.Location = new System.Drawing.Point(622, 110);
            this.indemn_lic_ultraLabel10.Name = "indemn_lic_ultraLabel10";
            this.indemn_lic_ultraLabel10.Size = new System.Drawing.Size(150, 23);
            this.indemn_lic_ultraLabel10.TabIndex = 9;
            this.indemn_lic_ultraLabel10.Text = "0,00";
            // 
            // tauxIndemnultraLabel9
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.tauxIndemnultraLabel9.Appearance = appearance19;
            this.tauxIndemnultraLabel9.Location = new System.Drawing.Point(541, 110);
            this.tauxIndemnultraLabel9.Name = "tauxIndemnultraLabel9";
            this.tauxIndemnultraLabel9.Size = new System.Drawing.Size(84, 23);
            this.tauxIndemnultraLabel9.TabIndex = 8;
            this.tauxIndemnultraLabel9.Text = " * 20 % = ";
            // 
            // nb_anne_anc_ultraMaskedEdit1
            // 
            appearance20.TextHAlignAsString = "Center";
            this.nb_anne_anc_ultraMaskedEdit1.Appearance = appearance20;
            this.nb_anne_anc_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.nb_anne_anc_ultraMaskedEdit1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.nb_anne_anc_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.nb_anne_anc_ultraMaskedEdit1.Location = new System.Drawing.Point(466, 106);
            this.nb_anne_anc_ultraMaskedEdit1.Name = "nb_anne_anc_ultraMaskedEdit1";
            this.nb_anne_anc_ultraMaskedEdit1.Size = new System.Drawing.Size(69, 26);
            this.nb_anne_anc_ultraMaskedEdit1.TabIndex = 7;
            this.nb_anne_anc_ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.Nb_mois_anc_ultraMaskedEdit1_ValueChanged);
            // 
            // ultraLabel8
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance21;
            this.ultraLabel8.Location = new System.Drawing.Point(280, 110);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(201, 23);
            this.ultraLabel8.TabIndex = 6;
            this.ultraLabel8.Text = "* Nb années ancienneté :";
            // 
            // ultraLabel7
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance22;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 110);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "Salaire mensuel moyen :";
            // 
            // indemnultraLabel6
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.indemnultraLabel6.Appearance = appearance23;
            this.indemnultraLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.indemnultraLabel6.Location = new System.Drawing.Point(3, 23);
            this.indemnultraLabel6.Name = "indemnultraLabel6";
            this.indemnultraLabel6.Size = new System.Drawing.Size(882, 81);
            this.indemnultraLabel6.TabIndex = 3;
            this.indemnultraLabel6.Text = resources.GetString("indemnultraLabel6.Text");
            // 
            // ultraGroupBox3
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance24.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance24;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.unedic_ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox3.Controls.Add(this.prime_precarite_ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.sal_brut_tot_ultraMaskedEdit1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance25.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance25;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 390);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(888, 224);
            this.ultraGroupBox3.TabIndex = 56;
            this.ultraGroupBox3.Text = "Prime de précarité";
            // 
            // ultraLabel5
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.FontData.BoldAsString = "True";
            appearance26.ForeColor = System.Drawing.Color.Red;
            this.ultraLabel5.Appearance = appearance26;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(876, 38);
            this.ultraLabel5.TabIndex = 13;
            this.ultraLabel5.Text = " !! Pour que le montant tienne compte du salaire brut du mois en cours  vous devez d'abord visualiser le bulletin afin que les éléments soient correctement calculés !";
            // 
            // unedic_ultraLabel13
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.ForeColor = System.Drawing.Color.Maroon;
            this.unedic_ultraLabel13.Appearance = appearance27;
            this.unedic_ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unedic_ultraLabel13.Location = new System.Drawing.Point(475, 178);
            this.unedic_ultraLabel13.Name = "unedic_ultraLabel13";
            this.unedic_ultraLabel13.Size = new System.Drawing.Size(150, 23);
            this.unedic_ultraLabel13.TabIndex = 12;
            this.unedic_ultraLabel13.Text = "0,00";
            // 
            // ultraLabel14
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance28;
            this.ultraLabel14.Location = new System.Drawing.Point(270, 178);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(182, 23);
            this.ultraLabel14.TabIndex = 11;
            this.ultraLabel14.Text = "* 2 % (pour unedic)  = ";
            // 
            // prime_precarite_ultraLabel13
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.ForeColor = System.Drawing.Color.Maroon;
            this.prime_precarite_ultraLabel13.Appearance = appearance29;
            this.prime_precarite_ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prime_precarite_ultraLabel13.Location = new System.Drawing.Point(475, 140);
            this.prime_precarite_ultraLabel13.Name = "prime_precarite_ultraLabel13";
            this.prime_precarite_ultraLabel13.Size = new System.Drawing.Size(150, 23);
            this.prime_precarite_ultraLabel13.TabIndex = 10;
            this.prime_precarite_ultraLabel13.Text = "0,00";
            // 
            // ultraLabel12
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance30;
            this.ultraLabel12.Location = new System.Drawing.Point(270, 140);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(182, 23);
            this.ultraLabel12.TabIndex = 7;
            this.ultraLabel12.Text = "* 10 %  (pour salarié) = ";
            // 
            // ultraLabel11
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance31;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 140);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel11.TabIndex = 5;
            this.ultraLabel11.Text = "Salaire brut total :";
            // 
            // ultraLabel10
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance32;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel10.Location = new System.Drawing.Point(3, 23);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(882, 70);
            this.ultraLabel10.TabIndex = 3;
            this.ultraLabel10.Text = resources.GetString("ultraLabel10.Text");
            // 
            // Form_calcul_prime_conge_et_indemn_depart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(892, 616);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_calcul_prime_conge_et_indemn_depart";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.RightToLeftLayout = true;
            this.Text = "Congés payés et indemnités de départ";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel indemnultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel indemn_lic_ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel tauxIndemnultraLabel9;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nb_anne_anc_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel prime_precarite_ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel unedic_ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit anciennete_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel mois_ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sal_brut_mens_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sal_mens_moy_indemn_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit sal_brut_tot_ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel toSup10ultraLabel6;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit nbAnneeSup10ultraMaskedEdit1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    }
}
