namespace BraleZo.Autogest
{
    partial class Form_retour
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_retour));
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
            this.infos_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.retour_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.depart_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.client_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.contrat_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.km_panel = new System.Windows.Forms.Panel();
            this.km_autorises_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.km_aut_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.km_fait_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.km_faits_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.km_dep_panel = new System.Windows.Forms.Panel();
            this.km_dep_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.km_dep_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.km_ret_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.suiv_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dommages_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.dommages_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.dispo_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lavage_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.km_sup_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.retard_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.carb_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.infos_ultraGroupBox1)).BeginInit();
            this.infos_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            this.km_panel.SuspendLayout();
            this.km_dep_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispo_ultraCheckEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // infos_ultraGroupBox1
            // 
            this.infos_ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.DodgerBlue;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.infos_ultraGroupBox1.Appearance = appearance1;
            this.infos_ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.infos_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.infos_ultraGroupBox1.ContentPadding.Left = 6;
            this.infos_ultraGroupBox1.ContentPadding.Right = 6;
            this.infos_ultraGroupBox1.ContentPadding.Top = 6;
            this.infos_ultraGroupBox1.Controls.Add(this.retour_ultraLabel);
            this.infos_ultraGroupBox1.Controls.Add(this.depart_ultraLabel);
            this.infos_ultraGroupBox1.Controls.Add(this.client_ultraLabel);
            this.infos_ultraGroupBox1.Controls.Add(this.contrat_ultraLabel);
            this.infos_ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.infos_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.infos_ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.infos_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.infos_ultraGroupBox1.HeaderAppearance = appearance2;
            this.infos_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.infos_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.infos_ultraGroupBox1.Location = new System.Drawing.Point(12, 29);
            this.infos_ultraGroupBox1.Name = "infos_ultraGroupBox1";
            this.infos_ultraGroupBox1.Size = new System.Drawing.Size(981, 151);
            this.infos_ultraGroupBox1.TabIndex = 8;
            this.infos_ultraGroupBox1.Text = "Informations sur le contrat";
            // 
            // retour_ultraLabel
            // 
            this.retour_ultraLabel.Location = new System.Drawing.Point(145, 115);
            this.retour_ultraLabel.Name = "retour_ultraLabel";
            this.retour_ultraLabel.Size = new System.Drawing.Size(606, 25);
            this.retour_ultraLabel.TabIndex = 11;
            // 
            // depart_ultraLabel
            // 
            this.depart_ultraLabel.Location = new System.Drawing.Point(145, 90);
            this.depart_ultraLabel.Name = "depart_ultraLabel";
            this.depart_ultraLabel.Size = new System.Drawing.Size(606, 25);
            this.depart_ultraLabel.TabIndex = 10;
            // 
            // client_ultraLabel
            // 
            this.client_ultraLabel.Location = new System.Drawing.Point(145, 65);
            this.client_ultraLabel.Name = "client_ultraLabel";
            this.client_ultraLabel.Size = new System.Drawing.Size(606, 25);
            this.client_ultraLabel.TabIndex = 9;
            // 
            // contrat_ultraLabel
            // 
            this.contrat_ultraLabel.Location = new System.Drawing.Point(145, 40);
            this.contrat_ultraLabel.Name = "contrat_ultraLabel";
            this.contrat_ultraLabel.Size = new System.Drawing.Size(136, 25);
            this.contrat_ultraLabel.TabIndex = 8;
            // 
            // ultraLabel8
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(-2, 115);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(141, 25);
            this.ultraLabel8.TabIndex = 7;
            this.ultraLabel8.Text = "Retour prévu :";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(58, 90);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(81, 25);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Départ  :";
            // 
            // ultraLabel3
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(39, 65);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Client :";
            // 
            // ultraLabel1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(39, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Contrat :";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.DarkSlateBlue;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance7;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.km_panel);
            this.ultraGroupBox1.Controls.Add(this.km_dep_panel);
            this.ultraGroupBox1.Controls.Add(this.km_ret_ultraMaskedEdit);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            appearance8.BackColor = System.Drawing.Color.Black;
            appearance8.BackColor2 = System.Drawing.Color.DarkSlateBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance8;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 176);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(981, 110);
            this.ultraGroupBox1.TabIndex = 9;
            this.ultraGroupBox1.Text = "Kilométrage";
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.BackColor = System.Drawing.Color.Transparent;
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(774, 34);
            this.fin_ultraDateTimeEditor1.MaskInput = "{date} {time}";
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(197, 31);
            this.fin_ultraDateTimeEditor1.TabIndex = 144;
            // 
            // ultraLabel11
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Location = new System.Drawing.Point(657, 39);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(114, 25);
            this.ultraLabel11.TabIndex = 12;
            this.ultraLabel11.Text = "Retour réel:";
            // 
            // km_panel
            // 
            this.km_panel.Controls.Add(this.km_autorises_ultraMaskedEdit);
            this.km_panel.Controls.Add(this.km_aut_ultraLabel);
            this.km_panel.Controls.Add(this.km_fait_ultraMaskedEdit);
            this.km_panel.Controls.Add(this.km_faits_ultraLabel);
            this.km_panel.Location = new System.Drawing.Point(347, 32);
            this.km_panel.Name = "km_panel";
            this.km_panel.Size = new System.Drawing.Size(309, 86);
            this.km_panel.TabIndex = 5;
            // 
            // km_autorises_ultraMaskedEdit
            // 
            appearance10.TextHAlignAsString = "Right";
            this.km_autorises_ultraMaskedEdit.Appearance = appearance10;
            this.km_autorises_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_autorises_ultraMaskedEdit.InputMask = "nnnnnnnnn";
            this.km_autorises_ultraMaskedEdit.Location = new System.Drawing.Point(173, 39);
            this.km_autorises_ultraMaskedEdit.Name = "km_autorises_ultraMaskedEdit";
            this.km_autorises_ultraMaskedEdit.ReadOnly = true;
            this.km_autorises_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.km_autorises_ultraMaskedEdit.TabIndex = 9;
            this.km_autorises_ultraMaskedEdit.Visible = false;
            // 
            // km_aut_ultraLabel
            // 
            appearance11.TextHAlignAsString = "Right";
            this.km_aut_ultraLabel.Appearance = appearance11;
            this.km_aut_ultraLabel.Location = new System.Drawing.Point(15, 43);
            this.km_aut_ultraLabel.Name = "km_aut_ultraLabel";
            this.km_aut_ultraLabel.Size = new System.Drawing.Size(152, 25);
            this.km_aut_ultraLabel.TabIndex = 8;
            this.km_aut_ultraLabel.Text = "Kms autorisés :";
            this.km_aut_ultraLabel.Visible = false;
            // 
            // km_fait_ultraMaskedEdit
            // 
            appearance12.TextHAlignAsString = "Right";
            this.km_fait_ultraMaskedEdit.Appearance = appearance12;
            this.km_fait_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_fait_ultraMaskedEdit.InputMask = "nnnnnnnnn";
            this.km_fait_ultraMaskedEdit.Location = new System.Drawing.Point(173, 4);
            this.km_fait_ultraMaskedEdit.Name = "km_fait_ultraMaskedEdit";
            this.km_fait_ultraMaskedEdit.ReadOnly = true;
            this.km_fait_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.km_fait_ultraMaskedEdit.TabIndex = 7;
            // 
            // km_faits_ultraLabel
            // 
            appearance13.TextHAlignAsString = "Right";
            this.km_faits_ultraLabel.Appearance = appearance13;
            this.km_faits_ultraLabel.Location = new System.Drawing.Point(15, 8);
            this.km_faits_ultraLabel.Name = "km_faits_ultraLabel";
            this.km_faits_ultraLabel.Size = new System.Drawing.Size(152, 25);
            this.km_faits_ultraLabel.TabIndex = 6;
            this.km_faits_ultraLabel.Text = "Kms parcourus :";
            // 
            // km_dep_panel
            // 
            this.km_dep_panel.Controls.Add(this.km_dep_ultraMaskedEdit);
            this.km_dep_panel.Controls.Add(this.km_dep_ultraLabel);
            this.km_dep_panel.Location = new System.Drawing.Point(2, 67);
            this.km_dep_panel.Name = "km_dep_panel";
            this.km_dep_panel.Size = new System.Drawing.Size(339, 43);
            this.km_dep_panel.TabIndex = 4;
            this.km_dep_panel.Visible = false;
            // 
            // km_dep_ultraMaskedEdit
            // 
            appearance14.TextHAlignAsString = "Right";
            this.km_dep_ultraMaskedEdit.Appearance = appearance14;
            this.km_dep_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_dep_ultraMaskedEdit.InputMask = "nnnnnnnnn";
            this.km_dep_ultraMaskedEdit.Location = new System.Drawing.Point(211, 4);
            this.km_dep_ultraMaskedEdit.Name = "km_dep_ultraMaskedEdit";
            this.km_dep_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.km_dep_ultraMaskedEdit.TabIndex = 5;
            this.km_dep_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // km_dep_ultraLabel
            // 
            appearance15.TextHAlignAsString = "Right";
            this.km_dep_ultraLabel.Appearance = appearance15;
            this.km_dep_ultraLabel.Location = new System.Drawing.Point(8, 8);
            this.km_dep_ultraLabel.Name = "km_dep_ultraLabel";
            this.km_dep_ultraLabel.Size = new System.Drawing.Size(197, 25);
            this.km_dep_ultraLabel.TabIndex = 4;
            this.km_dep_ultraLabel.Text = "Kilométrage départ :";
            // 
            // km_ret_ultraMaskedEdit
            // 
            appearance16.TextHAlignAsString = "Right";
            this.km_ret_ultraMaskedEdit.Appearance = appearance16;
            this.km_ret_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_ret_ultraMaskedEdit.InputMask = "nnnnnnnnn";
            this.km_ret_ultraMaskedEdit.Location = new System.Drawing.Point(213, 36);
            this.km_ret_ultraMaskedEdit.Name = "km_ret_ultraMaskedEdit";
            this.km_ret_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.km_ret_ultraMaskedEdit.TabIndex = 1;
            this.km_ret_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            this.km_ret_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.km_ret_ultraMaskedEdit_KeyDown);
            this.km_ret_ultraMaskedEdit.Leave += new System.EventHandler(this.km_ret_ultraMaskedEdit_Leave);
            // 
            // ultraLabel7
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance17;
            this.ultraLabel7.Location = new System.Drawing.Point(10, 40);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(197, 25);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Kilométrage retour :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.suiv_toolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1005, 26);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // suiv_toolStripButton
            // 
            this.suiv_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("suiv_toolStripButton.Image")));
            this.suiv_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suiv_toolStripButton.Name = "suiv_toolStripButton";
            this.suiv_toolStripButton.Size = new System.Drawing.Size(81, 23);
            this.suiv_toolStripButton.Text = "Suivant";
            this.suiv_toolStripButton.Click += new System.EventHandler(this.suiv_toolStripButton_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.BackColor = System.Drawing.Color.OrangeRed;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance18;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.dommages_ultraButton);
            this.ultraGroupBox2.Controls.Add(this.dommages_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.dispo_ultraCheckEditor);
            this.ultraGroupBox2.Controls.Add(this.lavage_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.km_sup_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.retard_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.carb_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.OrangeRed;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.BoldAsString = "True";
            appearance19.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance19;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 288);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(981, 207);
            this.ultraGroupBox2.TabIndex = 12;
            this.ultraGroupBox2.Text = "Dommages ou/et pénalités à saisir";
            // 
            // dommages_ultraButton
            // 
            this.dommages_ultraButton.Location = new System.Drawing.Point(312, 129);
            this.dommages_ultraButton.Name = "dommages_ultraButton";
            this.dommages_ultraButton.Size = new System.Drawing.Size(376, 34);
            this.dommages_ultraButton.TabIndex = 18;
            this.dommages_ultraButton.Text = "Editer les dommages causés au véhicule";
            this.dommages_ultraButton.Click += new System.EventHandler(this.dommages_ultraButton_Click);
            // 
            // dommages_ultraMaskedEdit
            // 
            appearance20.BackColor = System.Drawing.Color.OrangeRed;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.TextHAlignAsString = "Right";
            this.dommages_ultraMaskedEdit.Appearance = appearance20;
            this.dommages_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.dommages_ultraMaskedEdit.InputMask = "{double:6.2}";
            this.dommages_ultraMaskedEdit.Location = new System.Drawing.Point(145, 130);
            this.dommages_ultraMaskedEdit.Name = "dommages_ultraMaskedEdit";
            this.dommages_ultraMaskedEdit.ReadOnly = true;
            this.dommages_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.dommages_ultraMaskedEdit.TabIndex = 17;
            this.dommages_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // ultraLabel6
            // 
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(0, 134);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(139, 25);
            this.ultraLabel6.TabIndex = 16;
            this.ultraLabel6.Text = "Dommages :";
            // 
            // dispo_ultraCheckEditor
            // 
            this.dispo_ultraCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dispo_ultraCheckEditor.Location = new System.Drawing.Point(65, 177);
            this.dispo_ultraCheckEditor.Name = "dispo_ultraCheckEditor";
            this.dispo_ultraCheckEditor.Size = new System.Drawing.Size(302, 20);
            this.dispo_ultraCheckEditor.TabIndex = 13;
            this.dispo_ultraCheckEditor.Text = "Rendre le véhicule indisponible";
            // 
            // lavage_ultraMaskedEdit
            // 
            appearance22.BackColor = System.Drawing.Color.OrangeRed;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.TextHAlignAsString = "Right";
            this.lavage_ultraMaskedEdit.Appearance = appearance22;
            this.lavage_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.lavage_ultraMaskedEdit.InputMask = "{double:6.2}";
            this.lavage_ultraMaskedEdit.Location = new System.Drawing.Point(587, 77);
            this.lavage_ultraMaskedEdit.Name = "lavage_ultraMaskedEdit";
            this.lavage_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.lavage_ultraMaskedEdit.TabIndex = 15;
            this.lavage_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // km_sup_ultraMaskedEdit
            // 
            appearance23.BackColor = System.Drawing.Color.OrangeRed;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.TextHAlignAsString = "Right";
            this.km_sup_ultraMaskedEdit.Appearance = appearance23;
            this.km_sup_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_sup_ultraMaskedEdit.InputMask = "{double:6.2}";
            this.km_sup_ultraMaskedEdit.Location = new System.Drawing.Point(587, 37);
            this.km_sup_ultraMaskedEdit.Name = "km_sup_ultraMaskedEdit";
            this.km_sup_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.km_sup_ultraMaskedEdit.TabIndex = 14;
            this.km_sup_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // retard_ultraMaskedEdit
            // 
            appearance24.BackColor = System.Drawing.Color.OrangeRed;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.TextHAlignAsString = "Right";
            this.retard_ultraMaskedEdit.Appearance = appearance24;
            this.retard_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.retard_ultraMaskedEdit.InputMask = "{double:6.2}";
            this.retard_ultraMaskedEdit.Location = new System.Drawing.Point(145, 77);
            this.retard_ultraMaskedEdit.Name = "retard_ultraMaskedEdit";
            this.retard_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.retard_ultraMaskedEdit.TabIndex = 13;
            this.retard_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // carb_ultraMaskedEdit
            // 
            appearance25.BackColor = System.Drawing.Color.OrangeRed;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.TextHAlignAsString = "Right";
            this.carb_ultraMaskedEdit.Appearance = appearance25;
            this.carb_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.carb_ultraMaskedEdit.InputMask = "{double:6.2}";
            this.carb_ultraMaskedEdit.Location = new System.Drawing.Point(145, 37);
            this.carb_ultraMaskedEdit.Name = "carb_ultraMaskedEdit";
            this.carb_ultraMaskedEdit.Size = new System.Drawing.Size(117, 29);
            this.carb_ultraMaskedEdit.TabIndex = 12;
            this.carb_ultraMaskedEdit.Enter += new System.EventHandler(this.km_ret_ultraMaskedEdit_Enter);
            // 
            // ultraLabel10
            // 
            appearance26.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance26;
            this.ultraLabel10.Location = new System.Drawing.Point(470, 81);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 25);
            this.ultraLabel10.TabIndex = 11;
            this.ultraLabel10.Text = "Nettoyage :";
            // 
            // ultraLabel9
            // 
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance27;
            this.ultraLabel9.Location = new System.Drawing.Point(321, 41);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(260, 25);
            this.ultraLabel9.TabIndex = 10;
            this.ultraLabel9.Text = "Kilomètres supplémentaires :";
            // 
            // ultraLabel5
            // 
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance28;
            this.ultraLabel5.Location = new System.Drawing.Point(39, 81);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel5.TabIndex = 9;
            this.ultraLabel5.Text = "Retard :";
            // 
            // ultraLabel2
            // 
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance29;
            this.ultraLabel2.Location = new System.Drawing.Point(31, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(108, 25);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Carburant :";
            // 
            // Form_retour
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1005, 496);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.infos_ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form_retour";
            this.Text = "RETOUR D'UN VEHICULE";
            ((System.ComponentModel.ISupportInitialize)(this.infos_ultraGroupBox1)).EndInit();
            this.infos_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            this.km_panel.ResumeLayout(false);
            this.km_panel.PerformLayout();
            this.km_dep_panel.ResumeLayout(false);
            this.km_dep_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispo_ultraCheckEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraGroupBox infos_ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraLabel retour_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel depart_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel client_ultraLabel;
        private Infragistics.Win.Misc.UltraLabel contrat_ultraLabel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_ret_ultraMaskedEdit;
        private System.Windows.Forms.ToolStripButton suiv_toolStripButton;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit carb_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit lavage_ultraMaskedEdit;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_sup_ultraMaskedEdit;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit retard_ultraMaskedEdit;
        private System.Windows.Forms.Panel km_dep_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_dep_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraLabel km_dep_ultraLabel;
        private System.Windows.Forms.Panel km_panel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_fait_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraLabel km_faits_ultraLabel;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit km_autorises_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraLabel km_aut_ultraLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor dispo_ultraCheckEditor;
        private Infragistics.Win.Misc.UltraButton dommages_ultraButton;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit dommages_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
    }
}
