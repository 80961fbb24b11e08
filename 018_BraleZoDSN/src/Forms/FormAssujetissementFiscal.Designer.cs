namespace BraleZo.DSN.Forms
{
    partial class FormAssujetissementFiscal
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

        #region Code généré par le Concepteur Windows Form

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAssujetissementFiscal));
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonCalculer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMillesime = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pictureBoxTaxeSalaires = new System.Windows.Forms.PictureBox();
            this.pictureBoxFCDD = new System.Windows.Forms.PictureBox();
            this.pictureBoxFPC = new System.Windows.Forms.PictureBox();
            this.pictureBoxPEEC = new System.Windows.Forms.PictureBox();
            this.pictureBoxContributionApprentissage = new System.Windows.Forms.PictureBox();
            this.pictureBoxApprentissage = new System.Windows.Forms.PictureBox();
            this.buttonValider = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFormCDD = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtTaxesSalaires = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtFPC = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtPEEC = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtContrSuppAppr = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtTaxeAppr = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckformCDD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckTaxeSalaire = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckFPC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckPEEC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckContrAppr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckTaxeAppr = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnAnnuler = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillesime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTaxeSalaires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFCDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPEEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContributionApprentissage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApprentissage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckformCDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTaxeSalaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckPEEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckContrAppr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTaxeAppr)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)13;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.label3);
            this.ultraGroupBox5.Controls.Add(this.buttonCalculer);
            this.ultraGroupBox5.Controls.Add(this.label2);
            this.ultraGroupBox5.Controls.Add(this.txtMillesime);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxTaxeSalaires);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxFCDD);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxFPC);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxPEEC);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxContributionApprentissage);
            this.ultraGroupBox5.Controls.Add(this.pictureBoxApprentissage);
            this.ultraGroupBox5.Controls.Add(this.buttonValider);
            this.ultraGroupBox5.Controls.Add(this.label1);
            this.ultraGroupBox5.Controls.Add(this.txtFormCDD);
            this.ultraGroupBox5.Controls.Add(this.txtTaxesSalaires);
            this.ultraGroupBox5.Controls.Add(this.txtFPC);
            this.ultraGroupBox5.Controls.Add(this.txtPEEC);
            this.ultraGroupBox5.Controls.Add(this.txtContrSuppAppr);
            this.ultraGroupBox5.Controls.Add(this.txtTaxeAppr);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.CheckformCDD);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Controls.Add(this.CheckTaxeSalaire);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.CheckFPC);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Controls.Add(this.CheckPEEC);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.CheckContrAppr);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.CheckTaxeAppr);
            this.ultraGroupBox5.Controls.Add(this.btnAnnuler);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
            this.ultraGroupBox5.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)3;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1072, 603);
            this.ultraGroupBox5.TabIndex = 2;
            this.ultraGroupBox5.Text = "Assujettissement fiscal";
            this.ultraGroupBox5.ViewStyle = (Infragistics.Win.Misc.GroupBoxViewStyle)3;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(569, 43);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(495, 70);
            this.label3.TabIndex = 101;
            this.label3.Text = "!!! NE DECLARER QU'UNE FOIS PAR AN EN JANVIER OU FEVRIER OU FIN D'ACTIVITE !!!";
            // 
            // buttonCalculer
            // 
            this.buttonCalculer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonCalculer.Location = new System.Drawing.Point(101, 470);
            this.buttonCalculer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonCalculer.Name = "buttonCalculer";
            this.buttonCalculer.Size = new System.Drawing.Size(380, 36);
            this.buttonCalculer.TabIndex = 100;
            this.buttonCalculer.Text = "&Recalculer les bases de cotisation";
            this.buttonCalculer.UseVisualStyleBackColor = false;
            this.buttonCalculer.Click += new System.EventHandler(this.btn_Calculer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(16, 545);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(893, 24);
            this.label2.TabIndex = 99;
            this.label2.Text = "Important: Les montants ont été calculés automatiquement, veuillez les vérifier et corriger si nécessaire.";
            // 
            // txtMillesime
            // 
            this.txtMillesime.Location = new System.Drawing.Point(489, 62);
            this.txtMillesime.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMillesime.MaxLength = 4;
            this.txtMillesime.Name = "txtMillesime";
            this.txtMillesime.Size = new System.Drawing.Size(72, 34);
            this.txtMillesime.TabIndex = 89;
            // 
            // pictureBoxTaxeSalaires
            // 
            this.pictureBoxTaxeSalaires.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTaxeSalaires.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxTaxeSalaires.Location = new System.Drawing.Point(24, 390);
            this.pictureBoxTaxeSalaires.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxTaxeSalaires.Name = "pictureBoxTaxeSalaires";
            this.pictureBoxTaxeSalaires.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxTaxeSalaires.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxTaxeSalaires.TabIndex = 95;
            this.pictureBoxTaxeSalaires.TabStop = false;
            this.pictureBoxTaxeSalaires.Click += new System.EventHandler(this.pictureBoxTaxeSalaires_Click);
            // 
            // pictureBoxFCDD
            // 
            this.pictureBoxFCDD.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFCDD.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxFCDD.Location = new System.Drawing.Point(24, 336);
            this.pictureBoxFCDD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxFCDD.Name = "pictureBoxFCDD";
            this.pictureBoxFCDD.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxFCDD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFCDD.TabIndex = 94;
            this.pictureBoxFCDD.TabStop = false;
            this.pictureBoxFCDD.Click += new System.EventHandler(this.pictureBoxFCDD_Click);
            // 
            // pictureBoxFPC
            // 
            this.pictureBoxFPC.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxFPC.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxFPC.Location = new System.Drawing.Point(24, 279);
            this.pictureBoxFPC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxFPC.Name = "pictureBoxFPC";
            this.pictureBoxFPC.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxFPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxFPC.TabIndex = 93;
            this.pictureBoxFPC.TabStop = false;
            this.pictureBoxFPC.Click += new System.EventHandler(this.pictureBoxFPC_Click);
            // 
            // pictureBoxPEEC
            // 
            this.pictureBoxPEEC.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPEEC.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxPEEC.Location = new System.Drawing.Point(24, 223);
            this.pictureBoxPEEC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxPEEC.Name = "pictureBoxPEEC";
            this.pictureBoxPEEC.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxPEEC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxPEEC.TabIndex = 92;
            this.pictureBoxPEEC.TabStop = false;
            this.pictureBoxPEEC.Click += new System.EventHandler(this.pictureBoxPEEC_Click);
            // 
            // pictureBoxContributionApprentissage
            // 
            this.pictureBoxContributionApprentissage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxContributionApprentissage.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxContributionApprentissage.Location = new System.Drawing.Point(24, 169);
            this.pictureBoxContributionApprentissage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxContributionApprentissage.Name = "pictureBoxContributionApprentissage";
            this.pictureBoxContributionApprentissage.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxContributionApprentissage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxContributionApprentissage.TabIndex = 91;
            this.pictureBoxContributionApprentissage.TabStop = false;
            this.pictureBoxContributionApprentissage.Click += new System.EventHandler(this.pictureBoxContributionApprentissage_Click);
            // 
            // pictureBoxApprentissage
            // 
            this.pictureBoxApprentissage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxApprentissage.Image = global::BraleZo.DSN.Properties.Resources.help;
            this.pictureBoxApprentissage.Location = new System.Drawing.Point(24, 113);
            this.pictureBoxApprentissage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBoxApprentissage.Name = "pictureBoxApprentissage";
            this.pictureBoxApprentissage.Size = new System.Drawing.Size(35, 30);
            this.pictureBoxApprentissage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxApprentissage.TabIndex = 90;
            this.pictureBoxApprentissage.TabStop = false;
            this.pictureBoxApprentissage.Click += new System.EventHandler(this.pictureBoxApprentissage_Click);
            // 
            // buttonValider
            // 
            this.buttonValider.Location = new System.Drawing.Point(701, 470);
            this.buttonValider.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(204, 37);
            this.buttonValider.TabIndex = 88;
            this.buttonValider.Text = "&Valider";
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(375, 66);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 26);
            this.label1.TabIndex = 87;
            this.label1.Text = "Millésime";
            // 
            // txtFormCDD
            // 
            this.txtFormCDD.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtFormCDD.InputMask = "{double:7.2}";
            this.txtFormCDD.Location = new System.Drawing.Point(853, 336);
            this.txtFormCDD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFormCDD.Name = "txtFormCDD";
            this.txtFormCDD.Size = new System.Drawing.Size(136, 32);
            this.txtFormCDD.TabIndex = 86;
            this.txtFormCDD.Text = "ultraMaskedEdit6";
            // 
            // txtTaxesSalaires
            // 
            this.txtTaxesSalaires.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtTaxesSalaires.InputMask = "{double:7.2}";
            this.txtTaxesSalaires.Location = new System.Drawing.Point(853, 394);
            this.txtTaxesSalaires.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTaxesSalaires.Name = "txtTaxesSalaires";
            this.txtTaxesSalaires.Size = new System.Drawing.Size(136, 32);
            this.txtTaxesSalaires.TabIndex = 84;
            this.txtTaxesSalaires.Text = "ultraMaskedEdit4";
            // 
            // txtFPC
            // 
            this.txtFPC.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtFPC.InputMask = "{double:7.2}";
            this.txtFPC.Location = new System.Drawing.Point(853, 283);
            this.txtFPC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFPC.Name = "txtFPC";
            this.txtFPC.Size = new System.Drawing.Size(136, 32);
            this.txtFPC.TabIndex = 83;
            this.txtFPC.Text = "ultraMaskedEdit3";
            // 
            // txtPEEC
            // 
            this.txtPEEC.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtPEEC.InputMask = "{double:7.2}";
            this.txtPEEC.Location = new System.Drawing.Point(853, 226);
            this.txtPEEC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPEEC.Name = "txtPEEC";
            this.txtPEEC.Size = new System.Drawing.Size(136, 32);
            this.txtPEEC.TabIndex = 82;
            this.txtPEEC.Text = "ultraMaskedEdit2";
            // 
            // txtContrSuppAppr
            // 
            this.txtContrSuppAppr.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtContrSuppAppr.InputMask = "{double:7.2}";
            this.txtContrSuppAppr.Location = new System.Drawing.Point(853, 172);
            this.txtContrSuppAppr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtContrSuppAppr.Name = "txtContrSuppAppr";
            this.txtContrSuppAppr.Size = new System.Drawing.Size(136, 32);
            this.txtContrSuppAppr.TabIndex = 81;
            this.txtContrSuppAppr.Text = "ultraMaskedEdit1";
            // 
            // txtTaxeAppr
            // 
            this.txtTaxeAppr.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtTaxeAppr.InputMask = "{double:7.2}";
            this.txtTaxeAppr.Location = new System.Drawing.Point(853, 117);
            this.txtTaxeAppr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTaxeAppr.Name = "txtTaxeAppr";
            this.txtTaxeAppr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaxeAppr.Size = new System.Drawing.Size(136, 32);
            this.txtTaxeAppr.TabIndex = 80;
            this.txtTaxeAppr.Text = "ultraMaskedEdit1";
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(769, 337);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel7.TabIndex = 79;
            this.ultraLabel7.Text = "Base:";
            // 
            // CheckformCDD
            // 
            this.CheckformCDD.BackColor = System.Drawing.Color.Transparent;
            this.CheckformCDD.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckformCDD.Location = new System.Drawing.Point(67, 335);
            this.CheckformCDD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckformCDD.Name = "CheckformCDD";
            this.CheckformCDD.Size = new System.Drawing.Size(695, 31);
            this.CheckformCDD.TabIndex = 78;
            this.CheckformCDD.Text = "Participation des employeurs à la formation continue des CDD";
            this.CheckformCDD.CheckedChanged += new System.EventHandler(this.CheckformCDD_CheckedChanged);
            // 
            // ultraLabel5
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Location = new System.Drawing.Point(769, 395);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel5.TabIndex = 73;
            this.ultraLabel5.Text = "Base:";
            // 
            // CheckTaxeSalaire
            // 
            this.CheckTaxeSalaire.BackColor = System.Drawing.Color.Transparent;
            this.CheckTaxeSalaire.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckTaxeSalaire.Location = new System.Drawing.Point(67, 394);
            this.CheckTaxeSalaire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckTaxeSalaire.Name = "CheckTaxeSalaire";
            this.CheckTaxeSalaire.Size = new System.Drawing.Size(663, 25);
            this.CheckTaxeSalaire.TabIndex = 72;
            this.CheckTaxeSalaire.Text = "Taxe sur les salaires";
            this.CheckTaxeSalaire.CheckedChanged += new System.EventHandler(this.CheckTaxeSalaire_CheckedChanged);
            // 
            // ultraLabel4
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(769, 284);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel4.TabIndex = 70;
            this.ultraLabel4.Text = "Base:";
            // 
            // CheckFPC
            // 
            this.CheckFPC.BackColor = System.Drawing.Color.Transparent;
            this.CheckFPC.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckFPC.Location = new System.Drawing.Point(67, 283);
            this.CheckFPC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckFPC.Name = "CheckFPC";
            this.CheckFPC.Size = new System.Drawing.Size(663, 25);
            this.CheckFPC.TabIndex = 69;
            this.CheckFPC.Text = "FPC - Participation à la formation professionnelle continue";
            this.CheckFPC.CheckedChanged += new System.EventHandler(this.CheckFPC_CheckedChanged);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(769, 228);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel3.TabIndex = 67;
            this.ultraLabel3.Text = "Base:";
            // 
            // CheckPEEC
            // 
            this.CheckPEEC.BackColor = System.Drawing.Color.Transparent;
            this.CheckPEEC.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckPEEC.Location = new System.Drawing.Point(67, 226);
            this.CheckPEEC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckPEEC.Name = "CheckPEEC";
            this.CheckPEEC.Size = new System.Drawing.Size(681, 25);
            this.CheckPEEC.TabIndex = 66;
            this.CheckPEEC.Text = "PEEC -  Participation des employeurs à l'effort de construction ";
            this.CheckPEEC.CheckedChanged += new System.EventHandler(this.CheckPEEC_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(769, 174);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel2.TabIndex = 64;
            this.ultraLabel2.Text = "Base:";
            // 
            // CheckContrAppr
            // 
            this.CheckContrAppr.BackColor = System.Drawing.Color.Transparent;
            this.CheckContrAppr.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckContrAppr.Location = new System.Drawing.Point(67, 159);
            this.CheckContrAppr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckContrAppr.Name = "CheckContrAppr";
            this.CheckContrAppr.Size = new System.Drawing.Size(663, 52);
            this.CheckContrAppr.TabIndex = 63;
            this.CheckContrAppr.Text = "CSA - Contribution supplémentaire d'apprentissage";
            this.CheckContrAppr.CheckedChanged += new System.EventHandler(this.CheckContrAppr_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(769, 118);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(111, 28);
            this.ultraLabel1.TabIndex = 61;
            this.ultraLabel1.Text = "Base:";
            // 
            // CheckTaxeAppr
            // 
            this.CheckTaxeAppr.BackColor = System.Drawing.Color.Transparent;
            this.CheckTaxeAppr.BackColorInternal = System.Drawing.Color.Transparent;
            this.CheckTaxeAppr.Location = new System.Drawing.Point(67, 117);
            this.CheckTaxeAppr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CheckTaxeAppr.Name = "CheckTaxeAppr";
            this.CheckTaxeAppr.Size = new System.Drawing.Size(663, 25);
            this.CheckTaxeAppr.TabIndex = 60;
            this.CheckTaxeAppr.Text = "Taxe d'apprentissage";
            this.CheckTaxeAppr.CheckedChanged += new System.EventHandler(this.CheckTaxeAppr_CheckedChanged);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Location = new System.Drawing.Point(489, 470);
            this.btnAnnuler.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(204, 37);
            this.btnAnnuler.TabIndex = 4;
            this.btnAnnuler.Text = "&Ne pas déclarer";
            this.btnAnnuler.UseVisualStyleBackColor = true;
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // FormAssujetissementFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 603);
            this.Controls.Add(this.ultraGroupBox5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FormAssujetissementFiscal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assujetissement Fiscal";
            this.Load += new System.EventHandler(this.FormAssujetissementFiscal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillesime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTaxeSalaires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFCDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPEEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContributionApprentissage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxApprentissage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckformCDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTaxeSalaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckFPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckPEEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckContrAppr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckTaxeAppr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.Button btnAnnuler;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckTaxeAppr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckContrAppr;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckPEEC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckformCDD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckTaxeSalaire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckFPC;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFormCDD;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTaxesSalaires;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtFPC;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtPEEC;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtContrSuppAppr;
        public Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTaxeAppr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonValider;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMillesime;
        private System.Windows.Forms.PictureBox pictureBoxTaxeSalaires;
        private System.Windows.Forms.PictureBox pictureBoxFCDD;
        private System.Windows.Forms.PictureBox pictureBoxFPC;
        private System.Windows.Forms.PictureBox pictureBoxPEEC;
        private System.Windows.Forms.PictureBox pictureBoxContributionApprentissage;
        private System.Windows.Forms.PictureBox pictureBoxApprentissage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonCalculer;
        private System.Windows.Forms.Label label3;
    }
}
