using BraleZo.GestionCommerciale.societe_parametres;

namespace BraleZo.GestionCommerciale
{
    partial class Form_edit_fac_remise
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_fac_remise));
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
            this.recap_immat_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.csv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mvt_isis_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.etiq_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cachermontanttoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.lettre_change_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vendeur_label = new System.Windows.Forms.Label();
            this.ref_cli_label = new System.Windows.Forms.Label();
            this.num_cli_label = new System.Windows.Forms.Label();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pu_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_remise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ht_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_tva_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ttc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colis_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.elem_fac_vente_editTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fond_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.recap_panel.SuspendLayout();
            this.REGl_ppanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).BeginInit();
            this.net_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.vendeur_label);
            this.fond_panel.Controls.Add(this.ref_cli_label);
            this.fond_panel.Controls.Add(this.num_cli_label);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.recap_panel);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1116);
            this.fond_panel.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.mail_toolStripButton1,
            this.recap_immat_toolStripButton1,
            this.csv_toolStripButton1,
            this.mvt_isis_toolStripButton1,
            this.etiq_toolStripButton1,
            this.cachermontanttoolStripButton1,
            this.lettre_change_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(881, 25);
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
            this.mail_toolStripButton1.Click += new System.EventHandler(this.Mail_toolStripButton1_Click);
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
            // mvt_isis_toolStripButton1
            // 
            this.mvt_isis_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mvt_isis_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("mvt_isis_toolStripButton1.Image")));
            this.mvt_isis_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mvt_isis_toolStripButton1.Name = "mvt_isis_toolStripButton1";
            this.mvt_isis_toolStripButton1.Size = new System.Drawing.Size(70, 22);
            this.mvt_isis_toolStripButton1.Text = "Mvt ISIS";
            this.mvt_isis_toolStripButton1.Visible = false;
            this.mvt_isis_toolStripButton1.Click += new System.EventHandler(this.Mvt_isis_toolStripButton1_Click);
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
            // cachermontanttoolStripButton1
            // 
            this.cachermontanttoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cachermontanttoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("cachermontanttoolStripButton1.Image")));
            this.cachermontanttoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cachermontanttoolStripButton1.Name = "cachermontanttoolStripButton1";
            this.cachermontanttoolStripButton1.Size = new System.Drawing.Size(205, 22);
            this.cachermontanttoolStripButton1.Text = "Cacher les montants (ctrl+M)";
            this.cachermontanttoolStripButton1.Click += new System.EventHandler(this.cachermontanttoolStripButton1_Click);
            // 
            // lettre_change_toolStripButton1
            // 
            this.lettre_change_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.lettre_change_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("lettre_change_toolStripButton1.Image")));
            this.lettre_change_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lettre_change_toolStripButton1.Name = "lettre_change_toolStripButton1";
            this.lettre_change_toolStripButton1.Size = new System.Drawing.Size(123, 22);
            this.lettre_change_toolStripButton1.Text = "Lettre de change";
            this.lettre_change_toolStripButton1.Click += new System.EventHandler(this.Lettre_change_toolStripButton1_Click);
            // 
            // vendeur_label
            // 
            this.vendeur_label.Location = new System.Drawing.Point(120, 211);
            this.vendeur_label.Name = "vendeur_label";
            this.vendeur_label.Size = new System.Drawing.Size(284, 16);
            this.vendeur_label.TabIndex = 19;
            // 
            // ref_cli_label
            // 
            this.ref_cli_label.Location = new System.Drawing.Point(118, 234);
            this.ref_cli_label.Name = "ref_cli_label";
            this.ref_cli_label.Size = new System.Drawing.Size(299, 18);
            this.ref_cli_label.TabIndex = 17;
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
            this.page_label.Location = new System.Drawing.Point(30, 229);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            this.page_label.Click += new System.EventHandler(this.Page_label_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(364, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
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
            this.recap_panel.TabIndex = 7;
            this.recap_panel.Paint += new System.Windows.Forms.PaintEventHandler(this.Recap_panel_Paint);
            // 
            // solde_label
            // 
            this.solde_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solde_label.Location = new System.Drawing.Point(230, 79);
            this.solde_label.Name = "solde_label";
            this.solde_label.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.solde_label.Size = new System.Drawing.Size(515, 14);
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
            this.banq_label.Click += new System.EventHandler(this.Banq_label_Click);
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
            this.tva_np_label.Location = new System.Drawing.Point(1, 83);
            this.tva_np_label.Name = "tva_np_label";
            this.tva_np_label.Size = new System.Drawing.Size(600, 12);
            this.tva_np_label.TabIndex = 18;
            this.tva_np_label.Text = "TVA NON PERCUE MAIS EVENTUELLEMENT RECUPERABLE (Articl\'e 295-1-5 du CGI)";
            this.tva_np_label.Visible = false;
            // 
            // reglements_dataGridView2
            // 
            this.reglements_dataGridView2.AllowUserToAddRows = false;
            this.reglements_dataGridView2.AllowUserToDeleteRows = false;
            this.reglements_dataGridView2.AllowUserToResizeColumns = false;
            this.reglements_dataGridView2.AllowUserToResizeRows = false;
            this.reglements_dataGridView2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.reglements_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_mt.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_mt.HeaderText = "Montant";
            this.Column_mt.Name = "Column_mt";
            this.Column_mt.ReadOnly = true;
            this.Column_mt.Width = 80;
            // 
            // retard_label
            // 
            this.retard_label.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.retard_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.retard_label.Location = new System.Drawing.Point(0, 99);
            this.retard_label.Name = "retard_label";
            this.retard_label.Size = new System.Drawing.Size(754, 47);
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_tva_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column2.DefaultCellStyle = dataGridViewCellStyle12;
            this.code_tva_Column2.HeaderText = "Code";
            this.code_tva_Column2.Name = "code_tva_Column2";
            this.code_tva_Column2.ReadOnly = true;
            this.code_tva_Column2.Width = 40;
            // 
            // taux_tva_Column2
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.taux_tva_Column2.DefaultCellStyle = dataGridViewCellStyle13;
            this.taux_tva_Column2.HeaderText = "Taux";
            this.taux_tva_Column2.Name = "taux_tva_Column2";
            this.taux_tva_Column2.ReadOnly = true;
            this.taux_tva_Column2.Width = 85;
            // 
            // base_ht_Column2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_ht_Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.base_ht_Column2.HeaderText = "Base HT";
            this.base_ht_Column2.Name = "base_ht_Column2";
            this.base_ht_Column2.ReadOnly = true;
            this.base_ht_Column2.Width = 85;
            // 
            // tva_Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.tva_Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.tva_Column2.HeaderText = "Mt TVA";
            this.tva_Column2.Name = "tva_Column2";
            this.tva_Column2.ReadOnly = true;
            this.tva_Column2.Width = 65;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ref_Column1,
            this.design_Column1,
            this.pu_Column1,
            this.qte_Column1,
            this.Column_remise,
            this.ht_Column1,
            this.code_tva_Column1,
            this.ttc_Column1,
            this.colis_Column1});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(744, 659);
            this.dataGridView1.TabIndex = 4;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 150;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 268;
            // 
            // pu_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pu_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.pu_Column1.HeaderText = "Pu HT";
            this.pu_Column1.Name = "pu_Column1";
            this.pu_Column1.ReadOnly = true;
            this.pu_Column1.Width = 55;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 65;
            // 
            // Column_remise
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_remise.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_remise.HeaderText = "Rem.%";
            this.Column_remise.Name = "Column_remise";
            this.Column_remise.ReadOnly = true;
            this.Column_remise.Width = 50;
            // 
            // ht_Column1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ht_Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.ht_Column1.HeaderText = "Mt. HT";
            this.ht_Column1.Name = "ht_Column1";
            this.ht_Column1.ReadOnly = true;
            this.ht_Column1.Width = 65;
            // 
            // code_tva_Column1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.code_tva_Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.code_tva_Column1.HeaderText = "C T";
            this.code_tva_Column1.Name = "code_tva_Column1";
            this.code_tva_Column1.ReadOnly = true;
            this.code_tva_Column1.Width = 20;
            // 
            // ttc_Column1
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ttc_Column1.DefaultCellStyle = dataGridViewCellStyle14;
            this.ttc_Column1.HeaderText = "Mt. TTC";
            this.ttc_Column1.Name = "ttc_Column1";
            this.ttc_Column1.ReadOnly = true;
            this.ttc_Column1.Width = 65;
            // 
            // colis_Column1
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colis_Column1.DefaultCellStyle = dataGridViewCellStyle15;
            this.colis_Column1.HeaderText = "Colis";
            this.colis_Column1.Name = "colis_Column1";
            this.colis_Column1.ReadOnly = true;
            this.colis_Column1.Visible = false;
            this.colis_Column1.Width = 40;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 253);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(371, 48);
            this.fac_panel.TabIndex = 2;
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
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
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
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 208);
            this.soc_panel.TabIndex = 0;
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
            this.soc_label.Click += new System.EventHandler(this.Soc_label_Click);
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
            // Form_edit_fac_remise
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
            this.Name = "Form_edit_fac_remise";
            this.Text = "EDITION FACTURE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_cli_FormClosing);
            this.Load += new System.EventHandler(this.Form_fac_cli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.recap_panel.ResumeLayout(false);
            this.REGl_ppanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reglements_dataGridView2)).EndInit();
            this.net_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_tva_dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label cli_num_label;
        private System.Windows.Forms.Label page_label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel recap_panel;
        private System.Windows.Forms.Panel net_panel;
        private System.Windows.Forms.Label a_payer_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView recap_tva_dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel fac_panel;
        private System.Windows.Forms.Label fac_date_label;
        private System.Windows.Forms.Label fac_num_label;
        private System.Windows.Forms.Panel cli_panel;
        private System.Windows.Forms.Label cli_adr_label;
        private System.Windows.Forms.Label cli_nom_label;
        private System.Windows.Forms.Panel soc_panel;
        private System.Windows.Forms.Label soc_adr_label;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label regl_label;
        private System.Windows.Forms.Label retard_label;
        private datasets.gestion_comm gestion_comm1;
        private datasets.gestion_commTableAdapters.elem_fac_vente_editTableAdapter elem_fac_vente_editTableAdapter1;
        private System.Windows.Forms.Label num_cli_label;
        private System.Windows.Forms.ToolStripButton mail_toolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn taux_tva_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_ht_Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tva_Column2;
        private System.Windows.Forms.DataGridView reglements_dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_mt;
        private System.Windows.Forms.Label tva_np_label;
        private System.Windows.Forms.ToolStripButton recap_immat_toolStripButton1;
        private System.Windows.Forms.Panel REGl_ppanel1;
        private System.Windows.Forms.Label banq_label;
        private System.Windows.Forms.Label mode_regl_label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label echeance_label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label ref_cli_label;
        private System.Windows.Forms.Label solde_label;
        private System.Windows.Forms.Label vendeur_label;
        private System.Drawing.Font police = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private System.Drawing.Font police_dluo = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private int nb_ligne_max = 34;
        private int nb_pages = 1;
        public short _nb_pages_cli = 1;
        private System.DateTime _date_fac = System.Convert.ToDateTime("01/01/2000");
        private System.Collections.Hashtable tab_tva = new System.Collections.Hashtable();
        private int taille_max_lib = 24;
        private System.Windows.Forms.DataGridViewTextBoxColumn ref_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn design_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pu_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn qte_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_remise;
        private System.Windows.Forms.DataGridViewTextBoxColumn ht_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_tva_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ttc_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colis_Column1;
        private System.Collections.Hashtable tab_recap_prod = new System.Collections.Hashtable();
        private System.Collections.Hashtable tab_recap_prod_BL = new System.Collections.Hashtable();
        private System.Windows.Forms.ToolStripButton csv_toolStripButton1;
        private System.Windows.Forms.ToolStripButton mvt_isis_toolStripButton1;
        private System.Windows.Forms.ToolStripButton etiq_toolStripButton1;
        public string _presentation = "";
        private string _detail = "";
        private System.Drawing.Font font_typ = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        private System.Collections.Hashtable hashtab_fam = new System.Collections.Hashtable();
        private bool recap_immat = true;
        private string ref_bl = "";
        private System.Data.DataTable dtEscompte = new System.Data.DataTable();
        private System.Data.DataTable dt_observation_bon = new System.Data.DataTable();
        private System.Data.DataTable dt_objet_bon = new System.Data.DataTable();
        private System.Data.DataTable dt_DLUO = new System.Data.DataTable();
        private System.Data.DataTable dt_contact_cli = new System.Data.DataTable();
        private System.Collections.Hashtable tab_art = new System.Collections.Hashtable();
        string mail_cli = "";
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ToolStripButton cachermontanttoolStripButton1;
        private System.Windows.Forms.ToolStripButton lettre_change_toolStripButton1;
    }
}
