namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_recap_paye
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_recap_paye));
            this.fond_panel = new System.Windows.Forms.Panel();
            this.agents_panel = new System.Windows.Forms.Panel();
            this.emp_dataGridView = new System.Windows.Forms.DataGridView();
            this.nom_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conges_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brut_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cot_pat_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.charge_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Net_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_pas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_taux = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soc_label2 = new System.Windows.Forms.Label();
            this.periode_label2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.recap1_panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tot_panel = new System.Windows.Forms.Panel();
            this.pas_label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.bonus_csg_uniq_label14 = new System.Windows.Forms.Label();
            this.indem_label = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tot_charge_sal_label = new System.Windows.Forms.Label();
            this.tot_net_label = new System.Windows.Forms.Label();
            this.tot_remun_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tot_retenue_label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cot_panel = new System.Windows.Forms.Panel();
            this.cot_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lib_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.base_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pat_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sal_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.heures_panel = new System.Windows.Forms.Panel();
            this.conv_label = new System.Windows.Forms.Label();
            this.hors_conv_label = new System.Windows.Forms.Label();
            this.apprentis_label = new System.Windows.Forms.Label();
            this.non_cadre_B_label = new System.Windows.Forms.Label();
            this.cadre_A_label = new System.Windows.Forms.Label();
            this.cadres_B_label = new System.Windows.Forms.Label();
            this.non_cadre_A_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.heures_dataGridView = new System.Windows.Forms.DataGridView();
            this.lib_heures_dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nb_heures_dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mt_heures_dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.fond_panel.SuspendLayout();
            this.agents_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emp_dataGridView)).BeginInit();
            this.recap1_panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tot_panel.SuspendLayout();
            this.cot_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cot_dataGridView1)).BeginInit();
            this.heures_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heures_dataGridView)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.agents_panel);
            this.fond_panel.Controls.Add(this.recap1_panel);
            this.fond_panel.Location = new System.Drawing.Point(22, 12);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(770, 2200);
            this.fond_panel.TabIndex = 0;
            // 
            // agents_panel
            // 
            this.agents_panel.Controls.Add(this.emp_dataGridView);
            this.agents_panel.Controls.Add(this.soc_label2);
            this.agents_panel.Controls.Add(this.periode_label2);
            this.agents_panel.Controls.Add(this.label2);
            this.agents_panel.Location = new System.Drawing.Point(5, 1280);
            this.agents_panel.Name = "agents_panel";
            this.agents_panel.Size = new System.Drawing.Size(764, 1100);
            this.agents_panel.TabIndex = 1;
            // 
            // emp_dataGridView
            // 
            this.emp_dataGridView.AllowUserToAddRows = false;
            this.emp_dataGridView.AllowUserToDeleteRows = false;
            this.emp_dataGridView.AllowUserToResizeColumns = false;
            this.emp_dataGridView.AllowUserToResizeRows = false;
            this.emp_dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.emp_dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.emp_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.emp_dataGridView.ColumnHeadersHeight = 26;
            this.emp_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.emp_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nom_Column1,
            this.conges_Column1,
            this.brut_Column1,
            this.cot_pat_Column1,
            this.charge_Column1,
            this.Net_Column1,
            this.Column_pas,
            this.Column_taux});
            this.emp_dataGridView.Location = new System.Drawing.Point(0, 77);
            this.emp_dataGridView.Name = "emp_dataGridView";
            this.emp_dataGridView.ReadOnly = true;
            this.emp_dataGridView.RowHeadersVisible = false;
            this.emp_dataGridView.RowTemplate.Height = 20;
            this.emp_dataGridView.Size = new System.Drawing.Size(758, 840);
            this.emp_dataGridView.TabIndex = 8;
            // 
            // nom_Column1
            // 
            this.nom_Column1.HeaderText = "Nom";
            this.nom_Column1.Name = "nom_Column1";
            this.nom_Column1.ReadOnly = true;
            this.nom_Column1.Width = 275;
            // 
            // conges_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.conges_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.conges_Column1.HeaderText = "CPs";
            this.conges_Column1.Name = "conges_Column1";
            this.conges_Column1.ReadOnly = true;
            this.conges_Column1.Width = 50;
            // 
            // brut_Column1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.brut_Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.brut_Column1.HeaderText = "Brut+Indem";
            this.brut_Column1.Name = "brut_Column1";
            this.brut_Column1.ReadOnly = true;
            this.brut_Column1.Width = 82;
            // 
            // cot_pat_Column1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cot_pat_Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.cot_pat_Column1.HeaderText = "Cot. Pat.";
            this.cot_pat_Column1.Name = "cot_pat_Column1";
            this.cot_pat_Column1.ReadOnly = true;
            this.cot_pat_Column1.Width = 75;
            // 
            // charge_Column1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.charge_Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.charge_Column1.HeaderText = "Charge";
            this.charge_Column1.Name = "charge_Column1";
            this.charge_Column1.ReadOnly = true;
            this.charge_Column1.Width = 80;
            // 
            // Net_Column1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Net_Column1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Net_Column1.HeaderText = "Net";
            this.Net_Column1.Name = "Net_Column1";
            this.Net_Column1.ReadOnly = true;
            this.Net_Column1.Width = 80;
            // 
            // Column_pas
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_pas.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_pas.HeaderText = "PAS";
            this.Column_pas.Name = "Column_pas";
            this.Column_pas.ReadOnly = true;
            this.Column_pas.Width = 68;
            // 
            // Column_taux
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_taux.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_taux.HeaderText = "%";
            this.Column_taux.Name = "Column_taux";
            this.Column_taux.ReadOnly = true;
            this.Column_taux.Width = 40;
            // 
            // soc_label2
            // 
            this.soc_label2.Location = new System.Drawing.Point(29, 56);
            this.soc_label2.Name = "soc_label2";
            this.soc_label2.Size = new System.Drawing.Size(711, 18);
            this.soc_label2.TabIndex = 7;
            this.soc_label2.Text = "label2";
            this.soc_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // periode_label2
            // 
            this.periode_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periode_label2.Location = new System.Drawing.Point(97, 31);
            this.periode_label2.Name = "periode_label2";
            this.periode_label2.Size = new System.Drawing.Size(564, 25);
            this.periode_label2.TabIndex = 6;
            this.periode_label2.Text = "période";
            this.periode_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(713, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "RECAPITULATIF PAR AGENT";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // recap1_panel
            // 
            this.recap1_panel.Controls.Add(this.panel1);
            this.recap1_panel.Controls.Add(this.soc_label);
            this.recap1_panel.Controls.Add(this.periode_label);
            this.recap1_panel.Controls.Add(this.label1);
            this.recap1_panel.Location = new System.Drawing.Point(3, 3);
            this.recap1_panel.Name = "recap1_panel";
            this.recap1_panel.Size = new System.Drawing.Size(764, 1100);
            this.recap1_panel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tot_panel);
            this.panel1.Controls.Add(this.cot_panel);
            this.panel1.Controls.Add(this.heures_panel);
            this.panel1.Location = new System.Drawing.Point(3, 90);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(755, 1007);
            this.panel1.TabIndex = 9;
            // 
            // tot_panel
            // 
            this.tot_panel.Controls.Add(this.pas_label18);
            this.tot_panel.Controls.Add(this.label14);
            this.tot_panel.Controls.Add(this.bonus_csg_uniq_label14);
            this.tot_panel.Controls.Add(this.indem_label);
            this.tot_panel.Controls.Add(this.label16);
            this.tot_panel.Controls.Add(this.label17);
            this.tot_panel.Controls.Add(this.tot_charge_sal_label);
            this.tot_panel.Controls.Add(this.tot_net_label);
            this.tot_panel.Controls.Add(this.tot_remun_label);
            this.tot_panel.Controls.Add(this.label15);
            this.tot_panel.Controls.Add(this.tot_retenue_label);
            this.tot_panel.Controls.Add(this.label13);
            this.tot_panel.Controls.Add(this.label12);
            this.tot_panel.Controls.Add(this.label11);
            this.tot_panel.Controls.Add(this.label10);
            this.tot_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tot_panel.Location = new System.Drawing.Point(0, 173);
            this.tot_panel.Name = "tot_panel";
            this.tot_panel.Size = new System.Drawing.Size(755, 139);
            this.tot_panel.TabIndex = 11;
            // 
            // pas_label18
            // 
            this.pas_label18.Location = new System.Drawing.Point(147, 115);
            this.pas_label18.Name = "pas_label18";
            this.pas_label18.Size = new System.Drawing.Size(130, 18);
            this.pas_label18.TabIndex = 14;
            this.pas_label18.Text = "0.00";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(11, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.TabIndex = 13;
            this.label14.Text = "MONTANT PAS :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bonus_csg_uniq_label14
            // 
            this.bonus_csg_uniq_label14.Location = new System.Drawing.Point(569, 21);
            this.bonus_csg_uniq_label14.Name = "bonus_csg_uniq_label14";
            this.bonus_csg_uniq_label14.Size = new System.Drawing.Size(142, 18);
            this.bonus_csg_uniq_label14.TabIndex = 12;
            this.bonus_csg_uniq_label14.Text = "0";
            this.bonus_csg_uniq_label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indem_label
            // 
            this.indem_label.Location = new System.Drawing.Point(570, 57);
            this.indem_label.Name = "indem_label";
            this.indem_label.Size = new System.Drawing.Size(142, 18);
            this.indem_label.TabIndex = 10;
            this.indem_label.Text = "0";
            this.indem_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(306, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(251, 18);
            this.label16.TabIndex = 9;
            this.label16.Text = "INDEMNITES DIVERSES :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(134, 21);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(422, 18);
            this.label17.TabIndex = 11;
            this.label17.Text = "(DONT BONUS SOUMIS CSG-RDS UNIQT. ) :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tot_charge_sal_label
            // 
            this.tot_charge_sal_label.Location = new System.Drawing.Point(570, 115);
            this.tot_charge_sal_label.Name = "tot_charge_sal_label";
            this.tot_charge_sal_label.Size = new System.Drawing.Size(142, 18);
            this.tot_charge_sal_label.TabIndex = 8;
            this.tot_charge_sal_label.Text = "0";
            this.tot_charge_sal_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_net_label
            // 
            this.tot_net_label.Location = new System.Drawing.Point(570, 94);
            this.tot_net_label.Name = "tot_net_label";
            this.tot_net_label.Size = new System.Drawing.Size(142, 18);
            this.tot_net_label.TabIndex = 7;
            this.tot_net_label.Text = "0";
            this.tot_net_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_remun_label
            // 
            this.tot_remun_label.Location = new System.Drawing.Point(569, 3);
            this.tot_remun_label.Name = "tot_remun_label";
            this.tot_remun_label.Size = new System.Drawing.Size(142, 18);
            this.tot_remun_label.TabIndex = 6;
            this.tot_remun_label.Text = "0";
            this.tot_remun_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(573, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(142, 14);
            this.label15.TabIndex = 5;
            this.label15.Text = "-----------------";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_retenue_label
            // 
            this.tot_retenue_label.Location = new System.Drawing.Point(570, 39);
            this.tot_retenue_label.Name = "tot_retenue_label";
            this.tot_retenue_label.Size = new System.Drawing.Size(142, 18);
            this.tot_retenue_label.TabIndex = 4;
            this.tot_retenue_label.Text = "0";
            this.tot_retenue_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(256, 115);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(300, 18);
            this.label13.TabIndex = 3;
            this.label13.Text = "CHARGE SALARIALE GLOBALE :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(327, 97);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(229, 18);
            this.label12.TabIndex = 2;
            this.label12.Text = "TOTAL NET A PAYER :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(315, 39);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(242, 18);
            this.label11.TabIndex = 1;
            this.label11.Text = "RETENUES DIVERSES :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(207, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(349, 18);
            this.label10.TabIndex = 0;
            this.label10.Text = "TOTAL DES  REMUNERATIONS DUES :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cot_panel
            // 
            this.cot_panel.Controls.Add(this.cot_dataGridView1);
            this.cot_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cot_panel.Location = new System.Drawing.Point(0, 129);
            this.cot_panel.Name = "cot_panel";
            this.cot_panel.Size = new System.Drawing.Size(755, 44);
            this.cot_panel.TabIndex = 10;
            // 
            // cot_dataGridView1
            // 
            this.cot_dataGridView1.AllowUserToAddRows = false;
            this.cot_dataGridView1.AllowUserToDeleteRows = false;
            this.cot_dataGridView1.AllowUserToResizeColumns = false;
            this.cot_dataGridView1.AllowUserToResizeRows = false;
            this.cot_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.cot_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.cot_dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cot_dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cot_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.cot_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cot_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib_Column1,
            this.base_Column1,
            this.pat_Column1,
            this.sal_Column1});
            this.cot_dataGridView1.Location = new System.Drawing.Point(21, 6);
            this.cot_dataGridView1.Name = "cot_dataGridView1";
            this.cot_dataGridView1.ReadOnly = true;
            this.cot_dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.cot_dataGridView1.RowHeadersVisible = false;
            this.cot_dataGridView1.RowTemplate.Height = 15;
            this.cot_dataGridView1.Size = new System.Drawing.Size(694, 32);
            this.cot_dataGridView1.TabIndex = 8;
            // 
            // lib_Column1
            // 
            this.lib_Column1.HeaderText = "COTISATION";
            this.lib_Column1.Name = "lib_Column1";
            this.lib_Column1.ReadOnly = true;
            this.lib_Column1.Width = 320;
            // 
            // base_Column1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.base_Column1.DefaultCellStyle = dataGridViewCellStyle10;
            this.base_Column1.HeaderText = "BASE";
            this.base_Column1.Name = "base_Column1";
            this.base_Column1.ReadOnly = true;
            this.base_Column1.Width = 150;
            // 
            // pat_Column1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pat_Column1.DefaultCellStyle = dataGridViewCellStyle11;
            this.pat_Column1.HeaderText = "PATRONALE";
            this.pat_Column1.Name = "pat_Column1";
            this.pat_Column1.ReadOnly = true;
            this.pat_Column1.Width = 110;
            // 
            // sal_Column1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sal_Column1.DefaultCellStyle = dataGridViewCellStyle12;
            this.sal_Column1.HeaderText = "SALARIALE";
            this.sal_Column1.Name = "sal_Column1";
            this.sal_Column1.ReadOnly = true;
            this.sal_Column1.Width = 110;
            // 
            // heures_panel
            // 
            this.heures_panel.Controls.Add(this.conv_label);
            this.heures_panel.Controls.Add(this.hors_conv_label);
            this.heures_panel.Controls.Add(this.apprentis_label);
            this.heures_panel.Controls.Add(this.non_cadre_B_label);
            this.heures_panel.Controls.Add(this.cadre_A_label);
            this.heures_panel.Controls.Add(this.cadres_B_label);
            this.heures_panel.Controls.Add(this.non_cadre_A_label);
            this.heures_panel.Controls.Add(this.label9);
            this.heures_panel.Controls.Add(this.label8);
            this.heures_panel.Controls.Add(this.label7);
            this.heures_panel.Controls.Add(this.label6);
            this.heures_panel.Controls.Add(this.heures_dataGridView);
            this.heures_panel.Controls.Add(this.label5);
            this.heures_panel.Controls.Add(this.label4);
            this.heures_panel.Controls.Add(this.label3);
            this.heures_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.heures_panel.Location = new System.Drawing.Point(0, 0);
            this.heures_panel.Name = "heures_panel";
            this.heures_panel.Size = new System.Drawing.Size(755, 129);
            this.heures_panel.TabIndex = 9;
            // 
            // conv_label
            // 
            this.conv_label.Location = new System.Drawing.Point(609, 5);
            this.conv_label.Name = "conv_label";
            this.conv_label.Size = new System.Drawing.Size(37, 18);
            this.conv_label.TabIndex = 20;
            this.conv_label.Text = "0";
            this.conv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hors_conv_label
            // 
            this.hors_conv_label.Location = new System.Drawing.Point(317, 5);
            this.hors_conv_label.Name = "hors_conv_label";
            this.hors_conv_label.Size = new System.Drawing.Size(34, 18);
            this.hors_conv_label.TabIndex = 19;
            this.hors_conv_label.Text = "0";
            this.hors_conv_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // apprentis_label
            // 
            this.apprentis_label.Location = new System.Drawing.Point(104, 5);
            this.apprentis_label.Name = "apprentis_label";
            this.apprentis_label.Size = new System.Drawing.Size(37, 18);
            this.apprentis_label.TabIndex = 18;
            this.apprentis_label.Text = "0";
            this.apprentis_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // non_cadre_B_label
            // 
            this.non_cadre_B_label.Location = new System.Drawing.Point(154, 49);
            this.non_cadre_B_label.Name = "non_cadre_B_label";
            this.non_cadre_B_label.Size = new System.Drawing.Size(78, 18);
            this.non_cadre_B_label.TabIndex = 17;
            this.non_cadre_B_label.Text = "0";
            this.non_cadre_B_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cadre_A_label
            // 
            this.cadre_A_label.Location = new System.Drawing.Point(381, 28);
            this.cadre_A_label.Name = "cadre_A_label";
            this.cadre_A_label.Size = new System.Drawing.Size(87, 18);
            this.cadre_A_label.TabIndex = 16;
            this.cadre_A_label.Text = "0";
            this.cadre_A_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cadres_B_label
            // 
            this.cadres_B_label.Location = new System.Drawing.Point(381, 49);
            this.cadres_B_label.Name = "cadres_B_label";
            this.cadres_B_label.Size = new System.Drawing.Size(87, 18);
            this.cadres_B_label.TabIndex = 15;
            this.cadres_B_label.Text = "0";
            this.cadres_B_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // non_cadre_A_label
            // 
            this.non_cadre_A_label.Location = new System.Drawing.Point(153, 28);
            this.non_cadre_A_label.Name = "non_cadre_A_label";
            this.non_cadre_A_label.Size = new System.Drawing.Size(78, 18);
            this.non_cadre_A_label.TabIndex = 14;
            this.non_cadre_A_label.Text = "0";
            this.non_cadre_A_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(283, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 18);
            this.label9.TabIndex = 13;
            this.label9.Text = "CADRES B :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(284, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 18);
            this.label8.TabIndex = 12;
            this.label8.Text = "CADRES A :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.TabIndex = 11;
            this.label7.Text = "NON CADRES B :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 18);
            this.label6.TabIndex = 10;
            this.label6.Text = "NON CADRES A :";
            // 
            // heures_dataGridView
            // 
            this.heures_dataGridView.AllowUserToAddRows = false;
            this.heures_dataGridView.AllowUserToDeleteRows = false;
            this.heures_dataGridView.AllowUserToResizeColumns = false;
            this.heures_dataGridView.AllowUserToResizeRows = false;
            this.heures_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.heures_dataGridView.BackgroundColor = System.Drawing.Color.White;
            this.heures_dataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.heures_dataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.heures_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.heures_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.heures_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib_heures_dataGridViewTextBoxColumn1,
            this.nb_heures_dataGridViewTextBoxColumn3,
            this.mt_heures_dataGridViewTextBoxColumn4});
            this.heures_dataGridView.Location = new System.Drawing.Point(21, 73);
            this.heures_dataGridView.Name = "heures_dataGridView";
            this.heures_dataGridView.ReadOnly = true;
            this.heures_dataGridView.RowHeadersVisible = false;
            this.heures_dataGridView.RowTemplate.Height = 15;
            this.heures_dataGridView.Size = new System.Drawing.Size(694, 50);
            this.heures_dataGridView.TabIndex = 9;
            // 
            // lib_heures_dataGridViewTextBoxColumn1
            // 
            this.lib_heures_dataGridViewTextBoxColumn1.HeaderText = "";
            this.lib_heures_dataGridViewTextBoxColumn1.Name = "lib_heures_dataGridViewTextBoxColumn1";
            this.lib_heures_dataGridViewTextBoxColumn1.ReadOnly = true;
            this.lib_heures_dataGridViewTextBoxColumn1.Width = 370;
            // 
            // nb_heures_dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nb_heures_dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle14;
            this.nb_heures_dataGridViewTextBoxColumn3.HeaderText = "HEURES TRAVAILLEES";
            this.nb_heures_dataGridViewTextBoxColumn3.Name = "nb_heures_dataGridViewTextBoxColumn3";
            this.nb_heures_dataGridViewTextBoxColumn3.ReadOnly = true;
            this.nb_heures_dataGridViewTextBoxColumn3.Width = 160;
            // 
            // mt_heures_dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mt_heures_dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle15;
            this.mt_heures_dataGridViewTextBoxColumn4.HeaderText = "MONTANT BRUT";
            this.mt_heures_dataGridViewTextBoxColumn4.Name = "mt_heures_dataGridViewTextBoxColumn4";
            this.mt_heures_dataGridViewTextBoxColumn4.ReadOnly = true;
            this.mt_heures_dataGridViewTextBoxColumn4.Width = 160;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(169, 18);
            this.label5.TabIndex = 2;
            this.label5.Text = "Salariés conventionnés :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 18);
            this.label4.TabIndex = 1;
            this.label4.Text = "Hors Convention :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Apprentis :";
            // 
            // soc_label
            // 
            this.soc_label.Location = new System.Drawing.Point(27, 65);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(711, 22);
            this.soc_label.TabIndex = 7;
            this.soc_label.Text = "label2";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // periode_label
            // 
            this.periode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periode_label.Location = new System.Drawing.Point(99, 40);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(564, 25);
            this.periode_label.TabIndex = 6;
            this.periode_label.Text = "période";
            this.periode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(711, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "RECAPITULATIF DE LA PAIE";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(108, 26);
            this.toolStrip1.TabIndex = 13;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            this.imprim_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("imprim_toolStripButton1.Image")));
            this.imprim_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += new System.EventHandler(this.Imprim_toolStripButton1_Click);
            // 
            // Form_recap_paye
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(804, 666);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.fond_panel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(820, 2700);
            this.Name = "Form_recap_paye";
            this.Text = "RECAPITULATIF PAYE";
            this.fond_panel.ResumeLayout(false);
            this.agents_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emp_dataGridView)).EndInit();
            this.recap1_panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tot_panel.ResumeLayout(false);
            this.cot_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cot_dataGridView1)).EndInit();
            this.heures_panel.ResumeLayout(false);
            this.heures_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heures_dataGridView)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Panel recap1_panel;
        private System.Windows.Forms.Label soc_label;
        private System.Windows.Forms.Label periode_label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView heures_dataGridView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_heures_dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nb_heures_dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn mt_heures_dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView cot_dataGridView1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel agents_panel;
        private System.Windows.Forms.Label soc_label2;
        private System.Windows.Forms.Label periode_label2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView emp_dataGridView;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton imprim_toolStripButton1;
        private System.Windows.Forms.Label tot_net_label;
        private System.Windows.Forms.Label tot_remun_label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label tot_retenue_label;
        private System.Windows.Forms.Label indem_label;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel heures_panel;
        private System.Windows.Forms.Panel cot_panel;
        private System.Windows.Forms.Panel tot_panel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label bonus_csg_uniq_label14;
        private System.Windows.Forms.Label non_cadre_B_label;
        private System.Windows.Forms.Label cadre_A_label;
        private System.Windows.Forms.Label cadres_B_label;
        private System.Windows.Forms.Label non_cadre_A_label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn base_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pat_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn sal_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nom_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn conges_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn brut_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn cot_pat_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn charge_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Net_Column1;
        private System.Windows.Forms.Label hors_conv_label;
        private System.Windows.Forms.Label apprentis_label;
        private System.Windows.Forms.Label tot_charge_sal_label;
        private System.Windows.Forms.Label pas_label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_pas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_taux;
        private System.Windows.Forms.Label conv_label;
    }
}
