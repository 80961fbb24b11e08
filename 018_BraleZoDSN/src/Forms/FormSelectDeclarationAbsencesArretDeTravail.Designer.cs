namespace BraleZo.DSN.Forms
{
    partial class FormSelectDeclarationAbsencesArretDeTravail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectDeclarationAbsencesArretDeTravail));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblDateFinPrévisionnelle = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateDernierJourTravaille = new Infragistics.Win.Misc.UltraLabel();
            this.label_salarie = new Infragistics.Win.Misc.UltraLabel();
            this.label_elem_paye = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxAction = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAnnuler = new Infragistics.Win.Misc.UltraButton();
            this.btnValider = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpbxReprise = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxMotifReprise = new System.Windows.Forms.ComboBox();
            this.lblMotifReprise = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxSubrogation = new Infragistics.Win.Misc.UltraGroupBox();
            this.label6 = new Infragistics.Win.Misc.UltraLabel();
            this.label5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbxSubrogation = new System.Windows.Forms.ComboBox();
            this.label4 = new Infragistics.Win.Misc.UltraLabel();
            this.grpbxDatesArret = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpbxMotifArret = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbxMotifArret = new System.Windows.Forms.ComboBox();
            this.grpbxSalarie = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFinSubrogation_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDebutSubrogation_ultraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDateReprise_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.salarieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).BeginInit();
            this.grpbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxReprise)).BeginInit();
            this.grpbxReprise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSubrogation)).BeginInit();
            this.grpbxSubrogation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDatesArret)).BeginInit();
            this.grpbxDatesArret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxMotifArret)).BeginInit();
            this.grpbxMotifArret.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).BeginInit();
            this.grpbxSalarie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDernierJourTravail_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinSubrogation_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutSubrogation_ultraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateReprise_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDateFinPrévisionnelle
            // 
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateFinPrévisionnelle.Appearance = appearance1;
            this.lblDateFinPrévisionnelle.AutoSize = true;
            this.lblDateFinPrévisionnelle.Location = new System.Drawing.Point(408, 50);
            this.lblDateFinPrévisionnelle.Name = "lblDateFinPrévisionnelle";
            this.lblDateFinPrévisionnelle.Size = new System.Drawing.Size(207, 22);
            this.lblDateFinPrévisionnelle.TabIndex = 18;
            this.lblDateFinPrévisionnelle.Text = "Date de fin prévisionnelle:";
            this.toolTip1.SetToolTip(this.lblDateFinPrévisionnelle, "Date de fin prévisionnelle");
            // 
            // lblDateDernierJourTravaille
            // 
            appearance2.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblDateDernierJourTravaille.Appearance = appearance2;
            this.lblDateDernierJourTravaille.AutoSize = true;
            this.lblDateDernierJourTravaille.Location = new System.Drawing.Point(12, 50);
            this.lblDateDernierJourTravaille.Name = "lblDateDernierJourTravaille";
            this.lblDateDernierJourTravaille.Size = new System.Drawing.Size(231, 22);
            this.lblDateDernierJourTravaille.TabIndex = 17;
            this.lblDateDernierJourTravaille.Text = "Date du dernier jour travaillé:";
            this.toolTip1.SetToolTip(this.lblDateDernierJourTravaille, "Date du dernier jour travaillé");
            // 
            // label_salarie
            // 
            appearance3.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.label_salarie.Appearance = appearance3;
            this.label_salarie.AutoSize = true;
            this.label_salarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_salarie.Location = new System.Drawing.Point(3, 14);
            this.label_salarie.Name = "label_salarie";
            this.label_salarie.Padding = new System.Drawing.Size(20, 0);
            this.label_salarie.Size = new System.Drawing.Size(223, 24);
            this.label_salarie.TabIndex = 21;
            this.label_salarie.Text = "Nom/pénom salarié";
            this.toolTip1.SetToolTip(this.label_salarie, "Nom et prénom du salarié correspondant");
            // 
            // label_elem_paye
            // 
            appearance4.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.label_elem_paye.Appearance = appearance4;
            this.label_elem_paye.AutoSize = true;
            this.label_elem_paye.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_elem_paye.Location = new System.Drawing.Point(3, 49);
            this.label_elem_paye.Name = "label_elem_paye";
            this.label_elem_paye.Padding = new System.Drawing.Size(20, 0);
            this.label_elem_paye.Size = new System.Drawing.Size(159, 22);
            this.label_elem_paye.TabIndex = 22;
            this.label_elem_paye.Text = "Lib elem paye";
            this.toolTip1.SetToolTip(this.label_elem_paye, "Date du dernier jour travaillé");
            // 
            // grpbxAction
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.ContentAreaAppearance = appearance5;
            this.grpbxAction.Controls.Add(this.btnAnnuler);
            this.grpbxAction.Controls.Add(this.btnValider);
            this.grpbxAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            this.grpbxAction.HeaderAppearance = appearance6;
            this.grpbxAction.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxAction.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxAction.Location = new System.Drawing.Point(0, 340);
            this.grpbxAction.Name = "grpbxAction";
            this.grpbxAction.Size = new System.Drawing.Size(1010, 88);
            this.grpbxAction.TabIndex = 29;
            this.grpbxAction.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Location = new System.Drawing.Point(702, 33);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(128, 31);
            this.btnAnnuler.TabIndex = 2;
            this.btnAnnuler.TabStop = false;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(869, 33);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(128, 31);
            this.btnValider.TabIndex = 0;
            this.btnValider.TabStop = false;
            this.btnValider.Text = "Valider";
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.grpbxAction);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxReprise);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxSubrogation);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxDatesArret);
            this.splitContainer1.Panel2.Controls.Add(this.grpbxMotifArret);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(1010, 520);
            this.splitContainer1.SplitterDistance = 85;
            this.splitContainer1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance7;
            this.ultraGroupBox1.Controls.Add(this.label_elem_paye);
            this.ultraGroupBox1.Controls.Add(this.label_salarie);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance8;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1010, 85);
            this.ultraGroupBox1.TabIndex = 40;
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // grpbxReprise
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance9.BorderColor = System.Drawing.Color.White;
            appearance9.BorderColor2 = System.Drawing.Color.White;
            this.grpbxReprise.ContentAreaAppearance = appearance9;
            this.grpbxReprise.Controls.Add(this.dtpDateReprise_ultraDateTimeEditor1);
            this.grpbxReprise.Controls.Add(this.label3);
            this.grpbxReprise.Controls.Add(this.cmbxMotifReprise);
            this.grpbxReprise.Controls.Add(this.lblMotifReprise);
            this.grpbxReprise.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxReprise.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance10.BorderColor = System.Drawing.Color.White;
            appearance10.BorderColor2 = System.Drawing.Color.White;
            this.grpbxReprise.HeaderAppearance = appearance10;
            this.grpbxReprise.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxReprise.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxReprise.Location = new System.Drawing.Point(0, 263);
            this.grpbxReprise.Name = "grpbxReprise";
            this.grpbxReprise.Size = new System.Drawing.Size(1010, 77);
            this.grpbxReprise.TabIndex = 41;
            this.grpbxReprise.Text = "Reprise";
            this.grpbxReprise.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // label3
            // 
            appearance11.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.label3.Appearance = appearance11;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(512, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date de la reprise :";
            // 
            // cmbxMotifReprise
            // 
            this.cmbxMotifReprise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMotifReprise.Location = new System.Drawing.Point(131, 43);
            this.cmbxMotifReprise.Name = "cmbxMotifReprise";
            this.cmbxMotifReprise.Size = new System.Drawing.Size(375, 28);
            this.cmbxMotifReprise.TabIndex = 1;
            this.cmbxMotifReprise.SelectedIndexChanged += new System.EventHandler(this.cmbxMotifReprise_SelectedIndexChanged);
            // 
            // lblMotifReprise
            // 
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.lblMotifReprise.Appearance = appearance12;
            this.lblMotifReprise.AutoSize = true;
            this.lblMotifReprise.Location = new System.Drawing.Point(6, 46);
            this.lblMotifReprise.Name = "lblMotifReprise";
            this.lblMotifReprise.Size = new System.Drawing.Size(119, 22);
            this.lblMotifReprise.TabIndex = 0;
            this.lblMotifReprise.Text = "Motif Reprise :";
            // 
            // grpbxSubrogation
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            appearance13.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSubrogation.ContentAreaAppearance = appearance13;
            this.grpbxSubrogation.Controls.Add(this.dtpDebutSubrogation_ultraDateTimeEditor);
            this.grpbxSubrogation.Controls.Add(this.dtpFinSubrogation_ultraDateTimeEditor1);
            this.grpbxSubrogation.Controls.Add(this.label6);
            this.grpbxSubrogation.Controls.Add(this.label5);
            this.grpbxSubrogation.Controls.Add(this.cmbxSubrogation);
            this.grpbxSubrogation.Controls.Add(this.label4);
            this.grpbxSubrogation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxSubrogation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance14.BorderColor = System.Drawing.Color.White;
            appearance14.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSubrogation.HeaderAppearance = appearance14;
            this.grpbxSubrogation.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxSubrogation.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxSubrogation.Location = new System.Drawing.Point(0, 167);
            this.grpbxSubrogation.Name = "grpbxSubrogation";
            this.grpbxSubrogation.Size = new System.Drawing.Size(1010, 96);
            this.grpbxSubrogation.TabIndex = 40;
            this.grpbxSubrogation.Text = "Subrogation";
            this.grpbxSubrogation.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // label6
            // 
            appearance15.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.label6.Appearance = appearance15;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(417, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 22);
            this.label6.TabIndex = 4;
            this.label6.Text = "Fin :";
            // 
            // label5
            // 
            appearance16.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.label5.Appearance = appearance16;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Début:";
            // 
            // cmbxSubrogation
            // 
            this.cmbxSubrogation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxSubrogation.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.cmbxSubrogation.Location = new System.Drawing.Point(113, 50);
            this.cmbxSubrogation.Name = "cmbxSubrogation";
            this.cmbxSubrogation.Size = new System.Drawing.Size(73, 28);
            this.cmbxSubrogation.TabIndex = 1;
            this.cmbxSubrogation.SelectedIndexChanged += new System.EventHandler(this.cmbxSubrogation_SelectedIndexChanged);
            // 
            // label4
            // 
            appearance17.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.label4.Appearance = appearance17;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 22);
            this.label4.TabIndex = 0;
            this.label4.Text = "Subrogation :";
            // 
            // grpbxDatesArret
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance18.BorderColor = System.Drawing.Color.White;
            appearance18.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDatesArret.ContentAreaAppearance = appearance18;
            this.grpbxDatesArret.Controls.Add(this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1);
            this.grpbxDatesArret.Controls.Add(this.dtpDateDernierJourTravail_ultraDateTimeEditor2);
            this.grpbxDatesArret.Controls.Add(this.lblDateFinPrévisionnelle);
            this.grpbxDatesArret.Controls.Add(this.lblDateDernierJourTravaille);
            this.grpbxDatesArret.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxDatesArret.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor2 = System.Drawing.Color.White;
            this.grpbxDatesArret.HeaderAppearance = appearance19;
            this.grpbxDatesArret.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxDatesArret.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxDatesArret.Location = new System.Drawing.Point(0, 70);
            this.grpbxDatesArret.Name = "grpbxDatesArret";
            this.grpbxDatesArret.Size = new System.Drawing.Size(1010, 97);
            this.grpbxDatesArret.TabIndex = 38;
            this.grpbxDatesArret.Text = "Dates";
            this.grpbxDatesArret.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // grpbxMotifArret
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance20.BorderColor = System.Drawing.Color.White;
            appearance20.BorderColor2 = System.Drawing.Color.White;
            this.grpbxMotifArret.ContentAreaAppearance = appearance20;
            this.grpbxMotifArret.Controls.Add(this.cmbxMotifArret);
            this.grpbxMotifArret.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxMotifArret.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance21.BorderColor = System.Drawing.Color.White;
            appearance21.BorderColor2 = System.Drawing.Color.White;
            this.grpbxMotifArret.HeaderAppearance = appearance21;
            this.grpbxMotifArret.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxMotifArret.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxMotifArret.Location = new System.Drawing.Point(0, 0);
            this.grpbxMotifArret.Name = "grpbxMotifArret";
            this.grpbxMotifArret.Size = new System.Drawing.Size(1010, 70);
            this.grpbxMotifArret.TabIndex = 39;
            this.grpbxMotifArret.Text = "Motif de l'arrêt";
            this.grpbxMotifArret.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // cmbxMotifArret
            // 
            this.cmbxMotifArret.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbxMotifArret.Location = new System.Drawing.Point(12, 38);
            this.cmbxMotifArret.Name = "cmbxMotifArret";
            this.cmbxMotifArret.Size = new System.Drawing.Size(603, 28);
            this.cmbxMotifArret.TabIndex = 9;
            // 
            // grpbxSalarie
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            appearance22.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance22.BorderColor = System.Drawing.Color.White;
            appearance22.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance = appearance22;
            this.grpbxSalarie.Controls.Add(this.splitContainer1);
            this.grpbxSalarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSalarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance23.BorderColor = System.Drawing.Color.White;
            appearance23.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance = appearance23;
            this.grpbxSalarie.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.grpbxSalarie.Location = new System.Drawing.Point(0, 0);
            this.grpbxSalarie.Name = "grpbxSalarie";
            this.grpbxSalarie.Size = new System.Drawing.Size(1016, 523);
            this.grpbxSalarie.TabIndex = 31;
            this.grpbxSalarie.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // dtpDateDernierJourTravail_ultraDateTimeEditor2
            // 
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Location = new System.Drawing.Point(238, 45);
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Name = "dtpDateDernierJourTravail_ultraDateTimeEditor2";
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.TabIndex = 20;
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Click += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            this.dtpDateDernierJourTravail_ultraDateTimeEditor2.Enter += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            // 
            // dtpDateFinPrévisionnelle_ultraDateTimeEditor1
            // 
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Location = new System.Drawing.Point(612, 45);
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Name = "dtpDateFinPrévisionnelle_ultraDateTimeEditor1";
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.TabIndex = 21;
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Click += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1.Enter += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            // 
            // dtpFinSubrogation_ultraDateTimeEditor1
            // 
            this.dtpFinSubrogation_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpFinSubrogation_ultraDateTimeEditor1.Location = new System.Drawing.Point(463, 49);
            this.dtpFinSubrogation_ultraDateTimeEditor1.Name = "dtpFinSubrogation_ultraDateTimeEditor1";
            this.dtpFinSubrogation_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.dtpFinSubrogation_ultraDateTimeEditor1.TabIndex = 22;
            this.dtpFinSubrogation_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpFinSubrogation_ultraDateTimeEditor1.Click += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            this.dtpFinSubrogation_ultraDateTimeEditor1.Enter += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            // 
            // dtpDebutSubrogation_ultraDateTimeEditor
            // 
            this.dtpDebutSubrogation_ultraDateTimeEditor.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDebutSubrogation_ultraDateTimeEditor.Location = new System.Drawing.Point(273, 50);
            this.dtpDebutSubrogation_ultraDateTimeEditor.Name = "dtpDebutSubrogation_ultraDateTimeEditor";
            this.dtpDebutSubrogation_ultraDateTimeEditor.Size = new System.Drawing.Size(124, 29);
            this.dtpDebutSubrogation_ultraDateTimeEditor.TabIndex = 23;
            this.dtpDebutSubrogation_ultraDateTimeEditor.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDebutSubrogation_ultraDateTimeEditor.Click += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            this.dtpDebutSubrogation_ultraDateTimeEditor.Enter += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            // 
            // dtpDateReprise_ultraDateTimeEditor1
            // 
            this.dtpDateReprise_ultraDateTimeEditor1.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateReprise_ultraDateTimeEditor1.Location = new System.Drawing.Point(671, 41);
            this.dtpDateReprise_ultraDateTimeEditor1.Name = "dtpDateReprise_ultraDateTimeEditor1";
            this.dtpDateReprise_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.dtpDateReprise_ultraDateTimeEditor1.TabIndex = 23;
            this.dtpDateReprise_ultraDateTimeEditor1.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.dtpDateReprise_ultraDateTimeEditor1.Click += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            this.dtpDateReprise_ultraDateTimeEditor1.Enter += new System.EventHandler(this.dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter);
            // 
            // salarieBindingSource
            // 
            this.salarieBindingSource.DataSource = typeof(BraleZo.DSN.DAL.SalarieArretReprise);
            // 
            // FormSelectDeclarationAbsencesArretDeTravail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1016, 523);
            this.Controls.Add(this.grpbxSalarie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSelectDeclarationAbsencesArretDeTravail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veuillez indiquer les informations de l'arret de travail";
            this.Load += new System.EventHandler(this.FormSelectDeclarationAbsencesArretDeTravai_Load);
            this.Shown += new System.EventHandler(this.FormSelectDeclarationAbsencesArretDeTravail_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxAction)).EndInit();
            this.grpbxAction.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxReprise)).EndInit();
            this.grpbxReprise.ResumeLayout(false);
            this.grpbxReprise.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSubrogation)).EndInit();
            this.grpbxSubrogation.ResumeLayout(false);
            this.grpbxSubrogation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxDatesArret)).EndInit();
            this.grpbxDatesArret.ResumeLayout(false);
            this.grpbxDatesArret.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxMotifArret)).EndInit();
            this.grpbxMotifArret.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).EndInit();
            this.grpbxSalarie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateDernierJourTravail_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateFinPrévisionnelle_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFinSubrogation_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDebutSubrogation_ultraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateReprise_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salarieBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxAction;
        private Infragistics.Win.Misc.UltraButton btnValider;
        private System.Windows.Forms.BindingSource salarieBindingSource;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox grpbxDatesArret;
        private Infragistics.Win.Misc.UltraLabel lblDateFinPrévisionnelle;
        private Infragistics.Win.Misc.UltraLabel lblDateDernierJourTravaille;
        private Infragistics.Win.Misc.UltraGroupBox grpbxSalarie;
        private Infragistics.Win.Misc.UltraGroupBox grpbxReprise;
        private Infragistics.Win.Misc.UltraLabel label3;
        private System.Windows.Forms.ComboBox cmbxMotifReprise;
        private Infragistics.Win.Misc.UltraLabel lblMotifReprise;
        private Infragistics.Win.Misc.UltraGroupBox grpbxSubrogation;
        private Infragistics.Win.Misc.UltraLabel label6;
        private Infragistics.Win.Misc.UltraLabel label5;
        private System.Windows.Forms.ComboBox cmbxSubrogation;
        private Infragistics.Win.Misc.UltraLabel label4;
        private Infragistics.Win.Misc.UltraGroupBox grpbxMotifArret;
        private System.Windows.Forms.ComboBox cmbxMotifArret;
        private Infragistics.Win.Misc.UltraButton btnAnnuler;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel label_elem_paye;
        private Infragistics.Win.Misc.UltraLabel label_salarie;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateDernierJourTravail_ultraDateTimeEditor2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateFinPrévisionnelle_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDateReprise_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDebutSubrogation_ultraDateTimeEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFinSubrogation_ultraDateTimeEditor1;
    }
}
