#region

using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.DataSet_statsTableAdapters;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using Infragistics.Win;
using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_vente_heure : Form
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode required pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance11 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(Form_vente_heure));
            var appearance26 = new Infragistics.Win.Appearance();
            var appearance30 = new Infragistics.Win.Appearance();
            var appearance28 = new Infragistics.Win.Appearance();
            var appearance29 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance24 = new Infragistics.Win.Appearance();
            var appearance25 = new Infragistics.Win.Appearance();
            var appearance31 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new UltraGridBand("Band 0", -1);
            var ultraGridColumn1 = new UltraGridColumn("heure");
            var ultraGridColumn2 = new UltraGridColumn("min", 0);
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var ultraDataColumn1 = new UltraDataColumn("heure");
            var appearance27 = new Infragistics.Win.Appearance();
            var appearance32 = new Infragistics.Win.Appearance();
            var appearance33 = new Infragistics.Win.Appearance();
            var appearance22 = new Infragistics.Win.Appearance();
            var appearance23 = new Infragistics.Win.Appearance();
            var ultraGridBand2 = new UltraGridBand("plages_stat_horaires", -1);
            var ultraGridColumn3 = new UltraGridColumn("psh_id");
            var ultraGridColumn4 = new UltraGridColumn("psh_libelle");
            var ultraGridColumn67 = new UltraGridColumn("plage_stath_detail_ref_pages_stats");
            var ultraGridBand3 = new UltraGridBand("plage_stath_detail_ref_pages_stats", 0);
            var ultraGridColumn5 = new UltraGridColumn("pshd_id");
            var ultraGridColumn68 = new UltraGridColumn("psh_heure");
            var ultraGridColumn71 = new UltraGridColumn("psh_min");
            var appearance35 = new Infragistics.Win.Appearance();
            var ultraDataColumn2 = new UltraDataColumn("nb");
            ultraGroupBox4 = new UltraGroupBox();
            qte_checkBox1 = new CheckBox();
            agence_panel = new Panel();
            agence_comboBox1 = new ComboBox();
            agenceBindingSource = new BindingSource(components);
            gestion_comm = new gestion_comm();
            ultraLabel4 = new UltraLabel();
            fam_panel1 = new Panel();
            fam_comboBox1 = new ComboBox();
            familleBindingSource = new BindingSource(components);
            ultraLabel2 = new UltraLabel();
            valid_ultraButton1 = new UltraButton();
            fin_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            deb_ultraDateTimeEditor1 = new UltraDateTimeEditor();
            ultraLabel3 = new UltraLabel();
            stats_comboBox1 = new ComboBox();
            ultraLabel1 = new UltraLabel();
            ultraGroupBox2 = new UltraGroupBox();
            titre_ultraLabel1 = new UltraLabel();
            ultraGrid = new UltraGrid();
            ultraGroupBox1 = new UltraGroupBox();
            tranches_ultraGrid1 = new UltraGrid();
            ultraDataSource1 = new UltraDataSource(components);
            panel1 = new Panel();
            remove_ultraButton2 = new UltraButton();
            add_ultraButton1 = new UltraButton();
            toolStrip2 = new ToolStrip();
            impr_toolStripButton1 = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
            enr_toolStripSeparator1 = new ToolStripSeparator();
            enr_toolStripButton2 = new ToolStripButton();
            ultraGridExcelExporter1 = new UltraGridExcelExporter(components);
            ultraGridPrintDocument1 = new UltraGridPrintDocument(components);
            folderBrowserDialog1 = new FolderBrowserDialog();
            familleTableAdapter = new familleTableAdapter();
            agenceTableAdapter = new agenceTableAdapter();
            splitContainer1 = new SplitContainer();
            splitContainer2 = new SplitContainer();
            ultraGroupBox3 = new UltraGroupBox();
            model_ultraGrid1 = new UltraGrid();
            plagesstathorairesBindingSource = new BindingSource(components);
            dataSet_stats = new DataSet_stats();
            lib_panel2 = new Panel();
            ultraButton1 = new UltraButton();
            lib_ultraTextEditor1 = new UltraTextEditor();
            plages_stat_horairesTableAdapter = new plages_stat_horairesTableAdapter();
            ultraDataSource2 = new UltraDataSource(components);
            ((ISupportInitialize)(ultraGroupBox4)).BeginInit();
            ultraGroupBox4.SuspendLayout();
            agence_panel.SuspendLayout();
            ((ISupportInitialize)(agenceBindingSource)).BeginInit();
            ((ISupportInitialize)(gestion_comm)).BeginInit();
            fam_panel1.SuspendLayout();
            ((ISupportInitialize)(familleBindingSource)).BeginInit();
            ((ISupportInitialize)(fin_ultraDateTimeEditor1)).BeginInit();
            ((ISupportInitialize)(deb_ultraDateTimeEditor1)).BeginInit();
            ((ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)(ultraGrid)).BeginInit();
            ((ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(tranches_ultraGrid1)).BeginInit();
            ((ISupportInitialize)(ultraDataSource1)).BeginInit();
            panel1.SuspendLayout();
            toolStrip2.SuspendLayout();
            ((ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)(ultraGroupBox3)).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((ISupportInitialize)(model_ultraGrid1)).BeginInit();
            ((ISupportInitialize)(plagesstathorairesBindingSource)).BeginInit();
            ((ISupportInitialize)(dataSet_stats)).BeginInit();
            lib_panel2.SuspendLayout();
            ((ISupportInitialize)(lib_ultraTextEditor1)).BeginInit();
            ((ISupportInitialize)(ultraDataSource2)).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            appearance17.BackColor = Color.White;
            appearance17.BackColor2 = Color.DodgerBlue;
            appearance17.BackGradientStyle = GradientStyle.Elliptical;
            appearance17.BorderColor = Color.White;
            ultraGroupBox4.ContentAreaAppearance = appearance17;
            ultraGroupBox4.Controls.Add(qte_checkBox1);
            ultraGroupBox4.Controls.Add(agence_panel);
            ultraGroupBox4.Controls.Add(fam_panel1);
            ultraGroupBox4.Controls.Add(valid_ultraButton1);
            ultraGroupBox4.Controls.Add(fin_ultraDateTimeEditor1);
            ultraGroupBox4.Controls.Add(deb_ultraDateTimeEditor1);
            ultraGroupBox4.Controls.Add(ultraLabel3);
            ultraGroupBox4.Controls.Add(stats_comboBox1);
            ultraGroupBox4.Controls.Add(ultraLabel1);
            ultraGroupBox4.Dock = DockStyle.Top;
            ultraGroupBox4.Location = new Point(0, 0);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new Size(834, 113);
            ultraGroupBox4.TabIndex = 55;
            // 
            // qte_checkBox1
            // 
            qte_checkBox1.AutoSize = true;
            qte_checkBox1.BackColor = Color.Transparent;
            qte_checkBox1.Location = new Point(265, 45);
            qte_checkBox1.Name = "qte_checkBox1";
            qte_checkBox1.Size = new Size(110, 24);
            qte_checkBox1.TabIndex = 58;
            qte_checkBox1.Text = "Quantités ?";
            qte_checkBox1.UseVisualStyleBackColor = false;
            qte_checkBox1.Visible = false;
            qte_checkBox1.CheckedChanged += Qte_checkBox1_CheckedChanged;
            // 
            // agence_panel
            // 
            agence_panel.BackColor = Color.Transparent;
            agence_panel.Controls.Add(agence_comboBox1);
            agence_panel.Controls.Add(ultraLabel4);
            agence_panel.Location = new Point(416, 42);
            agence_panel.Name = "agence_panel";
            agence_panel.Size = new Size(418, 30);
            agence_panel.TabIndex = 57;
            agence_panel.Visible = false;
            // 
            // agence_comboBox1
            // 
            agence_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            agence_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            agence_comboBox1.DataSource = agenceBindingSource;
            agence_comboBox1.DisplayMember = "ag_nom_courant";
            agence_comboBox1.FormattingEnabled = true;
            agence_comboBox1.Location = new Point(104, 1);
            agence_comboBox1.Name = "agence_comboBox1";
            agence_comboBox1.Size = new Size(302, 28);
            agence_comboBox1.TabIndex = 51;
            agence_comboBox1.ValueMember = "ag_id";
            // 
            // agenceBindingSource
            // 
            agenceBindingSource.DataMember = "agence";
            agenceBindingSource.DataSource = gestion_comm;
            // 
            // gestion_comm
            // 
            gestion_comm.DataSetName = "gestion_comm";
            gestion_comm.EnforceConstraints = false;
            gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel4
            // 
            appearance26.BackColor = Color.Transparent;
            ultraLabel4.Appearance = appearance26;
            ultraLabel4.Location = new Point(36, 4);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(74, 23);
            ultraLabel4.TabIndex = 50;
            ultraLabel4.Text = "Agence :";
            // 
            // fam_panel1
            // 
            fam_panel1.BackColor = Color.Transparent;
            fam_panel1.Controls.Add(fam_comboBox1);
            fam_panel1.Controls.Add(ultraLabel2);
            fam_panel1.Location = new Point(416, 3);
            fam_panel1.Name = "fam_panel1";
            fam_panel1.Size = new Size(418, 39);
            fam_panel1.TabIndex = 56;
            fam_panel1.Visible = false;
            // 
            // fam_comboBox1
            // 
            fam_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            fam_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            fam_comboBox1.DataSource = familleBindingSource;
            fam_comboBox1.DisplayMember = "fam_libelle";
            fam_comboBox1.FormattingEnabled = true;
            fam_comboBox1.Location = new Point(104, 7);
            fam_comboBox1.Name = "fam_comboBox1";
            fam_comboBox1.Size = new Size(302, 28);
            fam_comboBox1.TabIndex = 51;
            fam_comboBox1.ValueMember = "fam_id";
            fam_comboBox1.SelectedIndexChanged += Fam_comboBox1_SelectedIndexChanged;
            // 
            // familleBindingSource
            // 
            familleBindingSource.DataMember = "famille";
            familleBindingSource.DataSource = gestion_comm;
            // 
            // ultraLabel2
            // 
            appearance28.BackColor = Color.Transparent;
            ultraLabel2.Appearance = appearance28;
            ultraLabel2.Location = new Point(36, 10);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(74, 23);
            ultraLabel2.TabIndex = 50;
            ultraLabel2.Text = "Famille :";
            // 
            // valid_ultraButton1
            // 
            appearance29.Image = (Image)resources.GetObject("appearance4.Image");
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Right;
            valid_ultraButton1.Appearance = appearance29;
            valid_ultraButton1.Location = new Point(567, 79);
            valid_ultraButton1.Name = "valid_ultraButton1";
            valid_ultraButton1.Size = new Size(116, 28);
            valid_ultraButton1.TabIndex = 55;
            valid_ultraButton1.Text = "Valider";
            valid_ultraButton1.Click += Valid_ultraButton1_Click;
            // 
            // fin_ultraDateTimeEditor1
            // 
            fin_ultraDateTimeEditor1.Location = new Point(328, 79);
            fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            fin_ultraDateTimeEditor1.Size = new Size(127, 28);
            fin_ultraDateTimeEditor1.TabIndex = 54;
            fin_ultraDateTimeEditor1.KeyDown += Deb_ultraDateTimeEditor1_KeyDown;
            // 
            // deb_ultraDateTimeEditor1
            // 
            deb_ultraDateTimeEditor1.Location = new Point(175, 79);
            deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            deb_ultraDateTimeEditor1.Size = new Size(127, 28);
            deb_ultraDateTimeEditor1.TabIndex = 53;
            deb_ultraDateTimeEditor1.KeyDown += Deb_ultraDateTimeEditor1_KeyDown;
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = Color.Transparent;
            ultraLabel3.Appearance = appearance1;
            ultraLabel3.Location = new Point(6, 84);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(174, 23);
            ultraLabel3.TabIndex = 52;
            ultraLabel3.Text = "Période de référence :";
            // 
            // stats_comboBox1
            // 
            stats_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            stats_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            stats_comboBox1.DropDownWidth = 350;
            stats_comboBox1.FormattingEnabled = true;
            stats_comboBox1.Location = new Point(144, 10);
            stats_comboBox1.Name = "stats_comboBox1";
            stats_comboBox1.Size = new Size(265, 28);
            stats_comboBox1.TabIndex = 50;
            stats_comboBox1.SelectedIndexChanged += Stats_comboBox1_SelectedIndexChanged;
            stats_comboBox1.KeyDown += Stats_comboBox1_KeyDown;
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = Color.Transparent;
            ultraLabel1.Appearance = appearance2;
            ultraLabel1.Location = new Point(6, 13);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(145, 23);
            ultraLabel1.TabIndex = 49;
            ultraLabel1.Text = "Statistiques pour :";
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = Color.White;
            appearance3.BackColor2 = Color.DodgerBlue;
            appearance3.BackGradientStyle = GradientStyle.Elliptical;
            appearance3.BorderColor = Color.White;
            ultraGroupBox2.ContentAreaAppearance = appearance3;
            ultraGroupBox2.Controls.Add(titre_ultraLabel1);
            ultraGroupBox2.Controls.Add(ultraGrid);
            ultraGroupBox2.Dock = DockStyle.Fill;
            ultraGroupBox2.Location = new Point(0, 113);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(834, 522);
            ultraGroupBox2.TabIndex = 52;
            // 
            // titre_ultraLabel1
            // 
            titre_ultraLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            appearance7.BackColor = Color.Navy;
            appearance7.BackColor2 = Color.DodgerBlue;
            appearance7.BackGradientStyle = GradientStyle.BackwardDiagonal;
            appearance7.ForeColor = Color.White;
            appearance7.TextVAlignAsString = "Middle";
            titre_ultraLabel1.Appearance = appearance7;
            titre_ultraLabel1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            titre_ultraLabel1.Location = new Point(6, 6);
            titre_ultraLabel1.Name = "titre_ultraLabel1";
            titre_ultraLabel1.Size = new Size(822, 35);
            titre_ultraLabel1.TabIndex = 50;
            titre_ultraLabel1.Text = "VENTES TTC TOTALES / HEURES ";
            // 
            // ultraGrid
            // 
            ultraGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance9.BackColor = Color.Transparent;
            appearance9.BackColor2 = Color.Transparent;
            appearance9.BackGradientStyle = GradientStyle.Elliptical;
            appearance9.BorderColor = Color.White;
            appearance9.BorderColor2 = Color.White;
            appearance9.BorderColor3DBase = Color.White;
            ultraGrid.DisplayLayout.Appearance = appearance9;
            ultraGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance10.BackColor = Color.Transparent;
            ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance24.BackColor = Color.FromArgb(61, 149, 255);
            appearance24.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance24.BackGradientStyle = GradientStyle.Vertical;
            appearance24.ForeColor = Color.White;
            appearance24.TextHAlignAsString = "Left";
            appearance24.ThemedElementAlpha = Alpha.Transparent;
            ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            appearance25.BorderColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.Override.RowAppearance = appearance25;
            appearance31.BackColor = Color.FromArgb(61, 149, 255);
            appearance31.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance31.BackGradientStyle = GradientStyle.Vertical;
            ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            ultraGrid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ultraGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance13.BackColor = Color.FromArgb(129, 169, 226);
            appearance13.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance13.BackGradientStyle = GradientStyle.Vertical;
            appearance13.ForeColor = Color.Black;
            ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            ultraGrid.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ultraGrid.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            ultraGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ultraGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ultraGrid.Location = new Point(6, 47);
            ultraGrid.Name = "ultraGrid";
            ultraGrid.Size = new Size(822, 467);
            ultraGrid.TabIndex = 49;
            // 
            // ultraGroupBox1
            // 
            appearance11.BackColor = Color.White;
            appearance11.BackColor2 = Color.DodgerBlue;
            appearance11.BackGradientStyle = GradientStyle.Elliptical;
            appearance11.BorderColor = Color.White;
            ultraGroupBox1.ContentAreaAppearance = appearance11;
            ultraGroupBox1.Controls.Add(tranches_ultraGrid1);
            ultraGroupBox1.Controls.Add(panel1);
            ultraGroupBox1.Dock = DockStyle.Fill;
            appearance30.BackColor = Color.White;
            appearance30.BackColor2 = Color.DodgerBlue;
            appearance30.BackGradientStyle = GradientStyle.GlassTop37;
            appearance30.BorderColor = Color.White;
            appearance30.BorderColor2 = Color.White;
            appearance30.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance30;
            ultraGroupBox1.HeaderBorderStyle = UIElementBorderStyle.Rounded1;
            ultraGroupBox1.Location = new Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(146, 363);
            ultraGroupBox1.TabIndex = 53;
            ultraGroupBox1.Text = "Tranches Horaires";
            // 
            // tranches_ultraGrid1
            // 
            tranches_ultraGrid1.DataSource = ultraDataSource1;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = GradientStyle.Elliptical;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            tranches_ultraGrid1.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.Caption = "Heures";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 50;
            ultraGridColumn2.Header.Caption = "Min";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 38;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2 });
            tranches_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            tranches_ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            tranches_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance5.BackColor = Color.Transparent;
            tranches_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance18.BackColor = Color.FromArgb(61, 149, 255);
            appearance18.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance18.BackGradientStyle = GradientStyle.Vertical;
            appearance18.ForeColor = Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Alpha.Transparent;
            tranches_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance15.BorderColor = Color.FromArgb(1, 68, 208);
            tranches_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance15;
            appearance14.BackColor = Color.FromArgb(61, 149, 255);
            appearance14.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            tranches_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            tranches_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            tranches_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = Color.FromArgb(129, 169, 226);
            appearance16.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance16.BackGradientStyle = GradientStyle.Vertical;
            appearance16.ForeColor = Color.Black;
            tranches_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            tranches_ultraGrid1.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            tranches_ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            tranches_ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            tranches_ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            tranches_ultraGrid1.Dock = DockStyle.Fill;
            tranches_ultraGrid1.Location = new Point(3, 85);
            tranches_ultraGrid1.Name = "tranches_ultraGrid1";
            tranches_ultraGrid1.Size = new Size(140, 275);
            tranches_ultraGrid1.TabIndex = 50;
            tranches_ultraGrid1.BeforeRowsDeleted += Tranches_ultraGrid1_BeforeRowsDeleted;
            // 
            // ultraDataSource1
            // 
            ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn1 });
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(remove_ultraButton2);
            panel1.Controls.Add(add_ultraButton1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 45);
            panel1.Name = "panel1";
            panel1.Size = new Size(140, 40);
            panel1.TabIndex = 53;
            // 
            // remove_ultraButton2
            // 
            appearance27.Image = (Image)resources.GetObject("appearance22.Image");
            remove_ultraButton2.Appearance = appearance27;
            remove_ultraButton2.Location = new Point(57, 7);
            remove_ultraButton2.Name = "remove_ultraButton2";
            remove_ultraButton2.Size = new Size(26, 27);
            remove_ultraButton2.TabIndex = 52;
            remove_ultraButton2.Click += Remove_ultraButton2_Click;
            // 
            // add_ultraButton1
            // 
            appearance32.Image = (Image)resources.GetObject("appearance23.Image");
            add_ultraButton1.Appearance = appearance32;
            add_ultraButton1.Location = new Point(5, 7);
            add_ultraButton1.Name = "add_ultraButton1";
            add_ultraButton1.Size = new Size(26, 27);
            add_ultraButton1.TabIndex = 51;
            add_ultraButton1.Click += Add_ultraButton1_Click;
            // 
            // toolStrip2
            // 
            toolStrip2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            toolStrip2.Items.AddRange(new ToolStripItem[] { impr_toolStripButton1, toolStripButton1, enr_toolStripSeparator1, enr_toolStripButton2 });
            toolStrip2.Location = new Point(2, 2);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(988, 25);
            toolStrip2.TabIndex = 54;
            toolStrip2.Text = "toolStrip2";
            // 
            // impr_toolStripButton1
            // 
            impr_toolStripButton1.Image = (Image)resources.GetObject("impr_toolStripButton1.Image");
            impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            impr_toolStripButton1.Name = "impr_toolStripButton1";
            impr_toolStripButton1.Size = new Size(143, 22);
            impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            impr_toolStripButton1.Click += Impr_toolStripButton1_Click;
            // 
            // toolStripButton1
            // 
            toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageTransparentColor = Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new Size(210, 22);
            toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            toolStripButton1.Click += ToolStripButton1_Click;
            // 
            // enr_toolStripSeparator1
            // 
            enr_toolStripSeparator1.Name = "enr_toolStripSeparator1";
            enr_toolStripSeparator1.Size = new Size(6, 25);
            // 
            // enr_toolStripButton2
            // 
            enr_toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Text;
            enr_toolStripButton2.Image = (Image)resources.GetObject("enr_toolStripButton2.Image");
            enr_toolStripButton2.ImageTransparentColor = Color.Magenta;
            enr_toolStripButton2.Name = "enr_toolStripButton2";
            enr_toolStripButton2.Size = new Size(258, 22);
            enr_toolStripButton2.Text = "Enregistrer les plages horaires définies";
            enr_toolStripButton2.Click += Enr_toolStripButton2_Click;
            // 
            // ultraGridPrintDocument1
            // 
            ultraGridPrintDocument1.FitWidthToPages = 1;
            ultraGridPrintDocument1.Grid = ultraGrid;
            // 
            // familleTableAdapter
            // 
            familleTableAdapter.ClearBeforeFill = true;
            // 
            // agenceTableAdapter
            // 
            agenceTableAdapter.ClearBeforeFill = true;
            // 
            // splitContainer1
            // 
            splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(2, 27);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(ultraGroupBox2);
            splitContainer1.Panel1.Controls.Add(ultraGroupBox4);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new Size(988, 637);
            splitContainer1.SplitterDistance = 836;
            splitContainer1.TabIndex = 51;
            // 
            // splitContainer2
            // 
            splitContainer2.BorderStyle = BorderStyle.FixedSingle;
            splitContainer2.Dock = DockStyle.Fill;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(ultraGroupBox1);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(ultraGroupBox3);
            splitContainer2.Size = new Size(148, 637);
            splitContainer2.SplitterDistance = 365;
            splitContainer2.TabIndex = 54;
            // 
            // ultraGroupBox3
            // 
            appearance19.BackColor = Color.White;
            appearance19.BackColor2 = Color.DodgerBlue;
            appearance19.BackGradientStyle = GradientStyle.Elliptical;
            appearance19.BorderColor = Color.White;
            ultraGroupBox3.ContentAreaAppearance = appearance19;
            ultraGroupBox3.Controls.Add(model_ultraGrid1);
            ultraGroupBox3.Controls.Add(lib_panel2);
            ultraGroupBox3.Dock = DockStyle.Fill;
            appearance33.BackColor = Color.White;
            appearance33.BackColor2 = Color.DodgerBlue;
            appearance33.BackGradientStyle = GradientStyle.GlassTop37;
            appearance33.BorderColor = Color.White;
            appearance33.BorderColor2 = Color.White;
            appearance33.FontData.BoldAsString = "True";
            ultraGroupBox3.HeaderAppearance = appearance33;
            ultraGroupBox3.HeaderBorderStyle = UIElementBorderStyle.Rounded1;
            ultraGroupBox3.Location = new Point(0, 0);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new Size(146, 266);
            ultraGroupBox3.TabIndex = 54;
            ultraGroupBox3.Text = "Modèles";
            // 
            // model_ultraGrid1
            // 
            model_ultraGrid1.DataSource = plagesstathorairesBindingSource;
            appearance20.BackColor = Color.Transparent;
            appearance20.BackColor2 = Color.Transparent;
            appearance20.BackGradientStyle = GradientStyle.Elliptical;
            appearance20.BorderColor = Color.White;
            appearance20.BorderColor2 = Color.White;
            appearance20.BorderColor3DBase = Color.White;
            model_ultraGrid1.DisplayLayout.Appearance = appearance20;
            ultraGridColumn3.Header.Caption = "Id";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 30;
            ultraGridColumn4.Header.Caption = "LIBELLE";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 180;
            ultraGridColumn67.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn3, ultraGridColumn4, ultraGridColumn67 });
            ultraGridBand2.Indentation = 10;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn68.Header.Caption = "HEURE";
            ultraGridColumn68.Header.VisiblePosition = 1;
            ultraGridColumn68.Width = 40;
            ultraGridColumn71.Header.Caption = "MIN";
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn71.Width = 40;
            ultraGridBand3.Columns.AddRange(new object[] { ultraGridColumn5, ultraGridColumn68, ultraGridColumn71 });
            ultraGridBand3.RowLayoutStyle = RowLayoutStyle.ColumnLayout;
            model_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            model_ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            model_ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
            model_ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance21.BackColor = Color.Transparent;
            model_ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance21;
            model_ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            appearance6.BackColor = Color.FromArgb(61, 149, 255);
            appearance6.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            appearance6.ForeColor = Color.White;
            appearance6.TextHAlignAsString = "Left";
            appearance6.ThemedElementAlpha = Alpha.Transparent;
            model_ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance6;
            appearance8.BorderColor = Color.FromArgb(1, 68, 208);
            model_ultraGrid1.DisplayLayout.Override.RowAppearance = appearance8;
            appearance22.BackColor = Color.FromArgb(61, 149, 255);
            appearance22.BackColor2 = Color.FromArgb(1, 68, 208);
            appearance22.BackGradientStyle = GradientStyle.Vertical;
            model_ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            model_ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            model_ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            model_ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance23.BackColor = Color.FromArgb(129, 169, 226);
            appearance23.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance23.BackGradientStyle = GradientStyle.Vertical;
            appearance23.ForeColor = Color.Black;
            model_ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            model_ultraGrid1.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            model_ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            model_ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            model_ultraGrid1.Dock = DockStyle.Fill;
            model_ultraGrid1.Location = new Point(3, 67);
            model_ultraGrid1.Name = "model_ultraGrid1";
            model_ultraGrid1.Size = new Size(140, 196);
            model_ultraGrid1.TabIndex = 52;
            model_ultraGrid1.BeforeRowsDeleted += Model_ultraGrid1_BeforeRowsDeleted;
            model_ultraGrid1.DoubleClickRow += Model_ultraGrid1_DoubleClickRow;
            // 
            // plagesstathorairesBindingSource
            // 
            plagesstathorairesBindingSource.DataMember = "plages_stat_horaires";
            plagesstathorairesBindingSource.DataSource = dataSet_stats;
            // 
            // dataSet_stats
            // 
            dataSet_stats.DataSetName = "DataSet_stats";
            dataSet_stats.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lib_panel2
            // 
            lib_panel2.BackColor = Color.Transparent;
            lib_panel2.Controls.Add(ultraButton1);
            lib_panel2.Controls.Add(lib_ultraTextEditor1);
            lib_panel2.Dock = DockStyle.Top;
            lib_panel2.Location = new Point(3, 27);
            lib_panel2.Name = "lib_panel2";
            lib_panel2.Size = new Size(140, 40);
            lib_panel2.TabIndex = 54;
            lib_panel2.Visible = false;
            // 
            // ultraButton1
            // 
            appearance35.Image = (Image)resources.GetObject("appearance32.Image");
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraButton1.Appearance = appearance35;
            ultraButton1.Location = new Point(246, 6);
            ultraButton1.Name = "ultraButton1";
            ultraButton1.Size = new Size(50, 28);
            ultraButton1.TabIndex = 52;
            ultraButton1.Text = "ok";
            ultraButton1.Click += UltraButton1_Click;
            // 
            // lib_ultraTextEditor1
            // 
            lib_ultraTextEditor1.Location = new Point(5, 6);
            lib_ultraTextEditor1.MaxLength = 20;
            lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            lib_ultraTextEditor1.Size = new Size(233, 28);
            lib_ultraTextEditor1.TabIndex = 51;
            // 
            // plages_stat_horairesTableAdapter
            // 
            plages_stat_horairesTableAdapter.ClearBeforeFill = true;
            // 
            // ultraDataSource2
            // 
            ultraDataSource2.Band.Columns.AddRange(new object[] { ultraDataColumn2 });
            // 
            // Form_vente_heure
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(164, 203, 255);
            ClientSize = new Size(992, 666);
            Controls.Add(splitContainer1);
            Controls.Add(toolStrip2);
            Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            KeyPreview = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = "Form_vente_heure";
            Padding = new Padding(2);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VENTES / TRANCHE HORAIRE";
            Load += Form_vente_heure_Load;
            ((ISupportInitialize)(ultraGroupBox4)).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ultraGroupBox4.PerformLayout();
            agence_panel.ResumeLayout(false);
            ((ISupportInitialize)(agenceBindingSource)).EndInit();
            ((ISupportInitialize)(gestion_comm)).EndInit();
            fam_panel1.ResumeLayout(false);
            ((ISupportInitialize)(familleBindingSource)).EndInit();
            ((ISupportInitialize)(fin_ultraDateTimeEditor1)).EndInit();
            ((ISupportInitialize)(deb_ultraDateTimeEditor1)).EndInit();
            ((ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(ultraGrid)).EndInit();
            ((ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(tranches_ultraGrid1)).EndInit();
            ((ISupportInitialize)(ultraDataSource1)).EndInit();
            panel1.ResumeLayout(false);
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((ISupportInitialize)(model_ultraGrid1)).EndInit();
            ((ISupportInitialize)(plagesstathorairesBindingSource)).EndInit();
            ((ISupportInitialize)(dataSet_stats)).EndInit();
            lib_panel2.ResumeLayout(false);
            lib_panel2.PerformLayout();
            ((ISupportInitialize)(lib_ultraTextEditor1)).EndInit();
            ((ISupportInitialize)(ultraDataSource2)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
