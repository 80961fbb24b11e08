namespace BraleZo.DSN.Retour
{
    partial class FrmListRetour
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListRetour));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Flux", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Retours");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Retours", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Publication");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Production");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateProduction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatePublication");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Nature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LegacyNature");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Statut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Url");
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Retours");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Publication");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Production");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateProduction");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DatePublication");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Nature");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LegacyNature");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Statut");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            this.toolStripMenu = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.gen_toolstripButton = new System.Windows.Forms.ToolStripButton();
            this.grpbxPeriode = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdListRetour = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.dteFinPeriode = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteDebutPeriode = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.fluxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.retoursBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPeriode)).BeginInit();
            this.grpbxPeriode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListRetour)).BeginInit();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFinPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDebutPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retoursBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripMenu
            // 
            this.toolStripMenu.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.enr_toolStripButton,
            this.gen_toolstripButton});
            this.toolStripMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMenu.Name = "toolStripMenu";
            this.toolStripMenu.Size = new System.Drawing.Size(1252, 25);
            this.toolStripMenu.TabIndex = 62;
            this.toolStripMenu.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            // 
            // gen_toolstripButton
            // 
            this.gen_toolstripButton.Image = ((System.Drawing.Image)(resources.GetObject("gen_toolstripButton.Image")));
            this.gen_toolstripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gen_toolstripButton.Name = "gen_toolstripButton";
            this.gen_toolstripButton.Size = new System.Drawing.Size(155, 22);
            this.gen_toolstripButton.Text = "Générer fichier DSN";
            this.gen_toolstripButton.Visible = false;
            this.gen_toolstripButton.Click += new System.EventHandler(this.gen_toolstripButton_Click);
            // 
            // grpbxPeriode
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPeriode.ContentAreaAppearance = appearance1;
            this.grpbxPeriode.Controls.Add(this.grdListRetour);
            this.grpbxPeriode.Controls.Add(this.periode_panel);
            this.grpbxPeriode.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbxPeriode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.grpbxPeriode.HeaderAppearance = appearance2;
            this.grpbxPeriode.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.grpbxPeriode.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.grpbxPeriode.Location = new System.Drawing.Point(0, 25);
            this.grpbxPeriode.Name = "grpbxPeriode";
            this.grpbxPeriode.Size = new System.Drawing.Size(1252, 478);
            this.grpbxPeriode.TabIndex = 63;
            this.grpbxPeriode.Text = "CHOIX DE LA PERIODE";
            this.grpbxPeriode.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.VisualStudio2005;
            // 
            // grdListRetour
            // 
            this.grdListRetour.DataSource = this.retoursBindingSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Publication";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Nature ";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn8.Width = 300;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.grdListRetour.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdListRetour.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdListRetour.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdListRetour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListRetour.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F);
            this.grdListRetour.Location = new System.Drawing.Point(3, 71);
            this.grdListRetour.Name = "grdListRetour";
            this.grdListRetour.Size = new System.Drawing.Size(1246, 404);
            this.grdListRetour.TabIndex = 8;
            this.grdListRetour.Text = "Liste des retours";
            this.grdListRetour.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdListRetour_ClickCellButton);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.dteFinPeriode);
            this.periode_panel.Controls.Add(this.dteDebutPeriode);
            this.periode_panel.Controls.Add(this.ok_date_ultraButton1);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.periode_panel.Location = new System.Drawing.Point(3, 35);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(1246, 36);
            this.periode_panel.TabIndex = 6;
            // 
            // dteFinPeriode
            // 
            this.dteFinPeriode.DateTime = new System.DateTime(2015, 11, 30, 0, 0, 0, 0);
            this.dteFinPeriode.Location = new System.Drawing.Point(281, 5);
            this.dteFinPeriode.Name = "dteFinPeriode";
            this.dteFinPeriode.Size = new System.Drawing.Size(125, 29);
            this.dteFinPeriode.TabIndex = 3;
            this.dteFinPeriode.Value = new System.DateTime(2015, 11, 30, 0, 0, 0, 0);
            // 
            // dteDebutPeriode
            // 
            this.dteDebutPeriode.DateTime = new System.DateTime(2015, 11, 30, 0, 0, 0, 0);
            this.dteDebutPeriode.Location = new System.Drawing.Point(104, 5);
            this.dteDebutPeriode.Name = "dteDebutPeriode";
            this.dteDebutPeriode.Size = new System.Drawing.Size(121, 29);
            this.dteDebutPeriode.TabIndex = 2;
            this.dteDebutPeriode.Value = new System.DateTime(2015, 11, 30, 0, 0, 0, 0);
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(412, 5);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 7;
            this.ok_date_ultraButton1.Text = "Ok";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.ok_date_ultraButton1_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(248, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            // 
            // fluxBindingSource
            // 
            this.fluxBindingSource.DataSource = this.retoursBindingSource;
            this.fluxBindingSource.DataMember = "Flux";
            // 
            // ultraDataSource1
            // 
            ultraDataColumn3.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(BraleZo.DSN.Classe.C_Enum.ENatureRetour);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn9});
            this.ultraDataSource1.Band.Key = "Flux";
            // 
            // retoursBindingSource
            // 
            this.retoursBindingSource.DataSource = typeof(Retours);
            // 
            // FrmListRetour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1252, 499);
            this.Controls.Add(this.grpbxPeriode);
            this.Controls.Add(this.toolStripMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmListRetour";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Liste des retours";
            this.Load += new System.EventHandler(this.FrmListRetour_Load);
            this.toolStripMenu.ResumeLayout(false);
            this.toolStripMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpbxPeriode)).EndInit();
            this.grpbxPeriode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListRetour)).EndInit();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteFinPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDebutPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retoursBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripMenu;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        protected internal System.Windows.Forms.ToolStripButton gen_toolstripButton;
        private Infragistics.Win.Misc.UltraGroupBox grpbxPeriode;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteFinPeriode;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteDebutPeriode;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdListRetour;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.BindingSource retoursBindingSource;
        private System.Windows.Forms.BindingSource fluxBindingSource;
    }
}
