namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class Form_analyse_transactions_boutiques
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_analyse_transactions_boutiques));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.au_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.deb_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.per_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.total_label17 = new System.Windows.Forms.Label();
            this.va_loy_sansgazlub_label16 = new System.Windows.Forms.Label();
            this.ca_bout_ttc_label12 = new System.Windows.Forms.Label();
            this.val_moy_bout_label11 = new System.Windows.Forms.Label();
            this.nb_trans_bout_label10 = new System.Windows.Forms.Label();
            this.ca_gaz_lub_label9 = new System.Windows.Forms.Label();
            this.nb_trans_mix_label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.titre_label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_pourc_ca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_nb_trans = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_panier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_boutique = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_bout_lub_gaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).BeginInit();
            this.fond_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(786, 25);
            this.toolStrip1.TabIndex = 53;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.periode_panel);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance1;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomLeft;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(786, 75);
            this.ultraGroupBox1.TabIndex = 54;
            this.ultraGroupBox1.Text = " Sélection de la période";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = resources.GetObject("appearance1.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance14;
            this.valid_ultraButton1.Location = new System.Drawing.Point(429, 37);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 3;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // periode_panel
            // 
            this.periode_panel.BackColor = System.Drawing.Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.au_ultraLabel2);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.per_ultraLabel1);
            this.periode_panel.Location = new System.Drawing.Point(9, 37);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(342, 30);
            this.periode_panel.TabIndex = 0;
            // 
            // fin_ultraDateTimeEditor1
            // 
            this.fin_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(202, 0);
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 2;
            this.fin_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // au_ultraLabel2
            // 
            this.au_ultraLabel2.Location = new System.Drawing.Point(170, 5);
            this.au_ultraLabel2.Name = "au_ultraLabel2";
            this.au_ultraLabel2.Size = new System.Drawing.Size(36, 23);
            this.au_ultraLabel2.TabIndex = 1;
            this.au_ultraLabel2.Text = "au";
            // 
            // deb_ultraDateTimeEditor1
            // 
            this.deb_ultraDateTimeEditor1.DateTime = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.Location = new System.Drawing.Point(43, 0);
            this.deb_ultraDateTimeEditor1.Name = "deb_ultraDateTimeEditor1";
            this.deb_ultraDateTimeEditor1.Size = new System.Drawing.Size(121, 29);
            this.deb_ultraDateTimeEditor1.TabIndex = 1;
            this.deb_ultraDateTimeEditor1.Value = new System.DateTime(2010, 3, 31, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deb_ultraDateTimeEditor1_KeyDown);
            // 
            // per_ultraLabel1
            // 
            this.per_ultraLabel1.Location = new System.Drawing.Point(3, 5);
            this.per_ultraLabel1.Name = "per_ultraLabel1";
            this.per_ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.per_ultraLabel1.TabIndex = 0;
            this.per_ultraLabel1.Text = "Du :";
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.total_label17);
            this.fond_panel.Controls.Add(this.va_loy_sansgazlub_label16);
            this.fond_panel.Controls.Add(this.ca_bout_ttc_label12);
            this.fond_panel.Controls.Add(this.val_moy_bout_label11);
            this.fond_panel.Controls.Add(this.nb_trans_bout_label10);
            this.fond_panel.Controls.Add(this.ca_gaz_lub_label9);
            this.fond_panel.Controls.Add(this.nb_trans_mix_label8);
            this.fond_panel.Controls.Add(this.label7);
            this.fond_panel.Controls.Add(this.label6);
            this.fond_panel.Controls.Add(this.label5);
            this.fond_panel.Controls.Add(this.label4);
            this.fond_panel.Controls.Add(this.label3);
            this.fond_panel.Controls.Add(this.label2);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Controls.Add(this.soc_label1);
            this.fond_panel.Controls.Add(this.titre_label1);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Location = new System.Drawing.Point(1, 1);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(780, 1116);
            this.fond_panel.TabIndex = 55;
            // 
            // total_label17
            // 
            this.total_label17.Location = new System.Drawing.Point(429, 178);
            this.total_label17.Name = "total_label17";
            this.total_label17.Size = new System.Drawing.Size(162, 21);
            this.total_label17.TabIndex = 21;
            this.total_label17.Text = "0,00";
            this.total_label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // va_loy_sansgazlub_label16
            // 
            this.va_loy_sansgazlub_label16.Location = new System.Drawing.Point(429, 332);
            this.va_loy_sansgazlub_label16.Name = "va_loy_sansgazlub_label16";
            this.va_loy_sansgazlub_label16.Size = new System.Drawing.Size(162, 21);
            this.va_loy_sansgazlub_label16.TabIndex = 20;
            this.va_loy_sansgazlub_label16.Text = "0,00";
            this.va_loy_sansgazlub_label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ca_bout_ttc_label12
            // 
            this.ca_bout_ttc_label12.Location = new System.Drawing.Point(429, 236);
            this.ca_bout_ttc_label12.Name = "ca_bout_ttc_label12";
            this.ca_bout_ttc_label12.Size = new System.Drawing.Size(162, 21);
            this.ca_bout_ttc_label12.TabIndex = 16;
            this.ca_bout_ttc_label12.Text = "0,00";
            this.ca_bout_ttc_label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // val_moy_bout_label11
            // 
            this.val_moy_bout_label11.Location = new System.Drawing.Point(429, 264);
            this.val_moy_bout_label11.Name = "val_moy_bout_label11";
            this.val_moy_bout_label11.Size = new System.Drawing.Size(162, 21);
            this.val_moy_bout_label11.TabIndex = 15;
            this.val_moy_bout_label11.Text = "0,00";
            this.val_moy_bout_label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nb_trans_bout_label10
            // 
            this.nb_trans_bout_label10.Location = new System.Drawing.Point(429, 143);
            this.nb_trans_bout_label10.Name = "nb_trans_bout_label10";
            this.nb_trans_bout_label10.Size = new System.Drawing.Size(162, 21);
            this.nb_trans_bout_label10.TabIndex = 14;
            this.nb_trans_bout_label10.Text = "0,00";
            this.nb_trans_bout_label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ca_gaz_lub_label9
            // 
            this.ca_gaz_lub_label9.Location = new System.Drawing.Point(429, 309);
            this.ca_gaz_lub_label9.Name = "ca_gaz_lub_label9";
            this.ca_gaz_lub_label9.Size = new System.Drawing.Size(162, 21);
            this.ca_gaz_lub_label9.TabIndex = 13;
            this.ca_gaz_lub_label9.Text = "0,00";
            this.ca_gaz_lub_label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nb_trans_mix_label8
            // 
            this.nb_trans_mix_label8.Location = new System.Drawing.Point(429, 120);
            this.nb_trans_mix_label8.Name = "nb_trans_mix_label8";
            this.nb_trans_mix_label8.Size = new System.Drawing.Size(162, 21);
            this.nb_trans_mix_label8.TabIndex = 12;
            this.nb_trans_mix_label8.Text = "0,00";
            this.nb_trans_mix_label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(11, 332);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(412, 21);
            this.label7.TabIndex = 10;
            this.label7.Text = "Valeur moyenne du panier boutique sans gaz et lub :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(11, 309);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(412, 21);
            this.label6.TabIndex = 9;
            this.label6.Text = "Chiffre d\'affaire GAZ+LUB :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(11, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(412, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "Valeur moyenne du panier boutique :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 236);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(412, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "Chiffre d\'affaire boutique TTC :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(11, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(412, 21);
            this.label3.TabIndex = 6;
            this.label3.Text = "Total :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(11, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(412, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Nombre de transactions sans carburant :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nombre de transactions mixtes (carbu+boutique) :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // soc_label1
            // 
            this.soc_label1.Location = new System.Drawing.Point(101, 26);
            this.soc_label1.Name = "soc_label1";
            this.soc_label1.Size = new System.Drawing.Size(581, 26);
            this.soc_label1.TabIndex = 2;
            this.soc_label1.Text = "BALANCE";
            this.soc_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre_label1
            // 
            this.titre_label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_label1.Location = new System.Drawing.Point(101, 0);
            this.titre_label1.Name = "titre_label1";
            this.titre_label1.Size = new System.Drawing.Size(581, 26);
            this.titre_label1.TabIndex = 1;
            this.titre_label1.Text = "ANALYSE DES TRANSACTIONS BOUTIQUES";
            this.titre_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Honeydew;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.ColumnHeadersHeight = 70;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_mode,
            this.Column_pourc_ca,
            this.Column_nb_trans,
            this.Column_panier,
            this.Column_boutique,
            this.Column_bout_lub_gaz});
            this.dataGridView1.Location = new System.Drawing.Point(20, 377);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.Size = new System.Drawing.Size(765, 328);
            this.dataGridView1.TabIndex = 11;
            // 
            // Column_mode
            // 
            this.Column_mode.HeaderText = "MODE";
            this.Column_mode.Name = "Column_mode";
            this.Column_mode.ReadOnly = true;
            this.Column_mode.Width = 290;
            // 
            // Column_pourc_ca
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_pourc_ca.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_pourc_ca.HeaderText = "% CA TOTAL";
            this.Column_pourc_ca.Name = "Column_pourc_ca";
            this.Column_pourc_ca.ReadOnly = true;
            this.Column_pourc_ca.Width = 90;
            // 
            // Column_nb_trans
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_nb_trans.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_nb_trans.HeaderText = "Nb.Trans";
            this.Column_nb_trans.Name = "Column_nb_trans";
            this.Column_nb_trans.ReadOnly = true;
            // 
            // Column_panier
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_panier.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_panier.HeaderText = "Panier global";
            this.Column_panier.Name = "Column_panier";
            this.Column_panier.ReadOnly = true;
            // 
            // Column_boutique
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_boutique.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column_boutique.HeaderText = "Boutique";
            this.Column_boutique.Name = "Column_boutique";
            this.Column_boutique.ReadOnly = true;
            this.Column_boutique.Width = 90;
            // 
            // Column_bout_lub_gaz
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_bout_lub_gaz.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_bout_lub_gaz.HeaderText = "Bout - LUB&GAZ";
            this.Column_bout_lub_gaz.Name = "Column_bout_lub_gaz";
            this.Column_bout_lub_gaz.ReadOnly = true;
            this.Column_bout_lub_gaz.Width = 90;
            // 
            // Form_analyse_transactions_boutiques
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 766);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(810, 1100);
            this.Name = "Form_analyse_transactions_boutiques";
            this.Text = "ANALYSE TRANSACTIONS BOUTIQUES";
            this.Load += new System.EventHandler(this.Form_analyse_transactions_boutiques_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_commissions_ca_boutique_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor1)).EndInit();
            this.fond_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel au_ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor1;
        private Infragistics.Win.Misc.UltraLabel per_ultraLabel1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label titre_label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_pourc_ca;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_nb_trans;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_panier;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_boutique;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_bout_lub_gaz;
        private System.Windows.Forms.Label total_label17;
        private System.Windows.Forms.Label va_loy_sansgazlub_label16;
        private System.Windows.Forms.Label ca_bout_ttc_label12;
        private System.Windows.Forms.Label val_moy_bout_label11;
        private System.Windows.Forms.Label nb_trans_bout_label10;
        private System.Windows.Forms.Label ca_gaz_lub_label9;
        private System.Windows.Forms.Label nb_trans_mix_label8;
    }
}
