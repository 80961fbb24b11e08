namespace BraleZo.GestionCommerciale
{
    partial class Form_controle_caisse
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_controle_caisse));
            this.panel1 = new System.Windows.Forms.Panel();
            this.report_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tot_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telecol_panel = new System.Windows.Forms.Panel();
            this.tele_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.lib1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mont1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lib2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mont2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lib3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mont3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_mmont_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tel_lib_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.actualiser_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mvts_toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.verst_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.report_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apportOuPrélèvementGérantToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remboursementChèqueImpayéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirPortefeuilleChèquesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.credits_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.voirRéglementFournisseursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesMouvementsDeCaisseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.règlementsCartesStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirLesVentesContrePasséesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlerSéquencesDesVentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.différencesSousCaissesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listeDesComptesSociétéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pPassagesClientsFidèlesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rechercheSéquencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modif_date_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.telecol_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tele_ultraGroupBox1)).BeginInit();
            this.tele_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.report_ultraLabel1);
            this.panel1.Controls.Add(this.tot_ultraLabel1);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(2, 55);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(988, 453);
            this.panel1.TabIndex = 0;
            // 
            // report_ultraLabel1
            // 
            this.report_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.ForeColor = System.Drawing.Color.Navy;
            appearance1.TextHAlignAsString = "Right";
            this.report_ultraLabel1.Appearance = appearance1;
            this.report_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.report_ultraLabel1.Location = new System.Drawing.Point(90, 427);
            this.report_ultraLabel1.Name = "report_ultraLabel1";
            this.report_ultraLabel1.Size = new System.Drawing.Size(775, 23);
            this.report_ultraLabel1.TabIndex = 2;
            // 
            // tot_ultraLabel1
            // 
            this.tot_ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.ForeColor = System.Drawing.Color.DarkRed;
            appearance2.TextHAlignAsString = "Right";
            this.tot_ultraLabel1.Appearance = appearance2;
            this.tot_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tot_ultraLabel1.Location = new System.Drawing.Point(90, 398);
            this.tot_ultraLabel1.Name = "tot_ultraLabel1";
            this.tot_ultraLabel1.Size = new System.Drawing.Size(775, 23);
            this.tot_ultraLabel1.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib,
            this.montant});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Location = new System.Drawing.Point(24, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(841, 370);
            this.dataGridView1.TabIndex = 0;
            // 
            // lib
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib.DefaultCellStyle = dataGridViewCellStyle2;
            this.lib.HeaderText = "Libellé";
            this.lib.Name = "lib";
            this.lib.ReadOnly = true;
            this.lib.Width = 550;
            // 
            // montant
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.montant.DefaultCellStyle = dataGridViewCellStyle3;
            this.montant.HeaderText = "Montant";
            this.montant.Name = "montant";
            this.montant.ReadOnly = true;
            this.montant.Width = 200;
            // 
            // telecol_panel
            // 
            this.telecol_panel.Controls.Add(this.tele_ultraGroupBox1);
            this.telecol_panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.telecol_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.telecol_panel.Location = new System.Drawing.Point(0, 514);
            this.telecol_panel.Name = "telecol_panel";
            this.telecol_panel.Size = new System.Drawing.Size(992, 152);
            this.telecol_panel.TabIndex = 1;
            // 
            // tele_ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.FontData.BoldAsString = "True";
            this.tele_ultraGroupBox1.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.tele_ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.tele_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.tele_ultraGroupBox1.ContentPadding.Left = 6;
            this.tele_ultraGroupBox1.ContentPadding.Right = 6;
            this.tele_ultraGroupBox1.ContentPadding.Top = 6;
            this.tele_ultraGroupBox1.Controls.Add(this.dataGridView2);
            this.tele_ultraGroupBox1.Controls.Add(this.tel_mmont_ultraLabel1);
            this.tele_ultraGroupBox1.Controls.Add(this.tel_lib_ultraLabel1);
            this.tele_ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 14F;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.tele_ultraGroupBox1.HeaderAppearance = appearance5;
            this.tele_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.tele_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.tele_ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.tele_ultraGroupBox1.Name = "tele_ultraGroupBox1";
            this.tele_ultraGroupBox1.Size = new System.Drawing.Size(992, 152);
            this.tele_ultraGroupBox1.TabIndex = 33;
            this.tele_ultraGroupBox1.Text = "TELECOLLECTES";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.ColumnHeadersVisible = false;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib1,
            this.mont1,
            this.lib2,
            this.mont2,
            this.lib3,
            this.mont3});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.Location = new System.Drawing.Point(7, 37);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(978, 110);
            this.dataGridView2.TabIndex = 2;
            // 
            // lib1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib1.DefaultCellStyle = dataGridViewCellStyle5;
            this.lib1.HeaderText = "Libellé";
            this.lib1.Name = "lib1";
            this.lib1.ReadOnly = true;
            this.lib1.Width = 220;
            // 
            // mont1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mont1.DefaultCellStyle = dataGridViewCellStyle6;
            this.mont1.HeaderText = "Montant";
            this.mont1.Name = "mont1";
            this.mont1.ReadOnly = true;
            // 
            // lib2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib2.DefaultCellStyle = dataGridViewCellStyle7;
            this.lib2.HeaderText = "lib2";
            this.lib2.Name = "lib2";
            this.lib2.ReadOnly = true;
            this.lib2.Width = 220;
            // 
            // mont2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mont2.DefaultCellStyle = dataGridViewCellStyle8;
            this.mont2.HeaderText = "mont2";
            this.mont2.Name = "mont2";
            this.mont2.ReadOnly = true;
            // 
            // lib3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib3.DefaultCellStyle = dataGridViewCellStyle9;
            this.lib3.HeaderText = "lib3";
            this.lib3.Name = "lib3";
            this.lib3.ReadOnly = true;
            this.lib3.Width = 220;
            // 
            // mont3
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.mont3.DefaultCellStyle = dataGridViewCellStyle10;
            this.mont3.HeaderText = "mont3";
            this.mont3.Name = "mont3";
            this.mont3.ReadOnly = true;
            // 
            // tel_mmont_ultraLabel1
            // 
            this.tel_mmont_ultraLabel1.Location = new System.Drawing.Point(157, 39);
            this.tel_mmont_ultraLabel1.Name = "tel_mmont_ultraLabel1";
            this.tel_mmont_ultraLabel1.Size = new System.Drawing.Size(114, 23);
            this.tel_mmont_ultraLabel1.TabIndex = 1;
            this.tel_mmont_ultraLabel1.Text = "0,00";
            this.tel_mmont_ultraLabel1.Visible = false;
            // 
            // tel_lib_ultraLabel1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.tel_lib_ultraLabel1.Appearance = appearance6;
            this.tel_lib_ultraLabel1.Location = new System.Drawing.Point(12, 39);
            this.tel_lib_ultraLabel1.Name = "tel_lib_ultraLabel1";
            this.tel_lib_ultraLabel1.Size = new System.Drawing.Size(139, 23);
            this.tel_lib_ultraLabel1.TabIndex = 0;
            this.tel_lib_ultraLabel1.Text = "Vente à crédit :";
            this.tel_lib_ultraLabel1.Visible = false;
            // 
            // titre_ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassBottom37;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance7;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(992, 46);
            this.titre_ultraLabel1.TabIndex = 2;
            this.titre_ultraLabel1.Text = "CONTROLE DE LA CAISSE";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actualiser_toolStripButton1,
            this.toolStripSeparator1,
            this.impr_toolStripButton1,
            this.toolStripSeparator2,
            this.mvts_toolStripDropDownButton1,
            this.toolStripSeparator3,
            this.toolStripDropDownButton1,
            this.modif_date_toolStripButton1,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 46);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // actualiser_toolStripButton1
            // 
            this.actualiser_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("actualiser_toolStripButton1.Image")));
            this.actualiser_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.actualiser_toolStripButton1.Name = "actualiser_toolStripButton1";
            this.actualiser_toolStripButton1.Size = new System.Drawing.Size(98, 23);
            this.actualiser_toolStripButton1.Text = "Actualiser";
            this.actualiser_toolStripButton1.Click += new System.EventHandler(this.Actualiser_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.impr_toolStripButton1.Text = "Imprimer";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // mvts_toolStripDropDownButton1
            // 
            this.mvts_toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verst_toolStripMenuItem1,
            this.report_toolStripMenuItem1,
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem,
            this.apportOuPrélèvementGérantToolStripMenuItem,
            this.remboursementChèqueImpayéToolStripMenuItem,
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem,
            this.voirPortefeuilleChèquesToolStripMenuItem});
            this.mvts_toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("mvts_toolStripDropDownButton1.Image")));
            this.mvts_toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mvts_toolStripDropDownButton1.Name = "mvts_toolStripDropDownButton1";
            this.mvts_toolStripDropDownButton1.Size = new System.Drawing.Size(195, 23);
            this.mvts_toolStripDropDownButton1.Text = "Mouvements de caisse";
            // 
            // verst_toolStripMenuItem1
            // 
            this.verst_toolStripMenuItem1.Name = "verst_toolStripMenuItem1";
            this.verst_toolStripMenuItem1.Size = new System.Drawing.Size(373, 24);
            this.verst_toolStripMenuItem1.Text = "Versements en banque";
            this.verst_toolStripMenuItem1.Click += new System.EventHandler(this.Verst_toolStripMenuItem1_Click);
            // 
            // report_toolStripMenuItem1
            // 
            this.report_toolStripMenuItem1.Name = "report_toolStripMenuItem1";
            this.report_toolStripMenuItem1.Size = new System.Drawing.Size(373, 24);
            this.report_toolStripMenuItem1.Text = "Reports caisse suivante";
            this.report_toolStripMenuItem1.Click += new System.EventHandler(this.Report_toolStripMenuItem1_Click);
            // 
            // entréesSortiesCréditeursDébiteursDiversToolStripMenuItem
            // 
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem.Name = "entréesSortiesCréditeursDébiteursDiversToolStripMenuItem";
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem.Text = "Entrées/sorties créditeurs débiteurs divers";
            this.entréesSortiesCréditeursDébiteursDiversToolStripMenuItem.Click += new System.EventHandler(this.EntréesSortiesCréditeursDébiteursDiversToolStripMenuItem_Click);
            // 
            // apportOuPrélèvementGérantToolStripMenuItem
            // 
            this.apportOuPrélèvementGérantToolStripMenuItem.Name = "apportOuPrélèvementGérantToolStripMenuItem";
            this.apportOuPrélèvementGérantToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.apportOuPrélèvementGérantToolStripMenuItem.Text = "Apport ou prélèvement gérant";
            this.apportOuPrélèvementGérantToolStripMenuItem.Click += new System.EventHandler(this.ApportOuPrélèvementGérantToolStripMenuItem_Click);
            // 
            // remboursementChèqueImpayéToolStripMenuItem
            // 
            this.remboursementChèqueImpayéToolStripMenuItem.Name = "remboursementChèqueImpayéToolStripMenuItem";
            this.remboursementChèqueImpayéToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.remboursementChèqueImpayéToolStripMenuItem.Text = "Remboursement chèque impayé";
            this.remboursementChèqueImpayéToolStripMenuItem.Click += new System.EventHandler(this.RemboursementChèqueImpayéToolStripMenuItem_Click);
            // 
            // avanceOuPayeDunSalariéEnEspècesToolStripMenuItem
            // 
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem.Name = "avanceOuPayeDunSalariéEnEspècesToolStripMenuItem";
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem.Text = "Avance ou paye d'un salarié en espèces";
            this.avanceOuPayeDunSalariéEnEspècesToolStripMenuItem.Click += new System.EventHandler(this.AvanceOuPayeDunSalariéEnEspècesToolStripMenuItem_Click);
            // 
            // voirPortefeuilleChèquesToolStripMenuItem
            // 
            this.voirPortefeuilleChèquesToolStripMenuItem.Name = "voirPortefeuilleChèquesToolStripMenuItem";
            this.voirPortefeuilleChèquesToolStripMenuItem.Size = new System.Drawing.Size(373, 24);
            this.voirPortefeuilleChèquesToolStripMenuItem.Text = "Voir portefeuille chèques";
            this.voirPortefeuilleChèquesToolStripMenuItem.Click += new System.EventHandler(this.VoirPortefeuilleChèquesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.credits_toolStripMenuItem1,
            this.voirRéglementFournisseursToolStripMenuItem,
            this.voirLesMouvementsDeCaisseToolStripMenuItem,
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem,
            this.règlementsCartesStationToolStripMenuItem,
            this.voirLesVentesContrePasséesToolStripMenuItem,
            this.controlerSéquencesDesVentesToolStripMenuItem,
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem,
            this.différencesSousCaissesToolStripMenuItem,
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem,
            this.listeDesComptesSociétéToolStripMenuItem,
            this.pPassagesClientsFidèlesToolStripMenuItem,
            this.rechercheSéquencesToolStripMenuItem});
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(192, 23);
            this.toolStripDropDownButton1.Text = "Liste de controles divers";
            // 
            // credits_toolStripMenuItem1
            // 
            this.credits_toolStripMenuItem1.Name = "credits_toolStripMenuItem1";
            this.credits_toolStripMenuItem1.Size = new System.Drawing.Size(471, 24);
            this.credits_toolStripMenuItem1.Text = "Ventes à crédit";
            this.credits_toolStripMenuItem1.Click += new System.EventHandler(this.Credits_toolStripMenuItem1_Click);
            // 
            // voirRéglementFournisseursToolStripMenuItem
            // 
            this.voirRéglementFournisseursToolStripMenuItem.Name = "voirRéglementFournisseursToolStripMenuItem";
            this.voirRéglementFournisseursToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.voirRéglementFournisseursToolStripMenuItem.Text = "Voir réglement fournisseurs";
            this.voirRéglementFournisseursToolStripMenuItem.Click += new System.EventHandler(this.VoirRéglementFournisseursToolStripMenuItem_Click);
            // 
            // voirLesMouvementsDeCaisseToolStripMenuItem
            // 
            this.voirLesMouvementsDeCaisseToolStripMenuItem.Name = "voirLesMouvementsDeCaisseToolStripMenuItem";
            this.voirLesMouvementsDeCaisseToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.voirLesMouvementsDeCaisseToolStripMenuItem.Text = "Voir les mouvements de caisse";
            this.voirLesMouvementsDeCaisseToolStripMenuItem.Click += new System.EventHandler(this.VoirLesMouvementsDeCaisseToolStripMenuItem_Click);
            // 
            // listeDesChèquesPortefeuilleÀVerserToolStripMenuItem
            // 
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem.Name = "listeDesChèquesPortefeuilleÀVerserToolStripMenuItem";
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem.Text = "Liste des chèques portefeuille à verser";
            this.listeDesChèquesPortefeuilleÀVerserToolStripMenuItem.Click += new System.EventHandler(this.ListeDesChèquesPortefeuilleÀVerserToolStripMenuItem_Click);
            // 
            // règlementsCartesStationToolStripMenuItem
            // 
            this.règlementsCartesStationToolStripMenuItem.Name = "règlementsCartesStationToolStripMenuItem";
            this.règlementsCartesStationToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.règlementsCartesStationToolStripMenuItem.Text = "Règlements cartes station";
            this.règlementsCartesStationToolStripMenuItem.Click += new System.EventHandler(this.RèglementsCartesStationToolStripMenuItem_Click);
            // 
            // voirLesVentesContrePasséesToolStripMenuItem
            // 
            this.voirLesVentesContrePasséesToolStripMenuItem.Name = "voirLesVentesContrePasséesToolStripMenuItem";
            this.voirLesVentesContrePasséesToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.voirLesVentesContrePasséesToolStripMenuItem.Text = "Voir les ventes contre passées";
            this.voirLesVentesContrePasséesToolStripMenuItem.Click += new System.EventHandler(this.VoirLesVentesContrePasséesToolStripMenuItem_Click);
            // 
            // controlerSéquencesDesVentesToolStripMenuItem
            // 
            this.controlerSéquencesDesVentesToolStripMenuItem.Name = "controlerSéquencesDesVentesToolStripMenuItem";
            this.controlerSéquencesDesVentesToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.controlerSéquencesDesVentesToolStripMenuItem.Text = "Controler séquences des ventes";
            this.controlerSéquencesDesVentesToolStripMenuItem.Click += new System.EventHandler(this.ControlerSéquencesDesVentesToolStripMenuItem_Click);
            // 
            // recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem
            // 
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Name = "recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem";
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Text = "Recalculer quantité carburants en fonction prix de vente";
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Visible = false;
            this.recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem.Click += new System.EventHandler(this.RecalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem_Click);
            // 
            // différencesSousCaissesToolStripMenuItem
            // 
            this.différencesSousCaissesToolStripMenuItem.Name = "différencesSousCaissesToolStripMenuItem";
            this.différencesSousCaissesToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.différencesSousCaissesToolStripMenuItem.Text = "Différences sous caisses";
            this.différencesSousCaissesToolStripMenuItem.Click += new System.EventHandler(this.DifférencesSousCaissesToolStripMenuItem_Click);
            // 
            // listeDesComptesSociétéToolStripMenuItem
            // 
            this.listeDesComptesSociétéToolStripMenuItem.Name = "listeDesComptesSociétéToolStripMenuItem";
            this.listeDesComptesSociétéToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.listeDesComptesSociétéToolStripMenuItem.Text = "Liste des comptes société";
            this.listeDesComptesSociétéToolStripMenuItem.Click += new System.EventHandler(this.ListeDesComptesSociétéToolStripMenuItem_Click);
            // 
            // pPassagesClientsFidèlesToolStripMenuItem
            // 
            this.pPassagesClientsFidèlesToolStripMenuItem.Name = "pPassagesClientsFidèlesToolStripMenuItem";
            this.pPassagesClientsFidèlesToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.pPassagesClientsFidèlesToolStripMenuItem.Text = "Passages clients fidèles";
            this.pPassagesClientsFidèlesToolStripMenuItem.Click += new System.EventHandler(this.PPassagesClientsFidèlesToolStripMenuItem_Click);
            // 
            // rechercheSéquencesToolStripMenuItem
            // 
            this.rechercheSéquencesToolStripMenuItem.Name = "rechercheSéquencesToolStripMenuItem";
            this.rechercheSéquencesToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.rechercheSéquencesToolStripMenuItem.Text = "Recherche séquences";
            this.rechercheSéquencesToolStripMenuItem.Click += new System.EventHandler(this.RechercheSéquencesToolStripMenuItem_Click);
            // 
            // modif_date_toolStripButton1
            // 
            this.modif_date_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.modif_date_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("modif_date_toolStripButton1.Image")));
            this.modif_date_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_date_toolStripButton1.Name = "modif_date_toolStripButton1";
            this.modif_date_toolStripButton1.Size = new System.Drawing.Size(207, 23);
            this.modif_date_toolStripButton1.Text = "Modifier la date de la caisse";
            this.modif_date_toolStripButton1.Visible = false;
            this.modif_date_toolStripButton1.Click += new System.EventHandler(this.Modif_date_toolStripButton1_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 26);
            // 
            // listeDesChèquesCadeauEncaissésToolStripMenuItem
            // 
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem.Name = "listeDesChèquesCadeauEncaissésToolStripMenuItem";
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem.Size = new System.Drawing.Size(471, 24);
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem.Text = "Liste des chèques cadeau encaissés";
            this.listeDesChèquesCadeauEncaissésToolStripMenuItem.Click += new System.EventHandler(this.ListeDesChèquesCadeauEncaissésToolStripMenuItem_Click);
            // 
            // Form_controle_caisse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Controls.Add(this.telecol_panel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Form_controle_caisse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTROLE DE LA CAISSE";
            this.Activated += new System.EventHandler(this.Form_controle_caisse_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_controle_caisse_FormClosing);
            this.Load += new System.EventHandler(this.Form_controle_caisse_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_controle_caisse_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.telecol_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tele_ultraGroupBox1)).EndInit();
            this.tele_ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel telecol_panel;
        protected internal Infragistics.Win.Misc.UltraGroupBox tele_ultraGroupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Infragistics.Win.Misc.UltraLabel tot_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel report_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel tel_lib_ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel tel_mmont_ultraLabel1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mont1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mont2;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib3;
        private System.Windows.Forms.DataGridViewTextBoxColumn mont3;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton actualiser_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton mvts_toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem verst_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem report_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem entréesSortiesCréditeursDébiteursDiversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apportOuPrélèvementGérantToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem remboursementChèqueImpayéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem avanceOuPayeDunSalariéEnEspècesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voirPortefeuilleChèquesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton modif_date_toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem credits_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem voirLesMouvementsDeCaisseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeDesChèquesPortefeuilleÀVerserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem règlementsCartesStationToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant;
        private System.Windows.Forms.ToolStripMenuItem voirLesVentesContrePasséesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlerSéquencesDesVentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recalculerQuantitéCarburantsEnFonctionPrixDeVenteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voirRéglementFournisseursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem différencesSousCaissesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeDesComptesSociétéToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pPassagesClientsFidèlesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rechercheSéquencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listeDesChèquesCadeauEncaissésToolStripMenuItem;
    }
}
