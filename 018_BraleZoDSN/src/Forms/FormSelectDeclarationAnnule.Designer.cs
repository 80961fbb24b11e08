namespace BraleZo.DSN.Forms
{
    partial class FormSelectDeclarationAnnule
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DsnDeclaration", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Depot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Siret");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature_Declaration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature_Declaration_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type_Declaration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type_Declaration_Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeEnvoiFichier");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CodeEnvoiFichierDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateHeureDepot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateEnregistrement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("iD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Numero_Ordre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date_Envoi_DSN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Numero_Fraction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date_Mois_Principal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id_Flux");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bilan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Siren");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nic_Siege");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nic_Affectation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Matricule_Salarie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date_Arret_Travail");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date_Reprise_Travail");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelectDeclarationAnnule));
            this.grpbxSalarie = new Infragistics.Win.Misc.UltraGroupBox();
            this.AnnuleRemplaceGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.Annuler_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ConfirmerultraButton = new Infragistics.Win.Misc.UltraButton();
            this.AnnuleRemplace_NumOrdre_textBox = new System.Windows.Forms.TextBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dsnDeclarationUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsnDeclarationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSN_DeclarationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AnnuleRemplace_DateFichier_DatePicker = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).BeginInit();
            this.grpbxSalarie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplaceGroupBox)).BeginInit();
            this.AnnuleRemplaceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsnDeclarationUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsnDeclarationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_DeclarationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplace_DateFichier_DatePicker)).BeginInit();
            this.SuspendLayout();
            // 
            // grpbxSalarie
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.ContentAreaAppearance = appearance1;
            this.grpbxSalarie.Controls.Add(this.AnnuleRemplaceGroupBox);
            this.grpbxSalarie.Controls.Add(this.dsnDeclarationUltraGrid);
            this.grpbxSalarie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpbxSalarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.grpbxSalarie.HeaderAppearance = appearance2;
            this.grpbxSalarie.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxSalarie.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxSalarie.Location = new System.Drawing.Point(0, 0);
            this.grpbxSalarie.Name = "grpbxSalarie";
            this.grpbxSalarie.Size = new System.Drawing.Size(1076, 351);
            this.grpbxSalarie.TabIndex = 1;
            this.grpbxSalarie.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // AnnuleRemplaceGroupBox
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.AnnuleRemplaceGroupBox.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.BackColorDisabled2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.AnnuleRemplaceGroupBox.ContentAreaAppearance = appearance4;
            this.AnnuleRemplaceGroupBox.Controls.Add(this.AnnuleRemplace_DateFichier_DatePicker);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.Annuler_ultraButton);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.ConfirmerultraButton);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.AnnuleRemplace_NumOrdre_textBox);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.ultraLabel3);
            this.AnnuleRemplaceGroupBox.Controls.Add(this.ultraLabel2);
            this.AnnuleRemplaceGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.AnnuleRemplaceGroupBox.Location = new System.Drawing.Point(3, 275);
            this.AnnuleRemplaceGroupBox.Name = "AnnuleRemplaceGroupBox";
            this.AnnuleRemplaceGroupBox.Size = new System.Drawing.Size(1070, 73);
            this.AnnuleRemplaceGroupBox.TabIndex = 1;
            this.AnnuleRemplaceGroupBox.Text = "Annule et Remplace Manuel";
            // 
            // Annuler_ultraButton
            // 
            this.Annuler_ultraButton.Location = new System.Drawing.Point(674, 22);
            this.Annuler_ultraButton.Name = "Annuler_ultraButton";
            this.Annuler_ultraButton.Size = new System.Drawing.Size(169, 33);
            this.Annuler_ultraButton.TabIndex = 13;
            this.Annuler_ultraButton.Text = "Annuler";
            this.Annuler_ultraButton.Click += new System.EventHandler(this.Annuler_ultraButton_Click);
            // 
            // ConfirmerultraButton
            // 
            this.ConfirmerultraButton.Location = new System.Drawing.Point(864, 22);
            this.ConfirmerultraButton.Name = "ConfirmerultraButton";
            this.ConfirmerultraButton.Size = new System.Drawing.Size(171, 33);
            this.ConfirmerultraButton.TabIndex = 12;
            this.ConfirmerultraButton.Text = "Confirmer";
            this.ConfirmerultraButton.Click += new System.EventHandler(this.ConfirmerultraButton_Click);
            // 
            // AnnuleRemplace_NumOrdre_textBox
            // 
            this.AnnuleRemplace_NumOrdre_textBox.Location = new System.Drawing.Point(143, 28);
            this.AnnuleRemplace_NumOrdre_textBox.Name = "AnnuleRemplace_NumOrdre_textBox";
            this.AnnuleRemplace_NumOrdre_textBox.Size = new System.Drawing.Size(136, 27);
            this.AnnuleRemplace_NumOrdre_textBox.TabIndex = 11;
            // 
            // ultraLabel3
            // 
            appearance5.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(307, 33);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(110, 22);
            this.ultraLabel3.TabIndex = 9;
            this.ultraLabel3.Text = "Date Fichier :";
            // 
            // ultraLabel2
            // 
            appearance6.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(18, 33);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(127, 22);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Numéro Ordre :";
            // 
            // dsnDeclarationUltraGrid
            // 
            this.dsnDeclarationUltraGrid.DataSource = this.dsnDeclarationBindingSource;
            this.dsnDeclarationUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 19;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 12;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Nature Déclaration";
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Width = 184;
            ultraGridColumn5.Header.VisiblePosition = 8;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Type Déclaration";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 168;
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Code Envoi Fichier";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 183;
            ultraGridColumn9.Header.Caption = "Date Heure Dépot";
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 192;
            ultraGridColumn11.Header.VisiblePosition = 14;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 166;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "Date Mois Principal";
            ultraGridColumn15.Header.VisiblePosition = 10;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 159;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 16;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 17;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 18;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Matricule Salarié";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 156;
            ultraGridColumn22.Header.Caption = "Date Arrêt de Travail";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Date Reprise de Travail";
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ultraGridBand1.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.dsnDeclarationUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.dsnDeclarationUltraGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.dsnDeclarationUltraGrid.Location = new System.Drawing.Point(3, 11);
            this.dsnDeclarationUltraGrid.Name = "dsnDeclarationUltraGrid";
            this.dsnDeclarationUltraGrid.Size = new System.Drawing.Size(1070, 266);
            this.dsnDeclarationUltraGrid.TabIndex = 0;
            this.dsnDeclarationUltraGrid.Text = "Liste des déclarations à annuler";
            this.dsnDeclarationUltraGrid.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.dsnDeclarationUltraGrid_BeforeRowActivate);
            this.dsnDeclarationUltraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dsnDeclarationUltraGrid_DoubleClickRow);
            // 
            // dsnDeclarationBindingSource
            // 
            this.dsnDeclarationBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DsnDeclaration);
            // 
            // dSN_DeclarationBindingSource
            // 
            this.dSN_DeclarationBindingSource.DataSource = typeof(BraleZo.DSN.DAL.DSN_Declaration);
            // 
            // AnnuleRemplace_DateFichier_DatePicker
            // 
            this.AnnuleRemplace_DateFichier_DatePicker.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.AnnuleRemplace_DateFichier_DatePicker.Location = new System.Drawing.Point(423, 28);
            this.AnnuleRemplace_DateFichier_DatePicker.Name = "AnnuleRemplace_DateFichier_DatePicker";
            this.AnnuleRemplace_DateFichier_DatePicker.Size = new System.Drawing.Size(124, 29);
            this.AnnuleRemplace_DateFichier_DatePicker.TabIndex = 21;
            this.AnnuleRemplace_DateFichier_DatePicker.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // FormSelectDeclarationAnnule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1076, 351);
            this.Controls.Add(this.grpbxSalarie);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSelectDeclarationAnnule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ecran de sélection de la déclaration à annuler";
            this.Load += new System.EventHandler(this.FormSelectDeclarationAnnule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpbxSalarie)).EndInit();
            this.grpbxSalarie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplaceGroupBox)).EndInit();
            this.AnnuleRemplaceGroupBox.ResumeLayout(false);
            this.AnnuleRemplaceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsnDeclarationUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsnDeclarationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSN_DeclarationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnnuleRemplace_DateFichier_DatePicker)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox grpbxSalarie;
        private System.Windows.Forms.BindingSource dSN_DeclarationBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid dsnDeclarationUltraGrid;
        private System.Windows.Forms.BindingSource dsnDeclarationBindingSource;
        private Infragistics.Win.Misc.UltraGroupBox AnnuleRemplaceGroupBox;
        private Infragistics.Win.Misc.UltraButton ConfirmerultraButton;
        private System.Windows.Forms.TextBox AnnuleRemplace_NumOrdre_textBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton Annuler_ultraButton;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AnnuleRemplace_DateFichier_DatePicker;
    }
}
