namespace BraleZo.ComptaPaye.COMPTA.fournisseur
{
    partial class Form_contact_fourn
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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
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
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_contact_fourn));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.produit_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.civ_comboBox1 = new System.Windows.Forms.ComboBox();
            this.prenom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.id_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.nom_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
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
            this.remaqures_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.role_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.remaqures_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.role_ultraTextEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(532, 25);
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
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.DodgerBlue;
            appearance2.BackColor2 = System.Drawing.Color.Transparent;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.produit_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.produit_ultraGroupBox1.ContentPadding.Left = 6;
            this.produit_ultraGroupBox1.ContentPadding.Right = 6;
            this.produit_ultraGroupBox1.ContentPadding.Top = 6;
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.produit_ultraGroupBox1.Controls.Add(this.civ_comboBox1);
            this.produit_ultraGroupBox1.Controls.Add(this.prenom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.produit_ultraGroupBox1.Controls.Add(this.nom_ultraTextEditor);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.produit_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.White;
            this.produit_ultraGroupBox1.HeaderAppearance = appearance3;
            this.produit_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.produit_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
            this.produit_ultraGroupBox1.Location = new System.Drawing.Point(0, 28);
            this.produit_ultraGroupBox1.Name = "produit_ultraGroupBox1";
            this.produit_ultraGroupBox1.Size = new System.Drawing.Size(528, 138);
            this.produit_ultraGroupBox1.TabIndex = 53;
            this.produit_ultraGroupBox1.Text = "Identité";
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Location = new System.Drawing.Point(10, 38);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel9.TabIndex = 20;
            this.ultraLabel9.Text = "Civ :";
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
            this.civ_comboBox1.Location = new System.Drawing.Point(156, 35);
            this.civ_comboBox1.Name = "civ_comboBox1";
            this.civ_comboBox1.Size = new System.Drawing.Size(171, 28);
            this.civ_comboBox1.TabIndex = 0;
            this.civ_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // prenom_ultraTextEditor
            // 
            this.prenom_ultraTextEditor.Location = new System.Drawing.Point(156, 98);
            this.prenom_ultraTextEditor.MaxLength = 25;
            this.prenom_ultraTextEditor.Name = "prenom_ultraTextEditor";
            this.prenom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.prenom_ultraTextEditor.TabIndex = 2;
            this.prenom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // id_ultraLabel
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance5;
            this.id_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.id_ultraLabel.Location = new System.Drawing.Point(397, 34);
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.Size = new System.Drawing.Size(115, 28);
            this.id_ultraLabel.TabIndex = 0;
            // 
            // nom_ultraTextEditor
            // 
            this.nom_ultraTextEditor.Location = new System.Drawing.Point(156, 66);
            this.nom_ultraTextEditor.MaxLength = 25;
            this.nom_ultraTextEditor.Name = "nom_ultraTextEditor";
            this.nom_ultraTextEditor.Size = new System.Drawing.Size(356, 28);
            this.nom_ultraTextEditor.TabIndex = 1;
            this.nom_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(355, 38);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(36, 28);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraLabel5
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Prénom :";
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 69);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Nom :";
            // 
            // ultraGroupBox1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.Appearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.DodgerBlue;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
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
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 172);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(528, 234);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = "Coordonnées";
            // 
            // cpost_ultraMaskedEdit3
            // 
            this.cpost_ultraMaskedEdit3.AutoSize = false;
            this.cpost_ultraMaskedEdit3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int32;
            this.cpost_ultraMaskedEdit3.InputMask = "99999";
            this.cpost_ultraMaskedEdit3.Location = new System.Drawing.Point(156, 101);
            this.cpost_ultraMaskedEdit3.Name = "cpost_ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.Size = new System.Drawing.Size(71, 28);
            this.cpost_ultraMaskedEdit3.TabIndex = 5;
            this.cpost_ultraMaskedEdit3.Text = "ultraMaskedEdit3";
            this.cpost_ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // email_ultraTextEditor1
            // 
            this.email_ultraTextEditor1.Location = new System.Drawing.Point(156, 197);
            this.email_ultraTextEditor1.MaxLength = 60;
            this.email_ultraTextEditor1.Name = "email_ultraTextEditor1";
            this.email_ultraTextEditor1.Size = new System.Drawing.Size(322, 28);
            this.email_ultraTextEditor1.TabIndex = 10;
            this.email_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // fax_ultraMaskedEdit4
            // 
            this.fax_ultraMaskedEdit4.AutoSize = false;
            this.fax_ultraMaskedEdit4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int32;
            this.fax_ultraMaskedEdit4.InputMask = "## ##  ## ## ##";
            this.fax_ultraMaskedEdit4.Location = new System.Drawing.Point(156, 165);
            this.fax_ultraMaskedEdit4.Name = "fax_ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.Size = new System.Drawing.Size(133, 28);
            this.fax_ultraMaskedEdit4.TabIndex = 9;
            this.fax_ultraMaskedEdit4.Text = "ultraMaskedEdit4";
            this.fax_ultraMaskedEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // gsm_ultraMaskedEdit2
            // 
            this.gsm_ultraMaskedEdit2.AutoSize = false;
            this.gsm_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int32;
            this.gsm_ultraMaskedEdit2.InputMask = "## ##  ## ## ##";
            this.gsm_ultraMaskedEdit2.Location = new System.Drawing.Point(386, 133);
            this.gsm_ultraMaskedEdit2.Name = "gsm_ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.Size = new System.Drawing.Size(126, 28);
            this.gsm_ultraMaskedEdit2.TabIndex = 8;
            this.gsm_ultraMaskedEdit2.Text = "ultraMaskedEdit2";
            this.gsm_ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // tel_ultraMaskedEdit1
            // 
            this.tel_ultraMaskedEdit1.AutoSize = false;
            this.tel_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Int32;
            this.tel_ultraMaskedEdit1.InputMask = "## ##  ## ## ##";
            this.tel_ultraMaskedEdit1.Location = new System.Drawing.Point(156, 133);
            this.tel_ultraMaskedEdit1.Name = "tel_ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.Size = new System.Drawing.Size(133, 28);
            this.tel_ultraMaskedEdit1.TabIndex = 7;
            this.tel_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.tel_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // ville_ultraTextEditor7
            // 
            this.ville_ultraTextEditor7.Location = new System.Drawing.Point(298, 101);
            this.ville_ultraTextEditor7.MaxLength = 25;
            this.ville_ultraTextEditor7.Name = "ville_ultraTextEditor7";
            this.ville_ultraTextEditor7.Size = new System.Drawing.Size(214, 28);
            this.ville_ultraTextEditor7.TabIndex = 6;
            this.ville_ultraTextEditor7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // adr1_ultraTextEditor3
            // 
            this.adr1_ultraTextEditor3.Location = new System.Drawing.Point(156, 37);
            this.adr1_ultraTextEditor3.MaxLength = 30;
            this.adr1_ultraTextEditor3.Name = "adr1_ultraTextEditor3";
            this.adr1_ultraTextEditor3.Size = new System.Drawing.Size(356, 28);
            this.adr1_ultraTextEditor3.TabIndex = 3;
            this.adr1_ultraTextEditor3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Location = new System.Drawing.Point(44, 168);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel6.TabIndex = 31;
            this.ultraLabel6.Text = "Fax :";
            // 
            // adr2_ultraTextEditor2
            // 
            this.adr2_ultraTextEditor2.Location = new System.Drawing.Point(156, 69);
            this.adr2_ultraTextEditor2.MaxLength = 30;
            this.adr2_ultraTextEditor2.Name = "adr2_ultraTextEditor2";
            this.adr2_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.adr2_ultraTextEditor2.TabIndex = 4;
            this.adr2_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.civ_comboBox1_KeyDown);
            // 
            // ultraLabel8
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(44, 41);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Adresse :";
            // 
            // ultraLabel10
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.Location = new System.Drawing.Point(44, 101);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel10.TabIndex = 15;
            this.ultraLabel10.Text = "Code postal :";
            // 
            // ultraLabel13
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Location = new System.Drawing.Point(44, 71);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Compl. adr. :";
            // 
            // ultraLabel14
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Location = new System.Drawing.Point(246, 105);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(46, 28);
            this.ultraLabel14.TabIndex = 12;
            this.ultraLabel14.Text = "Ville :";
            // 
            // ultraLabel15
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Location = new System.Drawing.Point(44, 202);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel15.TabIndex = 19;
            this.ultraLabel15.Text = "E-mail :";
            // 
            // ultraLabel16
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance18;
            this.ultraLabel16.Location = new System.Drawing.Point(323, 138);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(57, 28);
            this.ultraLabel16.TabIndex = 13;
            this.ultraLabel16.Text = "Gsm :";
            // 
            // ultraLabel17
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.Location = new System.Drawing.Point(44, 134);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(106, 28);
            this.ultraLabel17.TabIndex = 22;
            this.ultraLabel17.Text = "Tel :";
            // 
            // ultraGroupBox2
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.Appearance = appearance20;
            appearance21.BackColor = System.Drawing.Color.DodgerBlue;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance21;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.remaqures_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.role_ultraTextEditor2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel12);
            appearance22.BackColor = System.Drawing.Color.Black;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.FontData.BoldAsString = "True";
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance22;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 412);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(528, 147);
            this.ultraGroupBox2.TabIndex = 55;
            this.ultraGroupBox2.Text = "ROLE";
            // 
            // remaqures_ultraTextEditor1
            // 
            this.remaqures_ultraTextEditor1.Location = new System.Drawing.Point(156, 70);
            this.remaqures_ultraTextEditor1.MaxLength = 100;
            this.remaqures_ultraTextEditor1.Multiline = true;
            this.remaqures_ultraTextEditor1.Name = "remaqures_ultraTextEditor1";
            this.remaqures_ultraTextEditor1.Size = new System.Drawing.Size(356, 68);
            this.remaqures_ultraTextEditor1.TabIndex = 2;
            // 
            // role_ultraTextEditor2
            // 
            this.role_ultraTextEditor2.Location = new System.Drawing.Point(156, 38);
            this.role_ultraTextEditor2.MaxLength = 20;
            this.role_ultraTextEditor2.Name = "role_ultraTextEditor2";
            this.role_ultraTextEditor2.Size = new System.Drawing.Size(356, 28);
            this.role_ultraTextEditor2.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance23;
            this.ultraLabel11.Location = new System.Drawing.Point(10, 71);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel11.TabIndex = 15;
            this.ultraLabel11.Text = "Remarques :";
            // 
            // ultraLabel12
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance24;
            this.ultraLabel12.Location = new System.Drawing.Point(10, 41);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel12.TabIndex = 14;
            this.ultraLabel12.Text = "Role / Emploi :";
            // 
            // Form_contact_fourn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(532, 562);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.produit_ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.KeyPreview = true;
            this.Name = "Form_contact_fourn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREATION/MODIFICATION CONTACT";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_contact_fourn_KeyDown);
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
            ((System.ComponentModel.ISupportInitialize)(this.remaqures_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.role_ultraTextEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        protected internal Infragistics.Win.Misc.UltraGroupBox produit_ultraGroupBox1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.ComboBox civ_comboBox1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel id_ultraLabel;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor nom_ultraTextEditor;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel1;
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
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor remaqures_ultraTextEditor1;
        protected internal Infragistics.Win.UltraWinEditors.UltraTextEditor role_ultraTextEditor2;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel11;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel12;
    }
}
