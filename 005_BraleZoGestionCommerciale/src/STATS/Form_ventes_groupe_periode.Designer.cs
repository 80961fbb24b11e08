namespace BraleZo.GestionCommerciale.STATS
{
    partial class Form_ventes_groupe_periode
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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_groupe", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("groupe_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("famille_ref_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC", 0);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taux_marge", 2);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Taux_marque", 3);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_ca", 4);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 5);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille_ref_groupe", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TVA");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC", 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 1);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_marge", 2);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_marque", 3);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pourc_ca", 4);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 5);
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
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.to_marque_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.marge_ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.tva_ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ttc_ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ht_ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.rev_ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ventegroupeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ventefamilleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vente_familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_familleTableAdapter();
            this.vente_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_articleTableAdapter();
            this.vente_groupeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_groupeTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dt_agence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ventegroupeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventefamilleBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ventegroupeBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "GROUPE";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn3.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance6;
            ultraGridColumn3.Format = "### ### ###.##";
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(96, 0);
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Format = "### ### ###.##";
            ultraGridColumn5.Header.Caption = "Revient";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(90, 0);
            ultraGridColumn7.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn7.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance9;
            ultraGridColumn7.Format = "### ### ###.##";
            ultraGridColumn7.Header.Caption = "Ventes HT";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Format = "0.00";
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 12;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance11;
            ultraGridColumn11.DataType = typeof(double);
            ultraGridColumn11.Format = "### ### ###.##";
            ultraGridColumn11.Formula = "[HT] +  [TVA]";
            ultraGridColumn11.Header.Caption = "Mt. TTC";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn12.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance12;
            ultraGridColumn12.DataType = typeof(double);
            ultraGridColumn12.Format = "0.00";
            ultraGridColumn12.Formula = "round([HT] -  [pruht],2,0)";
            ultraGridColumn12.Header.VisiblePosition = 7;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 0);
            ultraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn13.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance13;
            ultraGridColumn13.DataType = typeof(double);
            ultraGridColumn13.Format = "0.00";
            ultraGridColumn13.Formula = "round([Marge] * 100/ [pruht],2,0)";
            ultraGridColumn13.Header.Caption = "% Marge";
            ultraGridColumn13.Header.ToolTipText = "marge*100/Cout de revient";
            ultraGridColumn13.Header.VisiblePosition = 8;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(97, 0);
            ultraGridColumn14.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance14;
            ultraGridColumn14.DataType = typeof(double);
            ultraGridColumn14.Format = "0.00";
            ultraGridColumn14.Formula = "round([Marge] * 100 / [HT],2,0)";
            ultraGridColumn14.Header.Caption = "% Marque";
            ultraGridColumn14.Header.ToolTipText = "Marge*100/Ventes";
            ultraGridColumn14.Header.VisiblePosition = 9;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 0);
            ultraGridColumn14.Width = 116;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance15;
            ultraGridColumn19.DataType = typeof(double);
            ultraGridColumn19.Format = "0.00";
            ultraGridColumn19.Header.Caption = "% CA";
            ultraGridColumn19.Header.VisiblePosition = 10;
            ultraGridColumn19.Width = 90;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance16;
            ultraGridColumn20.DataType = typeof(decimal);
            ultraGridColumn20.Format = "0.00";
            ultraGridColumn20.Formula = "[HT] /  [pruht]";
            ultraGridColumn20.Header.VisiblePosition = 11;
            ultraGridColumn20.Width = 82;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "FAMILLE";
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance17;
            ultraGridColumn24.Header.Caption = "Qté";
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Width = 78;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance18;
            ultraGridColumn25.Header.Caption = "Revient";
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Width = 89;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance19;
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Width = 116;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance20;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 74;
            appearance21.TextHAlignAsString = "Right";
            ultraGridColumn28.CellAppearance = appearance21;
            ultraGridColumn28.DataType = typeof(decimal);
            ultraGridColumn28.Formula = "[HT] +  [TVA]";
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn28.Width = 117;
            appearance22.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance22;
            ultraGridColumn29.DataType = typeof(decimal);
            ultraGridColumn29.Formula = "[HT] -  [pruht]";
            ultraGridColumn29.Header.VisiblePosition = 8;
            ultraGridColumn29.Width = 87;
            appearance23.TextHAlignAsString = "Right";
            ultraGridColumn30.CellAppearance = appearance23;
            ultraGridColumn30.DataType = typeof(decimal);
            ultraGridColumn30.Formula = "round( [Marge] *100/ [pruht] ,2)";
            ultraGridColumn30.Header.Caption = "% Marge";
            ultraGridColumn30.Header.VisiblePosition = 9;
            ultraGridColumn30.Width = 96;
            appearance24.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance24;
            ultraGridColumn31.DataType = typeof(decimal);
            ultraGridColumn31.Formula = "round( [Marge] *100/ [HT] ,2)";
            ultraGridColumn31.Header.Caption = "% Marque";
            ultraGridColumn31.Header.VisiblePosition = 10;
            ultraGridColumn31.Width = 105;
            appearance25.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance25;
            ultraGridColumn32.DataType = typeof(decimal);
            ultraGridColumn32.Header.Caption = "% CA";
            ultraGridColumn32.Header.VisiblePosition = 11;
            ultraGridColumn32.Width = 90;
            appearance26.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance26;
            ultraGridColumn33.DataType = typeof(decimal);
            ultraGridColumn33.Formula = "round([HT]/[pruht],2)";
            ultraGridColumn33.Header.VisiblePosition = 12;
            ultraGridColumn33.Width = 81;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance28;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Left";
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance32;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance33;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(2, 2);
            this.ultraGrid1.Size = new System.Drawing.Size(980, 466);
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ultraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.ultraGrid1_AfterRowsDeleted);
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Size = new System.Drawing.Size(988, 80);
            // 
            // valid_period_ultraButton1
            // 
            this.valid_period_ultraButton1.Click += new System.EventHandler(this.valid_period_ultraButton1_Click);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 110);
            this.ultraGroupBox4.Size = new System.Drawing.Size(988, 504);
            // 
            // ultraGroupBox3
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance34.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance34;
            this.ultraGroupBox3.Controls.Add(this.to_marque_ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.marge_ultraLabel13);
            this.ultraGroupBox3.Controls.Add(this.tva_ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ttc_ultraLabel11);
            this.ultraGroupBox3.Controls.Add(this.ht_ultraLabel10);
            this.ultraGroupBox3.Controls.Add(this.rev_ultraLabel9);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(1500, 40);
            this.ultraGroupBox3.TabIndex = 47;
            // 
            // to_marque_ultraLabel9
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.to_marque_ultraLabel9.Appearance = appearance35;
            this.to_marque_ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.to_marque_ultraLabel9.Location = new System.Drawing.Point(1199, 9);
            this.to_marque_ultraLabel9.Name = "to_marque_ultraLabel9";
            this.to_marque_ultraLabel9.Size = new System.Drawing.Size(80, 23);
            this.to_marque_ultraLabel9.TabIndex = 12;
            this.to_marque_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel10
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance36;
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(975, 9);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(220, 23);
            this.ultraLabel10.TabIndex = 11;
            this.ultraLabel10.Text = " % MARQUE (Marge/CA HT) :";
            // 
            // marge_ultraLabel13
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.marge_ultraLabel13.Appearance = appearance37;
            this.marge_ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marge_ultraLabel13.Location = new System.Drawing.Point(873, 9);
            this.marge_ultraLabel13.Name = "marge_ultraLabel13";
            this.marge_ultraLabel13.Size = new System.Drawing.Size(110, 23);
            this.marge_ultraLabel13.TabIndex = 10;
            this.marge_ultraLabel13.Text = "0,00";
            this.marge_ultraLabel13.Click += new System.EventHandler(this.marge_ultraLabel13_Click);
            // 
            // tva_ultraLabel12
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.tva_ultraLabel12.Appearance = appearance38;
            this.tva_ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tva_ultraLabel12.Location = new System.Drawing.Point(705, 9);
            this.tva_ultraLabel12.Name = "tva_ultraLabel12";
            this.tva_ultraLabel12.Size = new System.Drawing.Size(90, 23);
            this.tva_ultraLabel12.TabIndex = 9;
            this.tva_ultraLabel12.Text = "0,00";
            // 
            // ttc_ultraLabel11
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            this.ttc_ultraLabel11.Appearance = appearance39;
            this.ttc_ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ttc_ultraLabel11.Location = new System.Drawing.Point(518, 9);
            this.ttc_ultraLabel11.Name = "ttc_ultraLabel11";
            this.ttc_ultraLabel11.Size = new System.Drawing.Size(140, 23);
            this.ttc_ultraLabel11.TabIndex = 8;
            this.ttc_ultraLabel11.Text = "0,00";
            // 
            // ht_ultraLabel10
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.ht_ultraLabel10.Appearance = appearance40;
            this.ht_ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ht_ultraLabel10.Location = new System.Drawing.Point(329, 9);
            this.ht_ultraLabel10.Name = "ht_ultraLabel10";
            this.ht_ultraLabel10.Size = new System.Drawing.Size(140, 23);
            this.ht_ultraLabel10.TabIndex = 7;
            this.ht_ultraLabel10.Text = "0,00";
            // 
            // rev_ultraLabel9
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.rev_ultraLabel9.Appearance = appearance41;
            this.rev_ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rev_ultraLabel9.Location = new System.Drawing.Point(147, 9);
            this.rev_ultraLabel9.Name = "rev_ultraLabel9";
            this.rev_ultraLabel9.Size = new System.Drawing.Size(140, 23);
            this.rev_ultraLabel9.TabIndex = 6;
            this.rev_ultraLabel9.Text = "0,00";
            // 
            // ultraLabel8
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance42;
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(68, 9);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "REVIENT :";
            // 
            // ultraLabel7
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance43;
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(797, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel7.TabIndex = 4;
            this.ultraLabel7.Text = "MARGE :";
            // 
            // ultraLabel6
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance44;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(664, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel6.TabIndex = 3;
            this.ultraLabel6.Text = "TVA :";
            // 
            // ultraLabel5
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance45;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(475, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "TTC :";
            // 
            // ultraLabel4
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance46;
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(295, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(40, 23);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "HT :";
            // 
            // ultraLabel3
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance47;
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "TOTAL";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(2, 614);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(988, 50);
            this.ultraPanel1.TabIndex = 52;
            this.ultraPanel1.AutoScroll = true;
            // 
            // ventegroupeBindingSource
            // 
            this.ventegroupeBindingSource.DataMember = "vente_groupe";
            this.ventegroupeBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ventefamilleBindingSource
            // 
            this.ventefamilleBindingSource.DataMember = "vente_famille";
            this.ventefamilleBindingSource.DataSource = this.gestion_comm;
            // 
            // vente_familleTableAdapter
            // 
            this.vente_familleTableAdapter.ClearBeforeFill = true;
            // 
            // vente_articleTableAdapter1
            // 
            this.vente_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // vente_groupeTableAdapter
            // 
            this.vente_groupeTableAdapter.ClearBeforeFill = true;
            // 
            // Form_ventes_groupe_periode
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "Form_ventes_groupe_periode";
            this.Text = "VENTES / GROUPE / PERIODE";
            this.Load += new System.EventHandler(this.Form_ventes_famille_periode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_ventes_famille_periode_KeyDown);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dt_agence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ventegroupeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventefamilleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_familleTableAdapter vente_familleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_articleTableAdapter vente_articleTableAdapter1;
        private System.Windows.Forms.BindingSource ventefamilleBindingSource;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel rev_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel marge_ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel tva_ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ttc_ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ht_ultraLabel10;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel to_marque_ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private System.Windows.Forms.BindingSource ventegroupeBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vente_groupeTableAdapter vente_groupeTableAdapter;
    }
}
