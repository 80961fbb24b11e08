namespace BraleZo.GestionCommerciale.clients
{
    partial class Form_maj_commande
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_maj_commande));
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
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ville_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.recu_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.livre_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.comm_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_reception_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_commande_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_demande_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.civ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recu_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livre_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_reception_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_commande_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_demande_ultraDateTimeEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(888, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance1;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox4.Controls.Add(this.civ_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.tel_ultraMaskedEdit1);
            this.ultraGroupBox4.Controls.Add(this.prenom_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.nom_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.cpost_ultraMaskedEdit3);
            this.ultraGroupBox4.Controls.Add(this.ville_ultraTextEditor7);
            this.ultraGroupBox4.Controls.Add(this.adr1_ultraTextEditor3);
            this.ultraGroupBox4.Controls.Add(this.adr2_ultraTextEditor2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox4.HeaderAppearance = appearance2;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraGroupBox4.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)1;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(888, 249);
            this.ultraGroupBox4.TabIndex = 1;
            this.ultraGroupBox4.Text = "Coordonnées du client";
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(723, 213);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(145, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 7;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(143, 111);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(433, 31);
            this.prenom_ultraTextEditor.TabIndex = 2;
            this.prenom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(143, 77);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(433, 31);
            this.nom_ultraTextEditor.TabIndex = 1;
            this.nom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(143, 213);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 5;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ville_ultraTextEditor7
            // 
            this.ville_ultraTextEditor7.Location = new System.Drawing.Point(285, 213);
            this.ville_ultraTextEditor7.MaxLength = 25;
            this.ville_ultraTextEditor7.Name = "ville_ultraTextEditor7";
            this.ville_ultraTextEditor7.Size = new System.Drawing.Size(291, 31);
            this.ville_ultraTextEditor7.TabIndex = 6;
            this.ville_ultraTextEditor7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(143, 145);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(433, 31);
            this.adr1_ultraTextEditor3.TabIndex = 3;
            this.adr1_ultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(143, 179);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(433, 31);
            this.adr2_ultraTextEditor2.TabIndex = 4;
            this.adr2_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.Location = new System.Drawing.Point(17, 149);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel11.TabIndex = 56;
            this.ultraLabel11.Text = "Adresse :";
            // 
            // ultraLabel12
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Left";
            this.ultraLabel12.Appearance = appearance4;
            this.ultraLabel12.Location = new System.Drawing.Point(17, 217);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(145, 28);
            this.ultraLabel12.TabIndex = 59;
            this.ultraLabel12.Text = "Code postal :";
            // 
            // ultraLabel13
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Left";
            this.ultraLabel13.Appearance = appearance5;
            this.ultraLabel13.Location = new System.Drawing.Point(17, 183);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(123, 28);
            this.ultraLabel13.TabIndex = 58;
            this.ultraLabel13.Text = "Compl. adr. :";
            // 
            // ultraLabel14
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance6;
            this.ultraLabel14.Location = new System.Drawing.Point(216, 217);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(63, 28);
            this.ultraLabel14.TabIndex = 57;
            this.ultraLabel14.Text = "Ville :";
            // 
            // ultraLabel10
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance7;
            this.ultraLabel10.Location = new System.Drawing.Point(17, 115);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel10.TabIndex = 51;
            this.ultraLabel10.Text = "Prénom :";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(597, 217);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Téléphone :";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(17, 81);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Nom :";
            // 
            // ultraGroupBox3
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance10;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 573);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(888, 51);
            this.ultraGroupBox3.TabIndex = 3;
            // 
            // annul_ultraButton2
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance12;
            this.annul_ultraButton2.Location = new System.Drawing.Point(134, 11);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 16;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(639, 11);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 15;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance13;
            this.ultraGroupBox1.Controls.Add(this.art_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.recu_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.livre_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.comm_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.date_reception_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.date_commande_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.date_demande_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance14;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.TwoColor;
            this.ultraGroupBox1.HeaderPosition = (Infragistics.Win.Misc.GroupBoxHeaderPosition)1;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 276);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(888, 297);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Suivi de la commande";
            // 
            // art_ultraTextEditor1
            // 
            this.art_ultraTextEditor1.Location = new System.Drawing.Point(171, 38);
            this.art_ultraTextEditor1.MaxLength = 40;
            this.art_ultraTextEditor1.Name = "art_ultraTextEditor1";
            this.art_ultraTextEditor1.Size = new System.Drawing.Size(471, 31);
            this.art_ultraTextEditor1.TabIndex = 9;
            this.art_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // recu_ultraCheckEditor1
            // 
            this.recu_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.recu_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.recu_ultraCheckEditor1.Location = new System.Drawing.Point(244, 261);
            this.recu_ultraCheckEditor1.Name = "recu_ultraCheckEditor1";
            this.recu_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.recu_ultraCheckEditor1.TabIndex = 15;
            this.recu_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // livre_ultraCheckEditor1
            // 
            this.livre_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.livre_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.livre_ultraCheckEditor1.Location = new System.Drawing.Point(244, 225);
            this.livre_ultraCheckEditor1.Name = "livre_ultraCheckEditor1";
            this.livre_ultraCheckEditor1.Size = new System.Drawing.Size(120, 20);
            this.livre_ultraCheckEditor1.TabIndex = 14;
            this.livre_ultraCheckEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // comm_ultraTextEditor1
            // 
            this.comm_ultraTextEditor1.Location = new System.Drawing.Point(171, 110);
            this.comm_ultraTextEditor1.MaxLength = 40;
            this.comm_ultraTextEditor1.Name = "comm_ultraTextEditor1";
            this.comm_ultraTextEditor1.Size = new System.Drawing.Size(471, 31);
            this.comm_ultraTextEditor1.TabIndex = 11;
            this.comm_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // date_reception_ultraDateTimeEditor1
            // 
            this.date_reception_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_reception_ultraDateTimeEditor1.Location = new System.Drawing.Point(244, 181);
            this.date_reception_ultraDateTimeEditor1.Name = "date_reception_ultraDateTimeEditor1";
            this.date_reception_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 31);
            this.date_reception_ultraDateTimeEditor1.TabIndex = 13;
            this.date_reception_ultraDateTimeEditor1.Value = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_reception_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // date_commande_ultraDateTimeEditor1
            // 
            this.date_commande_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_commande_ultraDateTimeEditor1.Location = new System.Drawing.Point(244, 145);
            this.date_commande_ultraDateTimeEditor1.Name = "date_commande_ultraDateTimeEditor1";
            this.date_commande_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 31);
            this.date_commande_ultraDateTimeEditor1.TabIndex = 12;
            this.date_commande_ultraDateTimeEditor1.Value = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_commande_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // date_demande_ultraDateTimeEditor1
            // 
            this.date_demande_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_demande_ultraDateTimeEditor1.Location = new System.Drawing.Point(171, 73);
            this.date_demande_ultraDateTimeEditor1.Name = "date_demande_ultraDateTimeEditor1";
            this.date_demande_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 31);
            this.date_demande_ultraDateTimeEditor1.TabIndex = 10;
            this.date_demande_ultraDateTimeEditor1.Value = new System.DateTime(2010, 8, 11, 0, 0, 0, 0);
            this.date_demande_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // ultraLabel9
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.Location = new System.Drawing.Point(20, 258);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(204, 23);
            this.ultraLabel9.TabIndex = 56;
            this.ultraLabel9.Text = "Reçu ? (par le client)  :";
            // 
            // ultraLabel8
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance16;
            this.ultraLabel8.Location = new System.Drawing.Point(20, 222);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(204, 23);
            this.ultraLabel8.TabIndex = 55;
            this.ultraLabel8.Text = "Livré ?  (au BraleZo.Magasin) :";
            // 
            // ultraLabel7
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.Location = new System.Drawing.Point(20, 186);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(221, 23);
            this.ultraLabel7.TabIndex = 54;
            this.ultraLabel7.Text = "Date Réception prévue :";
            // 
            // ultraLabel6
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance18;
            this.ultraLabel6.Location = new System.Drawing.Point(20, 150);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(170, 23);
            this.ultraLabel6.TabIndex = 53;
            this.ultraLabel6.Text = "Date Commande :";
            // 
            // ultraLabel5
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance19;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 114);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(145, 23);
            this.ultraLabel5.TabIndex = 52;
            this.ultraLabel5.Text = "Commentaire :";
            // 
            // ultraLabel4
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance20;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 42);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Article :";
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.Location = new System.Drawing.Point(20, 78);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(158, 23);
            this.ultraLabel3.TabIndex = 50;
            this.ultraLabel3.Text = "Date Demande :";
            // 
            // ultraLabel15
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Left";
            this.ultraLabel15.Appearance = appearance22;
            this.ultraLabel15.Location = new System.Drawing.Point(20, 42);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 61;
            this.ultraLabel15.Text = "Civ :";
            // 
            // civ_comboBox1
            // 
            this.civ_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.civ_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.civ_comboBox1.FormattingEnabled = true;
            this.civ_comboBox1.Items.AddRange(new object[] {
            "Monsieur",
            "Madame",
            "Mademoiselle",
            "Société"});
            this.civ_comboBox1.Location = new System.Drawing.Point(143, 39);
            this.civ_comboBox1.Name = "civ_comboBox1";
            this.civ_comboBox1.Size = new System.Drawing.Size(171, 32);
            this.civ_comboBox1.TabIndex = 0;
            this.civ_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor_KeyDown);
            // 
            // Form_maj_commande
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(892, 626);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form_maj_commande";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "MISE A JOUR COMMANDE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_maj_commande_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recu_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livre_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comm_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_reception_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_commande_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_demande_ultraDateTimeEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor comm_ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_reception_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_commande_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_demande_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor recu_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor livre_ultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ville_ultraTextEditor7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor art_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private System.Windows.Forms.ComboBox civ_comboBox1;
    }
}
