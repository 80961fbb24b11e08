namespace BraleZo.GestionCommerciale.clients.fideles
{
    partial class Form_maj_cli_fidele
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_maj_cli_fidele));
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.civ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.id_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cpost_ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.email_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fax_ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.gsm_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tel_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ville_ultraTextEditor7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.adr1_ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.adr2_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.pts_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.actuels_pts_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cum_pts_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.code_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).BeginInit();
            this.produit_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(788, 25);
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
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // produit_ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.produit_ultraGroupBox1.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.produit_ultraGroupBox1.Controls.Add(this.code_ultraTextEditor1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.civ_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance3;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(5, 30);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(501, 171);
            this.produit_ultraGroupBox1.TabIndex = 53;
            this.produit_ultraGroupBox1.Text = "Identité";
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "Civ :";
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
            this.civ_comboBox1.Location = new System.Drawing.Point(130, 34);
            this.civ_comboBox1.Name = "civ_comboBox1";
            this.civ_comboBox1.Size = new System.Drawing.Size(171, 28);
            this.civ_comboBox1.TabIndex = 0;
            this.civ_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance5;
            this.ultraLabel12.Location = new System.Drawing.Point(324, 34);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(30, 28);
            this.ultraLabel12.TabIndex = 16;
            this.ultraLabel12.Text = "Id :";
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(130, 98);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.prenom_ultraTextEditor.TabIndex = 2;
            // 
            // id_ultraLabel
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance6;
            this.id_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.id_ultraLabel.Location = new System.Drawing.Point(360, 34);
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.Size = new System.Drawing.Size(126, 28);
            this.id_ultraLabel.TabIndex = 0;
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(130, 66);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.nom_ultraTextEditor.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(18, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Prénom :";
            // 
            // ultraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(18, 69);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Nom :";
            // 
            // ultraGroupBox1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance10;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.cpost_ultraMaskedEdit3);
            this.ultraGroupBox1.Controls.Add(this.email_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.fax_ultraMaskedEdit4);
            this.ultraGroupBox1.Controls.Add(this.gsm_ultraMaskedEdit2);
            this.ultraGroupBox1.Controls.Add(this.tel_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ville_ultraTextEditor7);
            this.ultraGroupBox1.Controls.Add(this.adr1_ultraTextEditor3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.adr2_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel17);
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.FontData.BoldAsString = "True";
            appearance11.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance11;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 207);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(501, 230);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = "Coordonnées";
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(130, 98);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 5;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            // 
            // email_ultraTextEditor1
            // 
            this.email_ultraTextEditor1.Location = new System.Drawing.Point(130, 194);
            this.email_ultraTextEditor1.MaxLength = 30;
            this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
            this.email_ultraTextEditor1.Size = new System.Drawing.Size(322, 28);
            this.email_ultraTextEditor1.TabIndex = 10;
            // 
            // fax_ultraMaskedEdit4
            // 
            this.fax_ultraMaskedEdit4.AutoSize = false;
            this.fax_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.fax_ultraMaskedEdit4.InputMask = "## ##  ## ## ##";
            this.fax_ultraMaskedEdit4.Location = new System.Drawing.Point(130, 162);
            this.fax_ultraMaskedEdit4.Name = "fax_ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.Size = new System.Drawing.Size(133, 28);
            this.fax_ultraMaskedEdit4.TabIndex = 9;
            this.fax_ultraMaskedEdit4.Text = "ultraMaskedEdit4";
            // 
            // gsm_ultraMaskedEdit2
            // 
            this.gsm_ultraMaskedEdit2.AutoSize = false;
            this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
            this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(360, 130);
            this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
            this.gsm_ultraMaskedEdit2.TabIndex = 8;
            this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(130, 130);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 7;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // ville_ultraTextEditor7
            // 
            this.ville_ultraTextEditor7.Location = new System.Drawing.Point(272, 98);
            this.ville_ultraTextEditor7.MaxLength = 25;
            this.ville_ultraTextEditor7.Name = "ville_ultraTextEditor7";
            this.ville_ultraTextEditor7.Size = new System.Drawing.Size(214, 28);
            this.ville_ultraTextEditor7.TabIndex = 6;
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(130, 34);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
            this.adr1_ultraTextEditor3.TabIndex = 3;
            // 
            // ultraLabel6
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Location = new System.Drawing.Point(18, 165);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Fax :";
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(130, 66);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.adr2_ultraTextEditor2.TabIndex = 4;
            // 
            // ultraLabel8
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(18, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Adresse :";
            // 
            // ultraLabel10
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.Location = new System.Drawing.Point(18, 98);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel10.TabIndex = 15;
            this.ultraLabel10.Text = "Code postal :";
            // 
            // ultraLabel13
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Location = new System.Drawing.Point(18, 68);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Compl. adr. :";
            // 
            // ultraLabel14
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Location = new System.Drawing.Point(220, 102);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(46, 28);
            this.ultraLabel14.TabIndex = 12;
            this.ultraLabel14.Text = "Ville :";
            // 
            // ultraLabel15
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Location = new System.Drawing.Point(18, 199);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 19;
            this.ultraLabel15.Text = "E-mail :";
            // 
            // ultraLabel16
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance18;
            this.ultraLabel16.Location = new System.Drawing.Point(297, 135);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel16.TabIndex = 13;
            this.ultraLabel16.Text = "Gsm :";
            // 
            // ultraLabel17
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.Location = new System.Drawing.Point(18, 131);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Tel :";
            // 
            // ultraGroupBox2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance21.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance21;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.pts_ultraMaskedEdit1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.actuels_pts_ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.cum_pts_ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            appearance22.BackColor = System.Drawing.Color.Black;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance22;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(512, 30);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(275, 407);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Text = "Points";
            // 
            // valid_ultraButton1
            // 
            appearance23.Image = resources.GetObject("appearance1.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance23;
            this.valid_ultraButton1.Location = new System.Drawing.Point(163, 177);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(100, 28);
            this.valid_ultraButton1.TabIndex = 2;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // pts_ultraMaskedEdit1
            // 
            this.pts_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.pts_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.pts_ultraMaskedEdit1.Location = new System.Drawing.Point(163, 116);
            this.pts_ultraMaskedEdit1.Name = "pts_ultraMaskedEdit1";
            this.pts_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.pts_ultraMaskedEdit1.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            appearance24.TextHAlignAsString = "Left";
            this.ultraLabel9.Appearance = appearance24;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 120);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(129, 31);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Points à retirer :";
            // 
            // actuels_pts_ultraLabel7
            // 
            appearance25.TextHAlignAsString = "Right";
            this.actuels_pts_ultraLabel7.Appearance = appearance25;
            this.actuels_pts_ultraLabel7.Location = new System.Drawing.Point(147, 69);
            this.actuels_pts_ultraLabel7.Name = "actuels_pts_ultraLabel7";
            this.actuels_pts_ultraLabel7.Size = new System.Drawing.Size(116, 23);
            this.actuels_pts_ultraLabel7.TabIndex = 15;
            this.actuels_pts_ultraLabel7.Text = "0";
            // 
            // ultraLabel3
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 68);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel3.TabIndex = 14;
            this.ultraLabel3.Text = "Points actuels :";
            // 
            // cum_pts_ultraLabel3
            // 
            appearance27.TextHAlignAsString = "Right";
            this.cum_pts_ultraLabel3.Appearance = appearance27;
            this.cum_pts_ultraLabel3.Location = new System.Drawing.Point(147, 39);
            this.cum_pts_ultraLabel3.Name = "cum_pts_ultraLabel3";
            this.cum_pts_ultraLabel3.Size = new System.Drawing.Size(116, 23);
            this.cum_pts_ultraLabel3.TabIndex = 13;
            this.cum_pts_ultraLabel3.Text = "0";
            // 
            // ultraLabel2
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance28;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Points cumulés :";
            // 
            // code_ultraTextEditor1
            // 
            this.code_ultraTextEditor1.Location = new System.Drawing.Point(130, 132);
            this.code_ultraTextEditor1.MaxLength = 15;
            this.code_ultraTextEditor1.Name = "code_ultraTextEditor1";
            this.code_ultraTextEditor1.Size = new System.Drawing.Size(356, 28);
            this.code_ultraTextEditor1.TabIndex = 3;
            // 
            // ultraLabel7
            // 
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance29;
            this.ultraLabel7.Location = new System.Drawing.Point(18, 136);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel7.TabIndex = 19;
            this.ultraLabel7.Text = "Code :";
            // 
            // Form_maj_cli_fidele
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(792, 445);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.produit_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_maj_cli_fidele";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "FICHE CLIENT FIDELE";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_maj_cli_fidele_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.produit_ultraGroupBox1)).EndInit();
            this.produit_ultraGroupBox1.ResumeLayout(false);
            this.produit_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.email_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ville_ultraTextEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr1_ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adr2_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.code_ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox civ_comboBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel4;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit cpost_ultraMaskedEdit3;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor email_ultraTextEditor1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit fax_ultraMaskedEdit4;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit gsm_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tel_ultraMaskedEdit1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor ville_ultraTextEditor7;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr1_ultraTextEditor3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel6;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor adr2_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel8;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel10;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel13;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel14;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel15;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel16;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel17;
        protected internal Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        protected internal Infragistics.Win.Misc.UltraLabel actuels_pts_ultraLabel7;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraLabel cum_pts_ultraLabel3;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit pts_ultraMaskedEdit1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor code_ultraTextEditor1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
