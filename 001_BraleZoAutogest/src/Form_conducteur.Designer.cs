namespace BraleZo.Autogest
{
    partial class Form_conducteur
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_conducteur));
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
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.km_dep_ultraNumericEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.livre_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.precedant_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.continuer_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_naiss_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.date_perm_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.par_1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lieu_perm_1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.num_perm_1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lieu_naiss_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.prenom_1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_1_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.date_naiss_2_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.date_perm_2_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.par_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lieu_perm_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.num_perm_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lieu_naiss_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.prenom_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.nom_2_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.km_dep_ultraNumericEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.livre_ultraCheckEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.par_1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_perm_1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perm_1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_naiss_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_1_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.par_2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_perm_2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perm_2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_naiss_2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_2_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_2_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.SpringGreen;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.km_dep_ultraNumericEditor);
            this.ultraGroupBox1.Controls.Add(this.livre_ultraCheckEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            appearance2.BackColor = System.Drawing.Color.Black;
            appearance2.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 39);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(868, 85);
            this.ultraGroupBox1.TabIndex = 9;
            this.ultraGroupBox1.Text = "Véhicule";
            // 
            // km_dep_ultraNumericEditor
            // 
            appearance3.BackColor = System.Drawing.Color.Black;
            appearance3.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Right";
            this.km_dep_ultraNumericEditor.Appearance = appearance3;
            this.km_dep_ultraNumericEditor.BackColor = System.Drawing.Color.Black;
            this.km_dep_ultraNumericEditor.Location = new System.Drawing.Point(131, 39);
            this.km_dep_ultraNumericEditor.MinValue = 0;
            this.km_dep_ultraNumericEditor.Name = "km_dep_ultraNumericEditor";
            this.km_dep_ultraNumericEditor.Size = new System.Drawing.Size(141, 31);
            this.km_dep_ultraNumericEditor.TabIndex = 7;
            this.km_dep_ultraNumericEditor.Enter += new System.EventHandler(this.Km_dep_ultraNumericEditor_Enter);
            this.km_dep_ultraNumericEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.km_dep_ultraNumericEditor_KeyDown);
            this.km_dep_ultraNumericEditor.Leave += new System.EventHandler(this.km_dep_ultraNumericEditor_Leave);
            // 
            // livre_ultraCheckEditor
            // 
            this.livre_ultraCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.livre_ultraCheckEditor.Location = new System.Drawing.Point(314, 41);
            this.livre_ultraCheckEditor.Name = "livre_ultraCheckEditor";
            this.livre_ultraCheckEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.livre_ultraCheckEditor.Size = new System.Drawing.Size(156, 30);
            this.livre_ultraCheckEditor.TabIndex = 8;
            this.livre_ultraCheckEditor.Text = "Véhicule livré :";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(21, 44);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel18.TabIndex = 7;
            this.ultraLabel18.Text = "KM Départ :";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.precedant_toolStripButton,
            this.continuer_toolStripButton1,
            this.toolStripSeparator1,
            this.annul_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(892, 26);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // precedant_toolStripButton
            // 
            this.precedant_toolStripButton.ForeColor = System.Drawing.Color.Black;
            this.precedant_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("precedant_toolStripButton.Image")));
            this.precedant_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.precedant_toolStripButton.Name = "precedant_toolStripButton";
            this.precedant_toolStripButton.Size = new System.Drawing.Size(195, 23);
            this.precedant_toolStripButton.Text = "Revenir à la réservation";
            this.precedant_toolStripButton.Click += new System.EventHandler(this.Precedant_toolStripButton_Click);
            // 
            // continuer_toolStripButton1
            // 
            this.continuer_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.continuer_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("continuer_toolStripButton1.Image")));
            this.continuer_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.continuer_toolStripButton1.Name = "continuer_toolStripButton1";
            this.continuer_toolStripButton1.Size = new System.Drawing.Size(172, 23);
            this.continuer_toolStripButton1.Text = "Passer au règlement";
            this.continuer_toolStripButton1.Click += new System.EventHandler(this.Continuer_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(85, 23);
            this.annul_toolStripButton1.Text = "Annuler";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.Annul_toolStripButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance4.BackColor = System.Drawing.Color.SpringGreen;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.Appearance = appearance4;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.date_naiss_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.date_perm_ultraMaskedEdit);
            this.ultraGroupBox2.Controls.Add(this.par_1_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.lieu_perm_1_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.num_perm_1_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.lieu_naiss_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.prenom_1_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.nom_1_ultraTextEditor);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            appearance5.BackColor = System.Drawing.Color.Black;
            appearance5.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance5;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 135);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(422, 292);
            this.ultraGroupBox2.TabIndex = 11;
            this.ultraGroupBox2.Text = "Conducteur principal";
            // 
            // date_naiss_ultraMaskedEdit
            // 
            appearance6.BackColor = System.Drawing.Color.Black;
            appearance6.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.White;
            this.date_naiss_ultraMaskedEdit.Appearance = appearance6;
            this.date_naiss_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.date_naiss_ultraMaskedEdit.InputMask = "{date}";
            this.date_naiss_ultraMaskedEdit.Location = new System.Drawing.Point(181, 97);
            this.date_naiss_ultraMaskedEdit.Name = "date_naiss_ultraMaskedEdit";
            this.date_naiss_ultraMaskedEdit.Size = new System.Drawing.Size(225, 29);
            this.date_naiss_ultraMaskedEdit.TabIndex = 14;
            this.date_naiss_ultraMaskedEdit.Text = "//";
            this.date_naiss_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_naiss_ultraMaskedEdit_KeyDown);
            this.date_naiss_ultraMaskedEdit.Leave += new System.EventHandler(this.date_naiss_ultraMaskedEdit_Leave);
            // 
            // date_perm_ultraMaskedEdit
            // 
            appearance7.BackColor = System.Drawing.Color.Black;
            appearance7.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            this.date_perm_ultraMaskedEdit.Appearance = appearance7;
            this.date_perm_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.date_perm_ultraMaskedEdit.InputMask = "{date}";
            this.date_perm_ultraMaskedEdit.Location = new System.Drawing.Point(120, 190);
            this.date_perm_ultraMaskedEdit.Name = "date_perm_ultraMaskedEdit";
            this.date_perm_ultraMaskedEdit.Size = new System.Drawing.Size(286, 29);
            this.date_perm_ultraMaskedEdit.TabIndex = 17;
            this.date_perm_ultraMaskedEdit.Text = "//";
            this.date_perm_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_perm_ultraMaskedEdit_KeyDown);
            this.date_perm_ultraMaskedEdit.Leave += new System.EventHandler(this.date_perm_ultraMaskedEdit_Leave);
            // 
            // par_1_ultraTextEditor
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Black;
            appearance8.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.BackColorDisabled = System.Drawing.Color.Black;
            appearance8.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance8.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.par_1_ultraTextEditor.Appearance = appearance8;
            this.par_1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.par_1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.par_1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.par_1_ultraTextEditor.Location = new System.Drawing.Point(63, 253);
            this.par_1_ultraTextEditor.MaxLength = 20;
            this.par_1_ultraTextEditor.Name = "par_1_ultraTextEditor";
            appearance9.BackColor = System.Drawing.Color.Black;
            appearance9.BackColor2 = System.Drawing.Color.Black;
            appearance9.BackColorDisabled = System.Drawing.Color.Black;
            this.par_1_ultraTextEditor.NullTextAppearance = appearance9;
            this.par_1_ultraTextEditor.Size = new System.Drawing.Size(343, 29);
            this.par_1_ultraTextEditor.TabIndex = 19;
            this.par_1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.par_1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.par_1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.par_1_ultraTextEditor_KeyDown);
            // 
            // lieu_perm_1_ultraTextEditor
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Black;
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance10.BackColorDisabled = System.Drawing.Color.Black;
            appearance10.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance10.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.lieu_perm_1_ultraTextEditor.Appearance = appearance10;
            this.lieu_perm_1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.lieu_perm_1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lieu_perm_1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lieu_perm_1_ultraTextEditor.Location = new System.Drawing.Point(63, 222);
            this.lieu_perm_1_ultraTextEditor.MaxLength = 20;
            this.lieu_perm_1_ultraTextEditor.Name = "lieu_perm_1_ultraTextEditor";
            appearance11.BackColor = System.Drawing.Color.Black;
            appearance11.BackColor2 = System.Drawing.Color.Black;
            appearance11.BackColorDisabled = System.Drawing.Color.Black;
            this.lieu_perm_1_ultraTextEditor.NullTextAppearance = appearance11;
            this.lieu_perm_1_ultraTextEditor.Size = new System.Drawing.Size(343, 29);
            this.lieu_perm_1_ultraTextEditor.TabIndex = 18;
            this.lieu_perm_1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.lieu_perm_1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.lieu_perm_1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lieu_perm_1_ultraTextEditor_KeyDown);
            // 
            // num_perm_1_ultraTextEditor
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Black;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance12.BackColorDisabled = System.Drawing.Color.Black;
            appearance12.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance12.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.num_perm_1_ultraTextEditor.Appearance = appearance12;
            this.num_perm_1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.num_perm_1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.num_perm_1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.num_perm_1_ultraTextEditor.Location = new System.Drawing.Point(120, 160);
            this.num_perm_1_ultraTextEditor.MaxLength = 15;
            this.num_perm_1_ultraTextEditor.Name = "num_perm_1_ultraTextEditor";
            appearance13.BackColor = System.Drawing.Color.Black;
            appearance13.BackColor2 = System.Drawing.Color.Black;
            appearance13.BackColorDisabled = System.Drawing.Color.Black;
            this.num_perm_1_ultraTextEditor.NullTextAppearance = appearance13;
            this.num_perm_1_ultraTextEditor.Size = new System.Drawing.Size(286, 29);
            this.num_perm_1_ultraTextEditor.TabIndex = 16;
            this.num_perm_1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.num_perm_1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.num_perm_1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_perm_1_ultraTextEditor_KeyDown);
            this.num_perm_1_ultraTextEditor.Leave += new System.EventHandler(this.num_perm_1_ultraTextEditor_Leave);
            // 
            // lieu_naiss_ultraTextEditor
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Black;
            appearance14.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.BackColorDisabled = System.Drawing.Color.Black;
            appearance14.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance14.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.lieu_naiss_ultraTextEditor.Appearance = appearance14;
            this.lieu_naiss_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.lieu_naiss_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lieu_naiss_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lieu_naiss_ultraTextEditor.Location = new System.Drawing.Point(181, 129);
            this.lieu_naiss_ultraTextEditor.MaxLength = 20;
            this.lieu_naiss_ultraTextEditor.Name = "lieu_naiss_ultraTextEditor";
            appearance15.BackColor = System.Drawing.Color.Black;
            appearance15.BackColor2 = System.Drawing.Color.Black;
            appearance15.BackColorDisabled = System.Drawing.Color.Black;
            this.lieu_naiss_ultraTextEditor.NullTextAppearance = appearance15;
            this.lieu_naiss_ultraTextEditor.Size = new System.Drawing.Size(225, 29);
            this.lieu_naiss_ultraTextEditor.TabIndex = 15;
            this.lieu_naiss_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.lieu_naiss_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.lieu_naiss_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lieu_naiss_ultraTextEditor_KeyDown);
            // 
            // prenom_1_ultraTextEditor
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Black;
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance16.BackColorDisabled = System.Drawing.Color.Black;
            appearance16.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance16.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.prenom_1_ultraTextEditor.Appearance = appearance16;
            this.prenom_1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.prenom_1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.prenom_1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prenom_1_ultraTextEditor.Location = new System.Drawing.Point(115, 67);
            this.prenom_1_ultraTextEditor.MaxLength = 40;
            this.prenom_1_ultraTextEditor.Name = "prenom_1_ultraTextEditor";
            appearance17.BackColor = System.Drawing.Color.Black;
            appearance17.BackColor2 = System.Drawing.Color.Black;
            appearance17.BackColorDisabled = System.Drawing.Color.Black;
            this.prenom_1_ultraTextEditor.NullTextAppearance = appearance17;
            this.prenom_1_ultraTextEditor.Size = new System.Drawing.Size(291, 29);
            this.prenom_1_ultraTextEditor.TabIndex = 13;
            this.prenom_1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.prenom_1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.prenom_1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prenom_1_ultraTextEditor_KeyDown);
            this.prenom_1_ultraTextEditor.Leave += new System.EventHandler(this.prenom_1_ultraTextEditor_Leave);
            // 
            // nom_1_ultraTextEditor
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Black;
            appearance18.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance18.BackColorDisabled = System.Drawing.Color.Black;
            appearance18.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance18.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.nom_1_ultraTextEditor.Appearance = appearance18;
            this.nom_1_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.nom_1_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.nom_1_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nom_1_ultraTextEditor.Location = new System.Drawing.Point(115, 36);
            this.nom_1_ultraTextEditor.MaxLength = 40;
            this.nom_1_ultraTextEditor.Name = "nom_1_ultraTextEditor";
            appearance19.BackColor = System.Drawing.Color.Black;
            appearance19.BackColor2 = System.Drawing.Color.Black;
            appearance19.BackColorDisabled = System.Drawing.Color.Black;
            this.nom_1_ultraTextEditor.NullTextAppearance = appearance19;
            this.nom_1_ultraTextEditor.Size = new System.Drawing.Size(291, 29);
            this.nom_1_ultraTextEditor.TabIndex = 12;
            this.nom_1_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.nom_1_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.nom_1_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_1_ultraTextEditor_KeyDown);
            this.nom_1_ultraTextEditor.Leave += new System.EventHandler(this.nom_1_ultraTextEditor_Leave);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(11, 225);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "A :";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(11, 256);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel7.TabIndex = 10;
            this.ultraLabel7.Text = "Par :";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel6.TabIndex = 9;
            this.ultraLabel6.Text = "Prénom :";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(11, 101);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Date de naissance :";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(11, 132);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Lieu de naissance :";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(11, 163);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel3.TabIndex = 6;
            this.ultraLabel3.Text = "Permis n° :";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(11, 194);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Délivré le :";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(11, 39);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Nom :";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.BackColor = System.Drawing.Color.SpringGreen;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox3.Appearance = appearance20;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.date_naiss_2_ultraMaskedEdit);
            this.ultraGroupBox3.Controls.Add(this.date_perm_2_ultraMaskedEdit);
            this.ultraGroupBox3.Controls.Add(this.par_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.lieu_perm_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.num_perm_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.lieu_naiss_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.prenom_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.nom_2_ultraTextEditor);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel16);
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance21;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopInsideBorder;
            this.ultraGroupBox3.Location = new System.Drawing.Point(458, 135);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(422, 292);
            this.ultraGroupBox3.TabIndex = 12;
            this.ultraGroupBox3.Text = "Conducteur secondaire";
            // 
            // date_naiss_2_ultraMaskedEdit
            // 
            appearance22.BackColor = System.Drawing.Color.Black;
            appearance22.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            this.date_naiss_2_ultraMaskedEdit.Appearance = appearance22;
            this.date_naiss_2_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.date_naiss_2_ultraMaskedEdit.InputMask = "{date}";
            this.date_naiss_2_ultraMaskedEdit.Location = new System.Drawing.Point(181, 97);
            this.date_naiss_2_ultraMaskedEdit.Name = "date_naiss_2_ultraMaskedEdit";
            this.date_naiss_2_ultraMaskedEdit.Size = new System.Drawing.Size(225, 29);
            this.date_naiss_2_ultraMaskedEdit.TabIndex = 22;
            this.date_naiss_2_ultraMaskedEdit.Text = "//";
            this.date_naiss_2_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_naiss_2_ultraMaskedEdit_KeyDown);
            this.date_naiss_2_ultraMaskedEdit.Leave += new System.EventHandler(this.date_naiss_2_ultraMaskedEdit_Leave);
            // 
            // date_perm_2_ultraMaskedEdit
            // 
            appearance23.BackColor = System.Drawing.Color.Black;
            appearance23.BackColor2 = System.Drawing.Color.SpringGreen;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.White;
            this.date_perm_2_ultraMaskedEdit.Appearance = appearance23;
            this.date_perm_2_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
            this.date_perm_2_ultraMaskedEdit.InputMask = "{date}";
            this.date_perm_2_ultraMaskedEdit.Location = new System.Drawing.Point(120, 190);
            this.date_perm_2_ultraMaskedEdit.Name = "date_perm_2_ultraMaskedEdit";
            this.date_perm_2_ultraMaskedEdit.Size = new System.Drawing.Size(286, 29);
            this.date_perm_2_ultraMaskedEdit.TabIndex = 25;
            this.date_perm_2_ultraMaskedEdit.Text = "//";
            this.date_perm_2_ultraMaskedEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_perm_2_ultraMaskedEdit_KeyDown);
            this.date_perm_2_ultraMaskedEdit.Leave += new System.EventHandler(this.date_perm_2_ultraMaskedEdit_Leave);
            // 
            // par_2_ultraTextEditor
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BackColor2 = System.Drawing.Color.Black;
            appearance24.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance24.BackColorDisabled = System.Drawing.Color.Black;
            appearance24.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance24.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance24.ForeColor = System.Drawing.Color.White;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            this.par_2_ultraTextEditor.Appearance = appearance24;
            this.par_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.par_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.par_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.par_2_ultraTextEditor.Location = new System.Drawing.Point(63, 253);
            this.par_2_ultraTextEditor.MaxLength = 20;
            this.par_2_ultraTextEditor.Name = "par_2_ultraTextEditor";
            appearance25.BackColor = System.Drawing.Color.Black;
            appearance25.BackColor2 = System.Drawing.Color.Black;
            appearance25.BackColorDisabled = System.Drawing.Color.Black;
            this.par_2_ultraTextEditor.NullTextAppearance = appearance25;
            this.par_2_ultraTextEditor.Size = new System.Drawing.Size(343, 29);
            this.par_2_ultraTextEditor.TabIndex = 27;
            this.par_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.par_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.par_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.par_2_ultraTextEditor_KeyDown);
            // 
            // lieu_perm_2_ultraTextEditor
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BackColor2 = System.Drawing.Color.Black;
            appearance26.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance26.BackColorDisabled = System.Drawing.Color.Black;
            appearance26.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance26.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            this.lieu_perm_2_ultraTextEditor.Appearance = appearance26;
            this.lieu_perm_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.lieu_perm_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lieu_perm_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lieu_perm_2_ultraTextEditor.Location = new System.Drawing.Point(63, 222);
            this.lieu_perm_2_ultraTextEditor.MaxLength = 20;
            this.lieu_perm_2_ultraTextEditor.Name = "lieu_perm_2_ultraTextEditor";
            appearance27.BackColor = System.Drawing.Color.Black;
            appearance27.BackColor2 = System.Drawing.Color.Black;
            appearance27.BackColorDisabled = System.Drawing.Color.Black;
            this.lieu_perm_2_ultraTextEditor.NullTextAppearance = appearance27;
            this.lieu_perm_2_ultraTextEditor.Size = new System.Drawing.Size(343, 29);
            this.lieu_perm_2_ultraTextEditor.TabIndex = 26;
            this.lieu_perm_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.lieu_perm_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.lieu_perm_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lieu_perm_2_ultraTextEditor_KeyDown);
            // 
            // num_perm_2_ultraTextEditor
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Black;
            appearance28.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance28.BackColorDisabled = System.Drawing.Color.Black;
            appearance28.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance28.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance28.ForeColor = System.Drawing.Color.White;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            this.num_perm_2_ultraTextEditor.Appearance = appearance28;
            this.num_perm_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.num_perm_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.num_perm_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.num_perm_2_ultraTextEditor.Location = new System.Drawing.Point(120, 160);
            this.num_perm_2_ultraTextEditor.MaxLength = 15;
            this.num_perm_2_ultraTextEditor.Name = "num_perm_2_ultraTextEditor";
            appearance29.BackColor = System.Drawing.Color.Black;
            appearance29.BackColor2 = System.Drawing.Color.Black;
            appearance29.BackColorDisabled = System.Drawing.Color.Black;
            this.num_perm_2_ultraTextEditor.NullTextAppearance = appearance29;
            this.num_perm_2_ultraTextEditor.Size = new System.Drawing.Size(286, 29);
            this.num_perm_2_ultraTextEditor.TabIndex = 24;
            this.num_perm_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.num_perm_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.num_perm_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.num_perm_2_ultraTextEditor_KeyDown);
            this.num_perm_2_ultraTextEditor.Leave += new System.EventHandler(this.num_perm_2_ultraTextEditor_Leave);
            // 
            // lieu_naiss_2_ultraTextEditor
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Black;
            appearance30.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance30.BackColorDisabled = System.Drawing.Color.Black;
            appearance30.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance30.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance30.ForeColor = System.Drawing.Color.White;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            this.lieu_naiss_2_ultraTextEditor.Appearance = appearance30;
            this.lieu_naiss_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.lieu_naiss_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.lieu_naiss_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.lieu_naiss_2_ultraTextEditor.Location = new System.Drawing.Point(181, 129);
            this.lieu_naiss_2_ultraTextEditor.MaxLength = 20;
            this.lieu_naiss_2_ultraTextEditor.Name = "lieu_naiss_2_ultraTextEditor";
            appearance31.BackColor = System.Drawing.Color.Black;
            appearance31.BackColor2 = System.Drawing.Color.Black;
            appearance31.BackColorDisabled = System.Drawing.Color.Black;
            this.lieu_naiss_2_ultraTextEditor.NullTextAppearance = appearance31;
            this.lieu_naiss_2_ultraTextEditor.Size = new System.Drawing.Size(225, 29);
            this.lieu_naiss_2_ultraTextEditor.TabIndex = 23;
            this.lieu_naiss_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.lieu_naiss_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.lieu_naiss_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lieu_naiss_2_ultraTextEditor_KeyDown);
            // 
            // prenom_2_ultraTextEditor
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Black;
            appearance32.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance32.BackColorDisabled = System.Drawing.Color.Black;
            appearance32.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance32.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance32.ForeColor = System.Drawing.Color.White;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            this.prenom_2_ultraTextEditor.Appearance = appearance32;
            this.prenom_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.prenom_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.prenom_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.prenom_2_ultraTextEditor.Location = new System.Drawing.Point(115, 67);
            this.prenom_2_ultraTextEditor.MaxLength = 40;
            this.prenom_2_ultraTextEditor.Name = "prenom_2_ultraTextEditor";
            appearance33.BackColor = System.Drawing.Color.Black;
            appearance33.BackColor2 = System.Drawing.Color.Black;
            appearance33.BackColorDisabled = System.Drawing.Color.Black;
            this.prenom_2_ultraTextEditor.NullTextAppearance = appearance33;
            this.prenom_2_ultraTextEditor.Size = new System.Drawing.Size(291, 29);
            this.prenom_2_ultraTextEditor.TabIndex = 21;
            this.prenom_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.prenom_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.prenom_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prenom_2_ultraTextEditor_KeyDown);
            this.prenom_2_ultraTextEditor.Leave += new System.EventHandler(this.prenom_2_ultraTextEditor_Leave);
            // 
            // nom_2_ultraTextEditor
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Black;
            appearance34.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance34.BackColorDisabled = System.Drawing.Color.Black;
            appearance34.BackColorDisabled2 = System.Drawing.Color.Black;
            appearance34.BackHatchStyle = Infragistics.Win.BackHatchStyle.None;
            appearance34.ForeColor = System.Drawing.Color.White;
            appearance34.ForeColorDisabled = System.Drawing.Color.Black;
            this.nom_2_ultraTextEditor.Appearance = appearance34;
            this.nom_2_ultraTextEditor.BackColor = System.Drawing.Color.Transparent;
            this.nom_2_ultraTextEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.nom_2_ultraTextEditor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nom_2_ultraTextEditor.Location = new System.Drawing.Point(115, 36);
            this.nom_2_ultraTextEditor.MaxLength = 40;
            this.nom_2_ultraTextEditor.Name = "nom_2_ultraTextEditor";
            appearance35.BackColor = System.Drawing.Color.Black;
            appearance35.BackColor2 = System.Drawing.Color.Black;
            appearance35.BackColorDisabled = System.Drawing.Color.Black;
            this.nom_2_ultraTextEditor.NullTextAppearance = appearance35;
            this.nom_2_ultraTextEditor.Size = new System.Drawing.Size(291, 29);
            this.nom_2_ultraTextEditor.TabIndex = 20;
            this.nom_2_ultraTextEditor.AfterEnterEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterEnterEditMode);
            this.nom_2_ultraTextEditor.AfterExitEditMode += new System.EventHandler(this.nom_ultraTextEditor1_AfterExitEditMode);
            this.nom_2_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_2_ultraTextEditor_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(11, 225);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel9.TabIndex = 11;
            this.ultraLabel9.Text = "A :";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(11, 256);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel10.TabIndex = 10;
            this.ultraLabel10.Text = "Par :";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(11, 70);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(89, 23);
            this.ultraLabel11.TabIndex = 9;
            this.ultraLabel11.Text = "Prénom :";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(11, 101);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel12.TabIndex = 8;
            this.ultraLabel12.Text = "Date de naissance :";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(11, 132);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(179, 23);
            this.ultraLabel13.TabIndex = 7;
            this.ultraLabel13.Text = "Lieu de naissance :";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(11, 163);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel14.TabIndex = 6;
            this.ultraLabel14.Text = "Permis n° :";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(11, 194);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(103, 23);
            this.ultraLabel15.TabIndex = 5;
            this.ultraLabel15.Text = "Délivré le :";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(11, 39);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel16.TabIndex = 4;
            this.ultraLabel16.Text = "Nom :";
            // 
            // Form_conducteur
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(892, 434);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Form_conducteur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Contrat ( étape 1 : Sélection du véhicule et conducteurs )";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.km_dep_ultraNumericEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.livre_ultraCheckEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.par_1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_perm_1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perm_1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_naiss_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_1_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.par_2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_perm_2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_perm_2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lieu_naiss_2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_2_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nom_2_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor par_1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lieu_perm_1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_perm_1_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lieu_naiss_ultraTextEditor;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_naiss_ultraMaskedEdit;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_perm_ultraMaskedEdit;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_naiss_2_ultraMaskedEdit;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit date_perm_2_ultraMaskedEdit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor par_2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lieu_perm_2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor num_perm_2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lieu_naiss_2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor prenom_2_ultraTextEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor nom_2_ultraTextEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor km_dep_ultraNumericEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor livre_ultraCheckEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private System.Windows.Forms.ToolStripButton continuer_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton annul_toolStripButton1;
        private System.Windows.Forms.ToolStripButton precedant_toolStripButton;
    }
}
