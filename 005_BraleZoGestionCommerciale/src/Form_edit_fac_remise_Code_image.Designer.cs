namespace BraleZo.GestionCommerciale
{
  partial class Form_edit_fac_remise_Code_image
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_fac_remise_Code_image));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
      this.fond_panel = new System.Windows.Forms.Panel();
      this.recap_panel = new System.Windows.Forms.Panel();
      this.solde_label = new System.Windows.Forms.Label();
      this.REGl_ppanel1 = new System.Windows.Forms.Panel();
      this.banq_label = new System.Windows.Forms.Label();
      this.mode_regl_label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.echeance_label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tva_np_label = new System.Windows.Forms.Label();
      this.reglements_dataGridView2 = new System.Windows.Forms.DataGridView();
      this.Column_mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column_mt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.retard_label = new System.Windows.Forms.Label();
      this.regl_label = new System.Windows.Forms.Label();
      this.net_panel = new System.Windows.Forms.Panel();
      this.a_payer_label = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
      this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.recap_immat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.etiq_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.lcr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.vendeur_label = new System.Windows.Forms.Label();
      this.ref_cli_label = new System.Windows.Forms.Label();
      this.cli_num_label = new System.Windows.Forms.Label();
      this.page_label = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.fac_panel = new System.Windows.Forms.Panel();
      this.fac_date_label = new System.Windows.Forms.Label();
      this.fac_num_label = new System.Windows.Forms.Label();
      this.cli_panel = new System.Windows.Forms.Panel();
      this.cli_adr_label = new System.Windows.Forms.Label();
      this.cli_nom_label = new System.Windows.Forms.Label();
      this.soc_panel = new System.Windows.Forms.Panel();
      this.soc_adr_label = new System.Windows.Forms.Label();
      this.soc_label = new System.Windows.Forms.Label();
      this.num_cli_label = new System.Windows.Forms.Label();
      this.dataGridView1 = new System.Windows.Forms.DataGridView();
      this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
      this.elem_fac_vente_editTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter();
      this.printDialog1 = new System.Windows.Forms.PrintDialog();
      this.ref_Column1 = new System.Windows.Forms.DataGridViewImageColumn();
      this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column_remise = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column_image = new System.Windows.Forms.DataGridViewImageColumn();
      this.fond_panel.SuspendLayout();
      this.recap_panel.SuspendLayout();
      this.REGl_ppanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).BeginInit();
      this.net_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.fac_panel.SuspendLayout();
      this.cli_panel.SuspendLayout();
      this.soc_panel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
      this.SuspendLayout();
      // 
      // fond_panel
      // 
      this.fond_panel.Controls.Add(this.recap_panel);
      this.fond_panel.Controls.Add(this.toolStrip1);
      this.fond_panel.Controls.Add(this.vendeur_label);
      this.fond_panel.Controls.Add(this.ref_cli_label);
      this.fond_panel.Controls.Add(this.cli_num_label);
      this.fond_panel.Controls.Add(this.page_label);
      this.fond_panel.Controls.Add(this.pictureBox1);
      this.fond_panel.Controls.Add(this.fac_panel);
      this.fond_panel.Controls.Add(this.cli_panel);
      this.fond_panel.Controls.Add(this.soc_panel);
      this.fond_panel.Controls.Add(this.num_cli_label);
      this.fond_panel.Controls.Add(this.dataGridView1);
      this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fond_panel.Location = new System.Drawing.Point(2, 2);
      this.fond_panel.Name = "fond_panel";
      this.fond_panel.Size = new System.Drawing.Size(790, 1116);
      this.fond_panel.TabIndex = 4;
      // 
      // recap_panel
      // 
      this.recap_panel.Controls.Add(this.solde_label);
      this.recap_panel.Controls.Add(this.REGl_ppanel1);
      this.recap_panel.Controls.Add(this.tva_np_label);
      this.recap_panel.Controls.Add(this.reglements_dataGridView2);
      this.recap_panel.Controls.Add(this.retard_label);
      this.recap_panel.Controls.Add(this.regl_label);
      this.recap_panel.Controls.Add(this.net_panel);
      this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
      this.recap_panel.Location = new System.Drawing.Point(33, 965);
      this.recap_panel.Name = "recap_panel";
      this.recap_panel.Size = new System.Drawing.Size(754, 146);
      this.recap_panel.TabIndex = 28;
      // 
      // solde_label
      // 
      this.solde_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.solde_label.Location = new System.Drawing.Point(230, 64);
      this.solde_label.Name = "solde_label";
      this.solde_label.Size = new System.Drawing.Size(515, 18);
      this.solde_label.TabIndex = 20;
      this.solde_label.Text = "SOLDE";
      this.solde_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
      this.solde_label.Visible = false;
      // 
      // REGl_ppanel1
      // 
      this.REGl_ppanel1.Controls.Add(this.banq_label);
      this.REGl_ppanel1.Controls.Add(this.mode_regl_label4);
      this.REGl_ppanel1.Controls.Add(this.label3);
      this.REGl_ppanel1.Controls.Add(this.echeance_label3);
      this.REGl_ppanel1.Controls.Add(this.label2);
      this.REGl_ppanel1.Location = new System.Drawing.Point(305, 3);
      this.REGl_ppanel1.Name = "REGl_ppanel1";
      this.REGl_ppanel1.Size = new System.Drawing.Size(235, 81);
      this.REGl_ppanel1.TabIndex = 19;
      // 
      // banq_label
      // 
      this.banq_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
      this.banq_label.Location = new System.Drawing.Point(0, 50);
      this.banq_label.Name = "banq_label";
      this.banq_label.Size = new System.Drawing.Size(235, 30);
      this.banq_label.TabIndex = 4;
      // 
      // mode_regl_label4
      // 
      this.mode_regl_label4.Location = new System.Drawing.Point(116, 22);
      this.mode_regl_label4.Name = "mode_regl_label4";
      this.mode_regl_label4.Size = new System.Drawing.Size(106, 16);
      this.mode_regl_label4.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(0, 22);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(119, 16);
      this.label3.TabIndex = 2;
      this.label3.Text = "Mode règlement :";
      // 
      // echeance_label3
      // 
      this.echeance_label3.Location = new System.Drawing.Point(116, 4);
      this.echeance_label3.Name = "echeance_label3";
      this.echeance_label3.Size = new System.Drawing.Size(106, 16);
      this.echeance_label3.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(0, 4);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(113, 16);
      this.label2.TabIndex = 0;
      this.label2.Text = "Date échéance :";
      // 
      // tva_np_label
      // 
      this.tva_np_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tva_np_label.Location = new System.Drawing.Point(1, 78);
      this.tva_np_label.Name = "tva_np_label";
      this.tva_np_label.Size = new System.Drawing.Size(600, 12);
      this.tva_np_label.TabIndex = 18;
      this.tva_np_label.Text = "TVA NON PERCUE MAIS EVENTUELLEMENT RECUPERABLE (Articl'e 295-1-5 du CGI)";
      this.tva_np_label.Visible = false;
      // 
      // reglements_dataGridView2
      // 
      this.reglements_dataGridView2.AllowUserToAddRows = false;
      this.reglements_dataGridView2.AllowUserToDeleteRows = false;
      this.reglements_dataGridView2.AllowUserToResizeColumns = false;
      this.reglements_dataGridView2.AllowUserToResizeRows = false;
      this.reglements_dataGridView2.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.reglements_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.reglements_dataGridView2.ColumnHeadersHeight = 21;
      this.reglements_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.reglements_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_mode,
            this.Column_mt});
      this.reglements_dataGridView2.Location = new System.Drawing.Point(320, 3);
      this.reglements_dataGridView2.MultiSelect = false;
      this.reglements_dataGridView2.Name = "reglements_dataGridView2";
      this.reglements_dataGridView2.ReadOnly = true;
      this.reglements_dataGridView2.RowHeadersVisible = false;
      this.reglements_dataGridView2.RowTemplate.Height = 16;
      this.reglements_dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.reglements_dataGridView2.Size = new System.Drawing.Size(215, 22);
      this.reglements_dataGridView2.TabIndex = 9;
      this.reglements_dataGridView2.Visible = false;
      // 
      // Column_mode
      // 
      this.Column_mode.HeaderText = "Règlement";
      this.Column_mode.Name = "Column_mode";
      this.Column_mode.ReadOnly = true;
      this.Column_mode.Width = 130;
      // 
      // Column_mt
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column_mt.DefaultCellStyle = dataGridViewCellStyle2;
      this.Column_mt.HeaderText = "Montant";
      this.Column_mt.Name = "Column_mt";
      this.Column_mt.ReadOnly = true;
      this.Column_mt.Width = 80;
      // 
      // retard_label
      // 
      this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.retard_label.Location = new System.Drawing.Point(0, 90);
      this.retard_label.Name = "retard_label";
      this.retard_label.Size = new System.Drawing.Size(754, 56);
      this.retard_label.TabIndex = 8;
      this.retard_label.Text = "message retard et interets";
      // 
      // regl_label
      // 
      this.regl_label.Location = new System.Drawing.Point(1, 87);
      this.regl_label.Name = "regl_label";
      this.regl_label.Size = new System.Drawing.Size(736, 30);
      this.regl_label.TabIndex = 7;
      // 
      // net_panel
      // 
      this.net_panel.BackColor = System.Drawing.Color.White;
      this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.net_panel.Controls.Add(this.a_payer_label);
      this.net_panel.Controls.Add(this.label1);
      this.net_panel.Location = new System.Drawing.Point(544, 3);
      this.net_panel.Name = "net_panel";
      this.net_panel.Size = new System.Drawing.Size(196, 59);
      this.net_panel.TabIndex = 6;
      // 
      // a_payer_label
      // 
      this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.a_payer_label.BackColor = System.Drawing.Color.Gainsboro;
      this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.a_payer_label.Location = new System.Drawing.Point(1, 27);
      this.a_payer_label.Name = "a_payer_label";
      this.a_payer_label.Size = new System.Drawing.Size(194, 30);
      this.a_payer_label.TabIndex = 1;
      this.a_payer_label.Text = "0,00";
      this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.BackColor = System.Drawing.Color.Gainsboro;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(1, 1);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(194, 26);
      this.label1.TabIndex = 0;
      this.label1.Text = "Net à Payer";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // recap_tva_dataGridView1
      // 
      this.recap_tva_dataGridView1.AllowUserToAddRows = false;
      this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
      this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
      this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
      this.recap_tva_dataGridView1.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.recap_tva_dataGridView1.ColumnHeadersHeight = 21;
      this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.tva_Column2});
      this.recap_tva_dataGridView1.Location = new System.Drawing.Point(0, 3);
      this.recap_tva_dataGridView1.MultiSelect = false;
      this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
      this.recap_tva_dataGridView1.ReadOnly = true;
      this.recap_tva_dataGridView1.RowHeadersVisible = false;
      this.recap_tva_dataGridView1.RowTemplate.Height = 16;
      this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.recap_tva_dataGridView1.Size = new System.Drawing.Size(280, 22);
      this.recap_tva_dataGridView1.TabIndex = 5;
      // 
      // code_tva_Column2
      // 
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle4;
      this.code_tva_Column2.HeaderText = "Code";
      this.code_tva_Column2.Name = "code_tva_Column2";
      this.code_tva_Column2.ReadOnly = true;
      this.code_tva_Column2.Width = 40;
      // 
      // taux_tva_Column2
      // 
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle5;
      this.taux_tva_Column2.HeaderText = "Taux";
      this.taux_tva_Column2.Name = "taux_tva_Column2";
      this.taux_tva_Column2.ReadOnly = true;
      this.taux_tva_Column2.Width = 85;
      // 
      // base_ht_Column2
      // 
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle6;
      this.base_ht_Column2.HeaderText = "Base HT";
      this.base_ht_Column2.Name = "base_ht_Column2";
      this.base_ht_Column2.ReadOnly = true;
      this.base_ht_Column2.Width = 85;
      // 
      // tva_Column2
      // 
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle7;
      this.tva_Column2.HeaderText = "Mt TVA";
      this.tva_Column2.Name = "tva_Column2";
      this.tva_Column2.ReadOnly = true;
      this.tva_Column2.Width = 65;
      // 
      // toolStrip1
      // 
      this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.recap_immat_toolStripButton1,
            this.mail_toolStripButton1,
            this.csv_toolStripButton1,
            this.etiq_toolStripButton1,
            this.lcr_toolStripButton1});
      this.toolStrip1.Location = new System.Drawing.Point(2, 1);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(590, 25);
      this.toolStrip1.TabIndex = 11;
      this.toolStrip1.TabStop = true;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // impr_toolStripButton1
      // 
      this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
      this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.impr_toolStripButton1.Name = "impr_toolStripButton1";
      this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
      this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
      this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
      // 
      // recap_immat_toolStripButton1
      // 
      this.recap_immat_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.recap_immat_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("recap_immat_toolStripButton1.Image")));
      this.recap_immat_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.recap_immat_toolStripButton1.Name = "recap_immat_toolStripButton1";
      this.recap_immat_toolStripButton1.Size = new System.Drawing.Size(114, 22);
      this.recap_immat_toolStripButton1.Text = "Récapt / immat";
      this.recap_immat_toolStripButton1.Click += new System.EventHandler(this.Recap_immat_toolStripButton1_Click);
      // 
      // mail_toolStripButton1
      // 
      this.mail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton1.Image")));
      this.mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.mail_toolStripButton1.Name = "mail_toolStripButton1";
      this.mail_toolStripButton1.Size = new System.Drawing.Size(66, 22);
      this.mail_toolStripButton1.Text = "E-mail";
      this.mail_toolStripButton1.Click += new System.EventHandler(this.Mail_toolStripButton1_Click);
      // 
      // csv_toolStripButton1
      // 
      this.csv_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.csv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("csv_toolStripButton1.Image")));
      this.csv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.csv_toolStripButton1.Name = "csv_toolStripButton1";
      this.csv_toolStripButton1.Size = new System.Drawing.Size(137, 22);
      this.csv_toolStripButton1.Text = "Générer fichier CSV";
      this.csv_toolStripButton1.Click += new System.EventHandler(this.Csv_toolStripButton1_Click);
      // 
      // etiq_toolStripButton1
      // 
      this.etiq_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.etiq_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("etiq_toolStripButton1.Image")));
      this.etiq_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.etiq_toolStripButton1.Name = "etiq_toolStripButton1";
      this.etiq_toolStripButton1.Size = new System.Drawing.Size(76, 22);
      this.etiq_toolStripButton1.Text = "Etiquettes";
      this.etiq_toolStripButton1.Click += new System.EventHandler(this.Etiq_toolStripButton1_Click);
      // 
      // lcr_toolStripButton1
      // 
      this.lcr_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.lcr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("lcr_toolStripButton1.Image")));
      this.lcr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.lcr_toolStripButton1.Name = "lcr_toolStripButton1";
      this.lcr_toolStripButton1.Size = new System.Drawing.Size(37, 22);
      this.lcr_toolStripButton1.Text = "LCR";
      this.lcr_toolStripButton1.Click += new System.EventHandler(this.lcr_toolStripButton1_Click);
      // 
      // vendeur_label
      // 
      this.vendeur_label.Location = new System.Drawing.Point(120, 209);
      this.vendeur_label.Name = "vendeur_label";
      this.vendeur_label.Size = new System.Drawing.Size(284, 16);
      this.vendeur_label.TabIndex = 27;
      // 
      // ref_cli_label
      // 
      this.ref_cli_label.Location = new System.Drawing.Point(118, 232);
      this.ref_cli_label.Name = "ref_cli_label";
      this.ref_cli_label.Size = new System.Drawing.Size(299, 18);
      this.ref_cli_label.TabIndex = 26;
      // 
      // cli_num_label
      // 
      this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cli_num_label.Location = new System.Drawing.Point(349, 196);
      this.cli_num_label.Name = "cli_num_label";
      this.cli_num_label.Size = new System.Drawing.Size(52, 18);
      this.cli_num_label.TabIndex = 25;
      // 
      // page_label
      // 
      this.page_label.Location = new System.Drawing.Point(30, 227);
      this.page_label.Name = "page_label";
      this.page_label.Size = new System.Drawing.Size(98, 18);
      this.page_label.TabIndex = 24;
      this.page_label.Text = "Page 1/1";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Location = new System.Drawing.Point(410, 16);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(364, 150);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 23;
      this.pictureBox1.TabStop = false;
      // 
      // fac_panel
      // 
      this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.fac_panel.Controls.Add(this.fac_date_label);
      this.fac_panel.Controls.Add(this.fac_num_label);
      this.fac_panel.Location = new System.Drawing.Point(33, 251);
      this.fac_panel.Name = "fac_panel";
      this.fac_panel.Size = new System.Drawing.Size(371, 48);
      this.fac_panel.TabIndex = 22;
      // 
      // fac_date_label
      // 
      this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fac_date_label.Location = new System.Drawing.Point(3, 26);
      this.fac_date_label.Name = "fac_date_label";
      this.fac_date_label.Size = new System.Drawing.Size(290, 17);
      this.fac_date_label.TabIndex = 1;
      this.fac_date_label.Text = "établie le ";
      this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // fac_num_label
      // 
      this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.fac_num_label.Location = new System.Drawing.Point(3, 0);
      this.fac_num_label.Name = "fac_num_label";
      this.fac_num_label.Size = new System.Drawing.Size(363, 25);
      this.fac_num_label.TabIndex = 0;
      this.fac_num_label.Text = "FACTURE N°";
      this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cli_panel
      // 
      this.cli_panel.Controls.Add(this.cli_adr_label);
      this.cli_panel.Controls.Add(this.cli_nom_label);
      this.cli_panel.Location = new System.Drawing.Point(433, 172);
      this.cli_panel.Name = "cli_panel";
      this.cli_panel.Size = new System.Drawing.Size(340, 126);
      this.cli_panel.TabIndex = 21;
      // 
      // cli_adr_label
      // 
      this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cli_adr_label.Location = new System.Drawing.Point(14, 51);
      this.cli_adr_label.Name = "cli_adr_label";
      this.cli_adr_label.Size = new System.Drawing.Size(323, 70);
      this.cli_adr_label.TabIndex = 10;
      // 
      // cli_nom_label
      // 
      this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cli_nom_label.Location = new System.Drawing.Point(13, 0);
      this.cli_nom_label.Name = "cli_nom_label";
      this.cli_nom_label.Size = new System.Drawing.Size(324, 42);
      this.cli_nom_label.TabIndex = 9;
      this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // soc_panel
      // 
      this.soc_panel.Controls.Add(this.soc_adr_label);
      this.soc_panel.Controls.Add(this.soc_label);
      this.soc_panel.Location = new System.Drawing.Point(33, 16);
      this.soc_panel.Name = "soc_panel";
      this.soc_panel.Size = new System.Drawing.Size(371, 208);
      this.soc_panel.TabIndex = 20;
      // 
      // soc_adr_label
      // 
      this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.soc_adr_label.Location = new System.Drawing.Point(7, 24);
      this.soc_adr_label.Name = "soc_adr_label";
      this.soc_adr_label.Size = new System.Drawing.Size(364, 184);
      this.soc_adr_label.TabIndex = 2;
      // 
      // soc_label
      // 
      this.soc_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.soc_label.Location = new System.Drawing.Point(7, 3);
      this.soc_label.Name = "soc_label";
      this.soc_label.Size = new System.Drawing.Size(368, 20);
      this.soc_label.TabIndex = 1;
      this.soc_label.Text = "BRALEZO";
      this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // num_cli_label
      // 
      this.num_cli_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.num_cli_label.Location = new System.Drawing.Point(531, 0);
      this.num_cli_label.Name = "num_cli_label";
      this.num_cli_label.Size = new System.Drawing.Size(239, 18);
      this.num_cli_label.TabIndex = 13;
      this.num_cli_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // dataGridView1
      // 
      this.dataGridView1.AllowUserToAddRows = false;
      this.dataGridView1.AllowUserToDeleteRows = false;
      this.dataGridView1.AllowUserToResizeColumns = false;
      this.dataGridView1.AllowUserToResizeRows = false;
      this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
      this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.BackColor = System.Drawing.Color.Gainsboro;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
      this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.pu_Column1,
            this.qte_Column1,
            this.colis_Column1,
            this.Column_remise,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.Column_image});
      this.dataGridView1.Location = new System.Drawing.Point(33, 306);
      this.dataGridView1.Name = "dataGridView1";
      this.dataGridView1.ReadOnly = true;
      this.dataGridView1.RowHeadersVisible = false;
      this.dataGridView1.RowTemplate.Height = 44;
      this.dataGridView1.Size = new System.Drawing.Size(744, 659);
      this.dataGridView1.TabIndex = 4;
      // 
      // gestion_comm1
      // 
      this.gestion_comm1.DataSetName = "gestion_comm";
      this.gestion_comm1.EnforceConstraints = false;
      this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // elem_fac_vente_editTableAdapter1
      // 
      this.elem_fac_vente_editTableAdapter1.ClearBeforeFill = true;
      // 
      // printDialog1
      // 
      this.printDialog1.UseEXDialog = true;
      // 
      // ref_Column1
      // 
      this.ref_Column1.HeaderText = "Référence";
      this.ref_Column1.Name = "ref_Column1";
      this.ref_Column1.ReadOnly = true;
      this.ref_Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.ref_Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.ref_Column1.Width = 150;
      // 
      // design_Column1
      // 
      dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.design_Column1.DefaultCellStyle = dataGridViewCellStyle9;
      this.design_Column1.HeaderText = "Désignation";
      this.design_Column1.Name = "design_Column1";
      this.design_Column1.ReadOnly = true;
      this.design_Column1.Width = 250;
      // 
      // pu_Column1
      // 
      dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle10;
      this.pu_Column1.HeaderText = "Pu HT";
      this.pu_Column1.Name = "pu_Column1";
      this.pu_Column1.ReadOnly = true;
      this.pu_Column1.Width = 40;
      // 
      // qte_Column1
      // 
      dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle11.Format = "\"0\"";
      this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle11;
      this.qte_Column1.HeaderText = "Qté";
      this.qte_Column1.Name = "qte_Column1";
      this.qte_Column1.ReadOnly = true;
      this.qte_Column1.Width = 38;
      // 
      // colis_Column1
      // 
      dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle12;
      this.colis_Column1.HeaderText = "Colis";
      this.colis_Column1.Name = "colis_Column1";
      this.colis_Column1.ReadOnly = true;
      this.colis_Column1.Width = 40;
      // 
      // Column_remise
      // 
      dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.Column_remise.DefaultCellStyle = dataGridViewCellStyle13;
      this.Column_remise.HeaderText = "Rem %";
      this.Column_remise.Name = "Column_remise";
      this.Column_remise.ReadOnly = true;
      this.Column_remise.Width = 40;
      // 
      // ht_Column1
      // 
      dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle14;
      this.ht_Column1.HeaderText = "Mt. HT";
      this.ht_Column1.Name = "ht_Column1";
      this.ht_Column1.ReadOnly = true;
      this.ht_Column1.Width = 60;
      // 
      // code_tva_Column1
      // 
      dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle15;
      this.code_tva_Column1.HeaderText = "C T";
      this.code_tva_Column1.Name = "code_tva_Column1";
      this.code_tva_Column1.ReadOnly = true;
      this.code_tva_Column1.Width = 18;
      // 
      // ttc_Column1
      // 
      dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle16;
      this.ttc_Column1.HeaderText = "Mt. TTC";
      this.ttc_Column1.Name = "ttc_Column1";
      this.ttc_Column1.ReadOnly = true;
      this.ttc_Column1.Width = 60;
      // 
      // Column_image
      // 
      this.Column_image.HeaderText = "";
      this.Column_image.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
      this.Column_image.Name = "Column_image";
      this.Column_image.ReadOnly = true;
      this.Column_image.Width = 50;
      // 
      // Form_edit_fac_remise_Code_image
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(784, 717);
      this.Controls.Add(this.fond_panel);
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(800, 70000);
      this.MinimizeBox = false;
      this.Name = "Form_edit_fac_remise_Code_image";
      this.Text = "EDITION FACTURE";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_cli_FormClosing);
      this.Load += new System.EventHandler(this.Form_fac_cli_Load);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
      this.fond_panel.ResumeLayout(false);
      this.fond_panel.PerformLayout();
      this.recap_panel.ResumeLayout(false);
      this.REGl_ppanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).EndInit();
      this.net_panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.fac_panel.ResumeLayout(false);
      this.cli_panel.ResumeLayout(false);
      this.soc_panel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.Panel fond_panel;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
    private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
    private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter elem_fac_vente_editTableAdapter1;
    private System.Windows.Forms.Label num_cli_label;
    private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
    private System.Windows.Forms.ToolStripButton recap_immat_toolStripButton1;
    private System.Windows.Forms.ToolStripButton csv_toolStripButton1;
    private System.Windows.Forms.PrintDialog printDialog1;
    private System.Windows.Forms.Label vendeur_label;
    private System.Windows.Forms.Label ref_cli_label;
    private System.Windows.Forms.Label cli_num_label;
    private System.Windows.Forms.Label page_label;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Panel fac_panel;
    private System.Windows.Forms.Label fac_date_label;
    private System.Windows.Forms.Label fac_num_label;
    private System.Windows.Forms.Panel cli_panel;
    private System.Windows.Forms.Label cli_adr_label;
    private System.Windows.Forms.Label cli_nom_label;
    private System.Windows.Forms.Panel soc_panel;
    private System.Windows.Forms.Label soc_adr_label;
    private System.Windows.Forms.Label soc_label;
    private System.Windows.Forms.Panel recap_panel;
    private System.Windows.Forms.Label solde_label;
    private System.Windows.Forms.Panel REGl_ppanel1;
    private System.Windows.Forms.Label banq_label;
    private System.Windows.Forms.Label mode_regl_label4;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label echeance_label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label tva_np_label;
    private System.Windows.Forms.DataGridView reglements_dataGridView2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column_mode;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column_mt;
    private System.Windows.Forms.Label retard_label;
    private System.Windows.Forms.Label regl_label;
    private System.Windows.Forms.Panel net_panel;
    private System.Windows.Forms.Label a_payer_label;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.DataGridView recap_tva_dataGridView1;
    private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn taux_tva_Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn base_ht_Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn tva_Column2;
    private System.Windows.Forms.ToolStripButton etiq_toolStripButton1;
    private System.Windows.Forms.ToolStripButton lcr_toolStripButton1;
    private System.Windows.Forms.DataGridViewImageColumn ref_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn design_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn pu_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn qte_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn colis_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column_remise;
    private System.Windows.Forms.DataGridViewTextBoxColumn ht_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn ttc_Column1;
    private System.Windows.Forms.DataGridViewImageColumn Column_image;
  }
}
