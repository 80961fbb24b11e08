namespace BraleZo.Autogest
{
    partial class FormFacture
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFacture));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.bl_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vendeur_label = new System.Windows.Forms.Label();
            this.ref_cli_label = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ref_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.num_cli_label = new System.Windows.Forms.Label();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.recap_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.regl_dataGridView2 = new System.Windows.Forms.DataGridView();
            this.mode_regl_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mt_reglt_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_reglt_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.du_label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.REGl_ppanel1 = new System.Windows.Forms.Panel();
            this.banq_label = new System.Windows.Forms.Label();
            this.mode_regl_label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.echeance_label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.retard_label = new System.Windows.Forms.Label();
            this.net_panel = new System.Windows.Forms.Panel();
            this.a_payer_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.regl_label = new System.Windows.Forms.Label();
            this.recap_tva_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.code_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taux_tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_ht_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EscompteCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tva_Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regl_dataGridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.REGl_ppanel1.SuspendLayout();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.vendeur_label);
            this.fond_panel.Controls.Add(this.ref_cli_label);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.num_cli_label);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(0, 0);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1116);
            this.fond_panel.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1,
            this.bl_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(350, 25);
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
            // mail_toolStripButton1
            // 
            this.mail_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mail_toolStripButton1.Image")));
            this.mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.mail_toolStripButton1.Text = "E-mail";
            this.mail_toolStripButton1.Click += new System.EventHandler(this.mail_toolStripButton1_Click);
            // 
            // bl_toolStripButton1
            // 
            this.bl_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bl_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("bl_toolStripButton1.Image")));
            this.bl_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bl_toolStripButton1.Name = "bl_toolStripButton1";
            this.bl_toolStripButton1.Size = new System.Drawing.Size(93, 22);
            this.bl_toolStripButton1.Text = "Imprimer BL";
            // 
            // vendeur_label
            // 
            this.vendeur_label.Location = new System.Drawing.Point(143, 201);
            this.vendeur_label.Name = "vendeur_label";
            this.vendeur_label.Size = new System.Drawing.Size(284, 16);
            this.vendeur_label.TabIndex = 18;
            // 
            // ref_cli_label
            // 
            this.ref_cli_label.Location = new System.Drawing.Point(33, 221);
            this.ref_cli_label.Name = "ref_cli_label";
            this.ref_cli_label.Size = new System.Drawing.Size(371, 18);
            this.ref_cli_label.TabIndex = 16;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column,
            this.design_Column1,
            this.qte_column,
            this.puht_Column1,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.Size = new System.Drawing.Size(744, 550);
            this.dataGridView1.TabIndex = 15;
            // 
            // ref_Column
            // 
            this.ref_Column.HeaderText = "Référence";
            this.ref_Column.Name = "ref_Column";
            this.ref_Column.ReadOnly = true;
            this.ref_Column.Width = 110;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 315;
            // 
            // qte_column
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.qte_column.DefaultCellStyle = dataGridViewCellStyle2;
            this.qte_column.HeaderText = "Qté";
            this.qte_column.Name = "qte_column";
            this.qte_column.ReadOnly = true;
            this.qte_column.Width = 50;
            // 
            // puht_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.puht_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.puht_Column1.HeaderText = "P.U. HT";
            this.puht_Column1.Name = "puht_Column1";
            this.puht_Column1.ReadOnly = true;
            this.puht_Column1.Width = 70;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 85;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 25;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 89;
            // 
            // num_cli_label
            // 
            this.num_cli_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.num_cli_label.Location = new System.Drawing.Point(528, 0);
            this.num_cli_label.Name = "num_cli_label";
            this.num_cli_label.Size = new System.Drawing.Size(239, 18);
            this.num_cli_label.TabIndex = 12;
            this.num_cli_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new System.Drawing.Point(349, 198);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new System.Drawing.Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new System.Drawing.Point(33, 201);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(433, 65);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(341, 103);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // recap_panel
            // 
            this.recap_panel.Controls.Add(this.panel1);
            this.recap_panel.Controls.Add(this.REGl_ppanel1);
            this.recap_panel.Controls.Add(this.retard_label);
            this.recap_panel.Controls.Add(this.net_panel);
            this.recap_panel.Controls.Add(this.regl_label);
            this.recap_panel.Controls.Add(this.recap_tva_dataGridView1);
            this.recap_panel.Location = new System.Drawing.Point(33, 862);
            this.recap_panel.Name = "recap_panel";
            this.recap_panel.Size = new System.Drawing.Size(754, 251);
            this.recap_panel.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.regl_dataGridView2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(3, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 115);
            this.panel1.TabIndex = 17;
            // 
            // regl_dataGridView2
            // 
            this.regl_dataGridView2.AllowUserToAddRows = false;
            this.regl_dataGridView2.AllowUserToDeleteRows = false;
            this.regl_dataGridView2.AllowUserToResizeColumns = false;
            this.regl_dataGridView2.AllowUserToResizeRows = false;
            this.regl_dataGridView2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.regl_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.regl_dataGridView2.ColumnHeadersHeight = 21;
            this.regl_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.regl_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mode_regl_Column1,
            this.mt_reglt_Column1,
            this.date_reglt_Column1});
            this.regl_dataGridView2.Location = new System.Drawing.Point(-2, 3);
            this.regl_dataGridView2.MultiSelect = false;
            this.regl_dataGridView2.Name = "regl_dataGridView2";
            this.regl_dataGridView2.ReadOnly = true;
            this.regl_dataGridView2.RowHeadersVisible = false;
            this.regl_dataGridView2.RowTemplate.Height = 18;
            this.regl_dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.regl_dataGridView2.Size = new System.Drawing.Size(409, 22);
            this.regl_dataGridView2.TabIndex = 8;
            // 
            // mode_regl_Column1
            // 
            this.mode_regl_Column1.HeaderText = "Règlement";
            this.mode_regl_Column1.Name = "mode_regl_Column1";
            this.mode_regl_Column1.ReadOnly = true;
            this.mode_regl_Column1.Width = 200;
            // 
            // mt_reglt_Column1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.mt_reglt_Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.mt_reglt_Column1.HeaderText = "Montant";
            this.mt_reglt_Column1.Name = "mt_reglt_Column1";
            this.mt_reglt_Column1.ReadOnly = true;
            // 
            // date_reglt_Column1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.date_reglt_Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.date_reglt_Column1.HeaderText = "Date";
            this.date_reglt_Column1.Name = "date_reglt_Column1";
            this.date_reglt_Column1.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.du_label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(547, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(194, 80);
            this.panel2.TabIndex = 7;
            // 
            // du_label4
            // 
            this.du_label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.du_label4.BackColor = System.Drawing.Color.White;
            this.du_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.du_label4.Location = new System.Drawing.Point(1, 40);
            this.du_label4.Name = "du_label4";
            this.du_label4.Size = new System.Drawing.Size(192, 39);
            this.du_label4.TabIndex = 1;
            this.du_label4.Text = "0,00";
            this.du_label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(1, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(192, 40);
            this.label5.TabIndex = 0;
            this.label5.Text = "Net du";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // REGl_ppanel1
            // 
            this.REGl_ppanel1.Controls.Add(this.banq_label);
            this.REGl_ppanel1.Controls.Add(this.mode_regl_label4);
            this.REGl_ppanel1.Controls.Add(this.label3);
            this.REGl_ppanel1.Controls.Add(this.echeance_label3);
            this.REGl_ppanel1.Controls.Add(this.label2);
            this.REGl_ppanel1.Location = new System.Drawing.Point(299, 3);
            this.REGl_ppanel1.Name = "REGl_ppanel1";
            this.REGl_ppanel1.Size = new System.Drawing.Size(247, 81);
            this.REGl_ppanel1.TabIndex = 16;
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
            this.echeance_label3.Location = new System.Drawing.Point(77, 4);
            this.echeance_label3.Name = "echeance_label3";
            this.echeance_label3.Size = new System.Drawing.Size(167, 16);
            this.echeance_label3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(0, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Echéance :";
            // 
            // retard_label
            // 
            this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(0, 205);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(754, 46);
            this.retard_label.TabIndex = 8;
            this.retard_label.Text = "message retard et interets";
            // 
            // net_panel
            // 
            this.net_panel.BackColor = System.Drawing.Color.White;
            this.net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.net_panel.Controls.Add(this.a_payer_label);
            this.net_panel.Controls.Add(this.label1);
            this.net_panel.Location = new System.Drawing.Point(550, 3);
            this.net_panel.Name = "net_panel";
            this.net_panel.Size = new System.Drawing.Size(194, 80);
            this.net_panel.TabIndex = 6;
            // 
            // a_payer_label
            // 
            this.a_payer_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.a_payer_label.BackColor = System.Drawing.Color.White;
            this.a_payer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.a_payer_label.Location = new System.Drawing.Point(1, 40);
            this.a_payer_label.Name = "a_payer_label";
            this.a_payer_label.Size = new System.Drawing.Size(192, 39);
            this.a_payer_label.TabIndex = 1;
            this.a_payer_label.Text = "0,00";
            this.a_payer_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total TTC";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // regl_label
            // 
            this.regl_label.Location = new System.Drawing.Point(1, 87);
            this.regl_label.Name = "regl_label";
            this.regl_label.Size = new System.Drawing.Size(736, 30);
            this.regl_label.TabIndex = 7;
            // 
            // recap_tva_dataGridView1
            // 
            this.recap_tva_dataGridView1.AllowUserToAddRows = false;
            this.recap_tva_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_tva_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_tva_dataGridView1.AllowUserToResizeRows = false;
            this.recap_tva_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.recap_tva_dataGridView1.ColumnHeadersHeight = 21;
            this.recap_tva_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.recap_tva_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_tva_Column2,
            this.taux_tva_Column2,
            this.base_ht_Column2,
            this.EscompteCol,
            this.tva_Column2});
            this.recap_tva_dataGridView1.Location = new System.Drawing.Point(1, 3);
            this.recap_tva_dataGridView1.MultiSelect = false;
            this.recap_tva_dataGridView1.Name = "recap_tva_dataGridView1";
            this.recap_tva_dataGridView1.ReadOnly = true;
            this.recap_tva_dataGridView1.RowHeadersVisible = false;
            this.recap_tva_dataGridView1.RowTemplate.Height = 18;
            this.recap_tva_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.recap_tva_dataGridView1.Size = new System.Drawing.Size(292, 22);
            this.recap_tva_dataGridView1.TabIndex = 5;
            // 
            // code_tva_Column2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle11;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 40;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle12;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 80;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle13;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            // 
            // EscompteCol
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.EscompteCol.DefaultCellStyle = dataGridViewCellStyle14;
            this.EscompteCol.HeaderText = "Escompte";
            this.EscompteCol.Name = "EscompteCol";
            this.EscompteCol.ReadOnly = true;
            this.EscompteCol.Visible = false;
            this.EscompteCol.Width = 5;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle15;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 70;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 248);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(395, 50);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(3, 27);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(254, 20);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Tag = "date";
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 0);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(390, 30);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Tag = "fac";
            this.fac_num_label.Text = "FACTURE N°";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(11, 2);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 110);
            this.cli_adr_label.TabIndex = 10;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(394, 180);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 30);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(384, 140);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(7, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(388, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FormFacture
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 1029);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(800, 1200);
            this.MinimumSize = new System.Drawing.Size(800, 726);
            this.Name = "FormFacture";
            this.Text = "FormFacture";
            this.Load += new System.EventHandler(this.FormFacture_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.regl_dataGridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.REGl_ppanel1.ResumeLayout(false);
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
        private System.Windows.Forms.ToolStripButton bl_toolStripButton1;
        private System.Windows.Forms.Label vendeur_label;
        private System.Windows.Forms.Label ref_cli_label;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Label a_payer_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label num_cli_label;
        private System.Windows.Forms.Label cli_num_label;
        private System.Windows.Forms.Label page_label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel recap_panel;
        private System.Windows.Forms.Panel REGl_ppanel1;
        private System.Windows.Forms.Label banq_label;
        private System.Windows.Forms.Label mode_regl_label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label echeance_label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label retard_label;
        private System.Windows.Forms.Label regl_label;
        private System.Windows.Forms.DataGridView recap_tva_dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn taux_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_ht_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn EscompteCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn tva_Column2;
        private System.Windows.Forms.Panel fac_panel;
        private System.Windows.Forms.Label fac_date_label;
        private System.Windows.Forms.Label fac_num_label;
        private System.Windows.Forms.Panel cli_panel;
        private System.Windows.Forms.Label cli_adr_label;
        private System.Windows.Forms.Panel soc_panel;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ref_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn design_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn qte_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn puht_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ht_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttc_Column1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView regl_dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode_regl_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mt_reglt_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_reglt_Column1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label du_label4;
        private System.Windows.Forms.Label label5;
    }
}
