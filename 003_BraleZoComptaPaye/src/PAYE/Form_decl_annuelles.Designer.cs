namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_decl_annuelles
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_decl_annuelles));
            this.panel_crr = new System.Windows.Forms.Panel();
            this.panel_tot_crr = new System.Windows.Forms.Panel();
            this.crr_A_label2 = new System.Windows.Forms.Label();
            this.crr_total_label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.crr_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.crr_nir_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_NOM_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_code_entree_sortie_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_date_entree_sortie_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_sit_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_salaire_total_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crr_trancheA_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soc_label1 = new System.Windows.Forms.Label();
            this.titre_crr_label = new System.Windows.Forms.Label();
            this.panel_dass = new System.Windows.Forms.Panel();
            this.prorata_label3 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel_dass_tot = new System.Windows.Forms.Panel();
            this.dass1_tot_base_tax_label2 = new System.Windows.Forms.Label();
            this.dass1_tot_net_fisc_label7 = new System.Windows.Forms.Label();
            this.dass1_tot_brut_fisc_label7 = new System.Windows.Forms.Label();
            this.dass1_tot_sal_plaf_label7 = new System.Windows.Forms.Label();
            this.dass1_tot_base_csg_label7 = new System.Windows.Forms.Label();
            this.dass1_tot_brut_label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dass1_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dass1_mat_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_secu_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_identite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_heures_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_entree_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_cipdz_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_brut_csg_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_secu_plafond_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_taux = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_brut_fisc_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dass1_base_taxsal_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soc_dass_label1 = new System.Windows.Forms.Label();
            this.titre_dass_label2 = new System.Windows.Forms.Label();
            this.panel_journal_paye = new System.Windows.Forms.Panel();
            this.panel_tot_jo = new System.Windows.Forms.Panel();
            this.jo_tot_div_label8 = new System.Windows.Forms.Label();
            this.jo_tot_net_fisc_label7 = new System.Windows.Forms.Label();
            this.jo_tot_retenu_label2 = new System.Windows.Forms.Label();
            this.jo_tot_net_payer_label3 = new System.Windows.Forms.Label();
            this.jo_tot_brut_fisc_label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.jo_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.jo_mat_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_secu_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_identite_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_heures_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_retenues_ded_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_brut_net_fisc_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jo_net_apayer_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soc_jo_label3 = new System.Windows.Forms.Label();
            this.titre_jo_label4 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.annee_toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.ok_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.impri_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.compta_paye_DataSet1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet();
            this.infos_payeTableAdapter1 = new BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter();
            this.panel_crr.SuspendLayout();
            this.panel_tot_crr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crr_dataGridView1)).BeginInit();
            this.panel_dass.SuspendLayout();
            this.panel_dass_tot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dass1_dataGridView1)).BeginInit();
            this.panel_journal_paye.SuspendLayout();
            this.panel_tot_jo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jo_dataGridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_crr
            // 
            this.panel_crr.Controls.Add(this.panel_tot_crr);
            this.panel_crr.Controls.Add(this.crr_dataGridView1);
            this.panel_crr.Controls.Add(this.soc_label1);
            this.panel_crr.Controls.Add(this.titre_crr_label);
            this.panel_crr.Location = new System.Drawing.Point(25, 12);
            this.panel_crr.Name = "panel_crr";
            this.panel_crr.Size = new System.Drawing.Size(750, 1070);
            this.panel_crr.TabIndex = 0;
            // 
            // panel_tot_crr
            // 
            this.panel_tot_crr.Controls.Add(this.crr_A_label2);
            this.panel_tot_crr.Controls.Add(this.crr_total_label2);
            this.panel_tot_crr.Controls.Add(this.label1);
            this.panel_tot_crr.Location = new System.Drawing.Point(17, 183);
            this.panel_tot_crr.Name = "panel_tot_crr";
            this.panel_tot_crr.Size = new System.Drawing.Size(730, 26);
            this.panel_tot_crr.TabIndex = 3;
            // 
            // crr_A_label2
            // 
            this.crr_A_label2.Location = new System.Drawing.Point(620, 0);
            this.crr_A_label2.Name = "crr_A_label2";
            this.crr_A_label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.crr_A_label2.Size = new System.Drawing.Size(98, 16);
            this.crr_A_label2.TabIndex = 2;
            this.crr_A_label2.Text = "0";
            this.crr_A_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // crr_total_label2
            // 
            this.crr_total_label2.Location = new System.Drawing.Point(516, 0);
            this.crr_total_label2.Name = "crr_total_label2";
            this.crr_total_label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.crr_total_label2.Size = new System.Drawing.Size(98, 16);
            this.crr_total_label2.TabIndex = 1;
            this.crr_total_label2.Text = "0";
            this.crr_total_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(364, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(63, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "TOTAUX";
            // 
            // crr_dataGridView1
            // 
            this.crr_dataGridView1.AllowUserToAddRows = false;
            this.crr_dataGridView1.AllowUserToDeleteRows = false;
            this.crr_dataGridView1.AllowUserToResizeColumns = false;
            this.crr_dataGridView1.AllowUserToResizeRows = false;
            this.crr_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.crr_dataGridView1.ColumnHeadersHeight = 40;
            this.crr_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.crr_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.crr_nir_Column1,
            this.crr_NOM_Column1,
            this.crr_code_entree_sortie_column,
            this.crr_date_entree_sortie_column,
            this.crr_sit_column,
            this.crr_salaire_total_column,
            this.crr_trancheA_column});
            this.crr_dataGridView1.Location = new System.Drawing.Point(17, 139);
            this.crr_dataGridView1.Name = "crr_dataGridView1";
            this.crr_dataGridView1.ReadOnly = true;
            this.crr_dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.crr_dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.crr_dataGridView1.RowTemplate.Height = 34;
            this.crr_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.crr_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.crr_dataGridView1.Size = new System.Drawing.Size(730, 42);
            this.crr_dataGridView1.TabIndex = 2;
            // 
            // crr_nir_Column1
            // 
            this.crr_nir_Column1.HeaderText = "NIR Date Naissance";
            this.crr_nir_Column1.Name = "crr_nir_Column1";
            this.crr_nir_Column1.ReadOnly = true;
            this.crr_nir_Column1.Width = 130;
            // 
            // crr_NOM_Column1
            // 
            this.crr_NOM_Column1.HeaderText = "NOM - PRENOM                       NOM MARITAL";
            this.crr_NOM_Column1.Name = "crr_NOM_Column1";
            this.crr_NOM_Column1.ReadOnly = true;
            this.crr_NOM_Column1.Width = 250;
            // 
            // crr_code_entree_sortie_column
            // 
            this.crr_code_entree_sortie_column.HeaderText = "";
            this.crr_code_entree_sortie_column.Name = "crr_code_entree_sortie_column";
            this.crr_code_entree_sortie_column.ReadOnly = true;
            this.crr_code_entree_sortie_column.Width = 30;
            // 
            // crr_date_entree_sortie_column
            // 
            this.crr_date_entree_sortie_column.HeaderText = "Entrée Sortie";
            this.crr_date_entree_sortie_column.Name = "crr_date_entree_sortie_column";
            this.crr_date_entree_sortie_column.ReadOnly = true;
            this.crr_date_entree_sortie_column.Width = 80;
            // 
            // crr_sit_column
            // 
            this.crr_sit_column.HeaderText = "Sit.";
            this.crr_sit_column.Name = "crr_sit_column";
            this.crr_sit_column.ReadOnly = true;
            this.crr_sit_column.Width = 30;
            // 
            // crr_salaire_total_column
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.crr_salaire_total_column.DefaultCellStyle = dataGridViewCellStyle2;
            this.crr_salaire_total_column.HeaderText = "Sal.Total";
            this.crr_salaire_total_column.Name = "crr_salaire_total_column";
            this.crr_salaire_total_column.ReadOnly = true;
            // 
            // crr_trancheA_column
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.crr_trancheA_column.DefaultCellStyle = dataGridViewCellStyle3;
            this.crr_trancheA_column.HeaderText = "Tranche A";
            this.crr_trancheA_column.Name = "crr_trancheA_column";
            this.crr_trancheA_column.ReadOnly = true;
            // 
            // soc_label1
            // 
            this.soc_label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.soc_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label1.Location = new System.Drawing.Point(14, 59);
            this.soc_label1.Name = "soc_label1";
            this.soc_label1.Size = new System.Drawing.Size(341, 73);
            this.soc_label1.TabIndex = 1;
            this.soc_label1.Text = "SOCIETE XX";
            // 
            // titre_crr_label
            // 
            this.titre_crr_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.titre_crr_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_crr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_crr_label.Location = new System.Drawing.Point(92, 12);
            this.titre_crr_label.Name = "titre_crr_label";
            this.titre_crr_label.Size = new System.Drawing.Size(566, 26);
            this.titre_crr_label.TabIndex = 0;
            this.titre_crr_label.Text = "CRR ETAT NOMINATIF DES SALAIRES";
            this.titre_crr_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_dass
            // 
            this.panel_dass.Controls.Add(this.prorata_label3);
            this.panel_dass.Controls.Add(this.label33);
            this.panel_dass.Controls.Add(this.panel_dass_tot);
            this.panel_dass.Controls.Add(this.dass1_dataGridView1);
            this.panel_dass.Controls.Add(this.soc_dass_label1);
            this.panel_dass.Controls.Add(this.titre_dass_label2);
            this.panel_dass.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_dass.Location = new System.Drawing.Point(25, 1280);
            this.panel_dass.Name = "panel_dass";
            this.panel_dass.Size = new System.Drawing.Size(750, 1070);
            this.panel_dass.TabIndex = 1;
            // 
            // prorata_label3
            // 
            this.prorata_label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prorata_label3.Location = new System.Drawing.Point(637, 109);
            this.prorata_label3.Name = "prorata_label3";
            this.prorata_label3.Size = new System.Drawing.Size(76, 23);
            this.prorata_label3.TabIndex = 7;
            this.prorata_label3.Text = "0,00";
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(433, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(198, 23);
            this.label33.TabIndex = 6;
            this.label33.Text = "Prorata CA Taxable / CA Total :";
            // 
            // panel_dass_tot
            // 
            this.panel_dass_tot.Controls.Add(this.dass1_tot_base_tax_label2);
            this.panel_dass_tot.Controls.Add(this.dass1_tot_net_fisc_label7);
            this.panel_dass_tot.Controls.Add(this.dass1_tot_brut_fisc_label7);
            this.panel_dass_tot.Controls.Add(this.dass1_tot_sal_plaf_label7);
            this.panel_dass_tot.Controls.Add(this.dass1_tot_base_csg_label7);
            this.panel_dass_tot.Controls.Add(this.dass1_tot_brut_label3);
            this.panel_dass_tot.Controls.Add(this.label4);
            this.panel_dass_tot.Location = new System.Drawing.Point(17, 198);
            this.panel_dass_tot.Name = "panel_dass_tot";
            this.panel_dass_tot.Size = new System.Drawing.Size(730, 37);
            this.panel_dass_tot.TabIndex = 5;
            // 
            // dass1_tot_base_tax_label2
            // 
            this.dass1_tot_base_tax_label2.Location = new System.Drawing.Point(689, 0);
            this.dass1_tot_base_tax_label2.Name = "dass1_tot_base_tax_label2";
            this.dass1_tot_base_tax_label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_base_tax_label2.Size = new System.Drawing.Size(41, 16);
            this.dass1_tot_base_tax_label2.TabIndex = 7;
            this.dass1_tot_base_tax_label2.Text = "0";
            this.dass1_tot_base_tax_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dass1_tot_net_fisc_label7
            // 
            this.dass1_tot_net_fisc_label7.Location = new System.Drawing.Point(620, 16);
            this.dass1_tot_net_fisc_label7.Name = "dass1_tot_net_fisc_label7";
            this.dass1_tot_net_fisc_label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_net_fisc_label7.Size = new System.Drawing.Size(60, 16);
            this.dass1_tot_net_fisc_label7.TabIndex = 6;
            this.dass1_tot_net_fisc_label7.Text = "0";
            this.dass1_tot_net_fisc_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dass1_tot_brut_fisc_label7
            // 
            this.dass1_tot_brut_fisc_label7.Location = new System.Drawing.Point(617, 0);
            this.dass1_tot_brut_fisc_label7.Name = "dass1_tot_brut_fisc_label7";
            this.dass1_tot_brut_fisc_label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_brut_fisc_label7.Size = new System.Drawing.Size(63, 16);
            this.dass1_tot_brut_fisc_label7.TabIndex = 5;
            this.dass1_tot_brut_fisc_label7.Text = "0";
            this.dass1_tot_brut_fisc_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dass1_tot_sal_plaf_label7
            // 
            this.dass1_tot_sal_plaf_label7.Location = new System.Drawing.Point(534, 0);
            this.dass1_tot_sal_plaf_label7.Name = "dass1_tot_sal_plaf_label7";
            this.dass1_tot_sal_plaf_label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_sal_plaf_label7.Size = new System.Drawing.Size(44, 16);
            this.dass1_tot_sal_plaf_label7.TabIndex = 4;
            this.dass1_tot_sal_plaf_label7.Text = "0";
            this.dass1_tot_sal_plaf_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dass1_tot_base_csg_label7
            // 
            this.dass1_tot_base_csg_label7.Location = new System.Drawing.Point(493, 16);
            this.dass1_tot_base_csg_label7.Name = "dass1_tot_base_csg_label7";
            this.dass1_tot_base_csg_label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_base_csg_label7.Size = new System.Drawing.Size(44, 16);
            this.dass1_tot_base_csg_label7.TabIndex = 3;
            this.dass1_tot_base_csg_label7.Text = "0";
            this.dass1_tot_base_csg_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dass1_tot_brut_label3
            // 
            this.dass1_tot_brut_label3.Location = new System.Drawing.Point(493, 0);
            this.dass1_tot_brut_label3.Name = "dass1_tot_brut_label3";
            this.dass1_tot_brut_label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dass1_tot_brut_label3.Size = new System.Drawing.Size(44, 16);
            this.dass1_tot_brut_label3.TabIndex = 1;
            this.dass1_tot_brut_label3.Text = "0";
            this.dass1_tot_brut_label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(364, 0);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "TOTAUX";
            // 
            // dass1_dataGridView1
            // 
            this.dass1_dataGridView1.AllowUserToAddRows = false;
            this.dass1_dataGridView1.AllowUserToDeleteRows = false;
            this.dass1_dataGridView1.AllowUserToResizeColumns = false;
            this.dass1_dataGridView1.AllowUserToResizeRows = false;
            this.dass1_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dass1_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dass1_dataGridView1.ColumnHeadersHeight = 50;
            this.dass1_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dass1_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dass1_mat_Column1,
            this.dass1_secu_column,
            this.dass1_identite,
            this.dass1_heures_column,
            this.dass1_entree_column,
            this.dass1_cipdz_column,
            this.dass1_brut_csg_column,
            this.dass1_secu_plafond_column,
            this.dass1_taux,
            this.dass1_montant,
            this.dass1_brut_fisc_column,
            this.dass1_base_taxsal_column});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial Narrow", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dass1_dataGridView1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dass1_dataGridView1.Location = new System.Drawing.Point(3, 140);
            this.dass1_dataGridView1.Name = "dass1_dataGridView1";
            this.dass1_dataGridView1.ReadOnly = true;
            this.dass1_dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dass1_dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dass1_dataGridView1.RowTemplate.Height = 30;
            this.dass1_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dass1_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dass1_dataGridView1.Size = new System.Drawing.Size(744, 52);
            this.dass1_dataGridView1.TabIndex = 4;
            // 
            // dass1_mat_Column1
            // 
            this.dass1_mat_Column1.HeaderText = "Mat";
            this.dass1_mat_Column1.Name = "dass1_mat_Column1";
            this.dass1_mat_Column1.ReadOnly = true;
            this.dass1_mat_Column1.Width = 25;
            // 
            // dass1_secu_column
            // 
            this.dass1_secu_column.HeaderText = "N° SECU";
            this.dass1_secu_column.Name = "dass1_secu_column";
            this.dass1_secu_column.ReadOnly = true;
            this.dass1_secu_column.Width = 90;
            // 
            // dass1_identite
            // 
            this.dass1_identite.HeaderText = "IDENTITE";
            this.dass1_identite.Name = "dass1_identite";
            this.dass1_identite.ReadOnly = true;
            this.dass1_identite.Width = 237;
            // 
            // dass1_heures_column
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_heures_column.DefaultCellStyle = dataGridViewCellStyle7;
            this.dass1_heures_column.HeaderText = "H. Trav";
            this.dass1_heures_column.Name = "dass1_heures_column";
            this.dass1_heures_column.ReadOnly = true;
            this.dass1_heures_column.Width = 30;
            // 
            // dass1_entree_column
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dass1_entree_column.DefaultCellStyle = dataGridViewCellStyle8;
            this.dass1_entree_column.HeaderText = "Entrée";
            this.dass1_entree_column.Name = "dass1_entree_column";
            this.dass1_entree_column.ReadOnly = true;
            this.dass1_entree_column.Width = 115;
            // 
            // dass1_cipdz_column
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dass1_cipdz_column.DefaultCellStyle = dataGridViewCellStyle9;
            this.dass1_cipdz_column.HeaderText = "CIPDZ";
            this.dass1_cipdz_column.Name = "dass1_cipdz_column";
            this.dass1_cipdz_column.ReadOnly = true;
            this.dass1_cipdz_column.Width = 10;
            // 
            // dass1_brut_csg_column
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_brut_csg_column.DefaultCellStyle = dataGridViewCellStyle10;
            this.dass1_brut_csg_column.HeaderText = "Brut";
            this.dass1_brut_csg_column.Name = "dass1_brut_csg_column";
            this.dass1_brut_csg_column.ReadOnly = true;
            this.dass1_brut_csg_column.Width = 40;
            // 
            // dass1_secu_plafond_column
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_secu_plafond_column.DefaultCellStyle = dataGridViewCellStyle11;
            this.dass1_secu_plafond_column.HeaderText = "S.Plaf";
            this.dass1_secu_plafond_column.Name = "dass1_secu_plafond_column";
            this.dass1_secu_plafond_column.ReadOnly = true;
            this.dass1_secu_plafond_column.Width = 40;
            // 
            // dass1_taux
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_taux.DefaultCellStyle = dataGridViewCellStyle12;
            this.dass1_taux.HeaderText = "To";
            this.dass1_taux.Name = "dass1_taux";
            this.dass1_taux.ReadOnly = true;
            this.dass1_taux.Width = 20;
            // 
            // dass1_montant
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_montant.DefaultCellStyle = dataGridViewCellStyle13;
            this.dass1_montant.HeaderText = "Mt";
            this.dass1_montant.Name = "dass1_montant";
            this.dass1_montant.ReadOnly = true;
            this.dass1_montant.Width = 30;
            // 
            // dass1_brut_fisc_column
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_brut_fisc_column.DefaultCellStyle = dataGridViewCellStyle14;
            this.dass1_brut_fisc_column.HeaderText = "Brut fiscal";
            this.dass1_brut_fisc_column.Name = "dass1_brut_fisc_column";
            this.dass1_brut_fisc_column.ReadOnly = true;
            this.dass1_brut_fisc_column.Width = 50;
            // 
            // dass1_base_taxsal_column
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dass1_base_taxsal_column.DefaultCellStyle = dataGridViewCellStyle15;
            this.dass1_base_taxsal_column.HeaderText = "B.Tax";
            this.dass1_base_taxsal_column.Name = "dass1_base_taxsal_column";
            this.dass1_base_taxsal_column.ReadOnly = true;
            this.dass1_base_taxsal_column.Width = 50;
            // 
            // soc_dass_label1
            // 
            this.soc_dass_label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.soc_dass_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_dass_label1.Location = new System.Drawing.Point(14, 64);
            this.soc_dass_label1.Name = "soc_dass_label1";
            this.soc_dass_label1.Size = new System.Drawing.Size(341, 73);
            this.soc_dass_label1.TabIndex = 3;
            this.soc_dass_label1.Text = "SOCIETE XX";
            // 
            // titre_dass_label2
            // 
            this.titre_dass_label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.titre_dass_label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_dass_label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_dass_label2.Location = new System.Drawing.Point(92, 17);
            this.titre_dass_label2.Name = "titre_dass_label2";
            this.titre_dass_label2.Size = new System.Drawing.Size(566, 26);
            this.titre_dass_label2.TabIndex = 2;
            this.titre_dass_label2.Text = "DASS";
            this.titre_dass_label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_journal_paye
            // 
            this.panel_journal_paye.Controls.Add(this.panel_tot_jo);
            this.panel_journal_paye.Controls.Add(this.jo_dataGridView1);
            this.panel_journal_paye.Controls.Add(this.soc_jo_label3);
            this.panel_journal_paye.Controls.Add(this.titre_jo_label4);
            this.panel_journal_paye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_journal_paye.Location = new System.Drawing.Point(25, 2560);
            this.panel_journal_paye.Name = "panel_journal_paye";
            this.panel_journal_paye.Size = new System.Drawing.Size(750, 1070);
            this.panel_journal_paye.TabIndex = 2;
            // 
            // panel_tot_jo
            // 
            this.panel_tot_jo.Controls.Add(this.jo_tot_div_label8);
            this.panel_tot_jo.Controls.Add(this.jo_tot_net_fisc_label7);
            this.panel_tot_jo.Controls.Add(this.jo_tot_retenu_label2);
            this.panel_tot_jo.Controls.Add(this.jo_tot_net_payer_label3);
            this.panel_tot_jo.Controls.Add(this.jo_tot_brut_fisc_label5);
            this.panel_tot_jo.Controls.Add(this.label6);
            this.panel_tot_jo.Location = new System.Drawing.Point(17, 188);
            this.panel_tot_jo.Name = "panel_tot_jo";
            this.panel_tot_jo.Size = new System.Drawing.Size(730, 37);
            this.panel_tot_jo.TabIndex = 7;
            // 
            // jo_tot_div_label8
            // 
            this.jo_tot_div_label8.Location = new System.Drawing.Point(629, 16);
            this.jo_tot_div_label8.Name = "jo_tot_div_label8";
            this.jo_tot_div_label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jo_tot_div_label8.Size = new System.Drawing.Size(98, 16);
            this.jo_tot_div_label8.TabIndex = 5;
            this.jo_tot_div_label8.Text = "0";
            this.jo_tot_div_label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // jo_tot_net_fisc_label7
            // 
            this.jo_tot_net_fisc_label7.Location = new System.Drawing.Point(516, 16);
            this.jo_tot_net_fisc_label7.Name = "jo_tot_net_fisc_label7";
            this.jo_tot_net_fisc_label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jo_tot_net_fisc_label7.Size = new System.Drawing.Size(98, 16);
            this.jo_tot_net_fisc_label7.TabIndex = 4;
            this.jo_tot_net_fisc_label7.Text = "0";
            this.jo_tot_net_fisc_label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // jo_tot_retenu_label2
            // 
            this.jo_tot_retenu_label2.Location = new System.Drawing.Point(412, 0);
            this.jo_tot_retenu_label2.Name = "jo_tot_retenu_label2";
            this.jo_tot_retenu_label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jo_tot_retenu_label2.Size = new System.Drawing.Size(98, 16);
            this.jo_tot_retenu_label2.TabIndex = 3;
            this.jo_tot_retenu_label2.Text = "0";
            this.jo_tot_retenu_label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // jo_tot_net_payer_label3
            // 
            this.jo_tot_net_payer_label3.Location = new System.Drawing.Point(629, 0);
            this.jo_tot_net_payer_label3.Name = "jo_tot_net_payer_label3";
            this.jo_tot_net_payer_label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jo_tot_net_payer_label3.Size = new System.Drawing.Size(98, 16);
            this.jo_tot_net_payer_label3.TabIndex = 2;
            this.jo_tot_net_payer_label3.Text = "0";
            this.jo_tot_net_payer_label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // jo_tot_brut_fisc_label5
            // 
            this.jo_tot_brut_fisc_label5.Location = new System.Drawing.Point(516, 0);
            this.jo_tot_brut_fisc_label5.Name = "jo_tot_brut_fisc_label5";
            this.jo_tot_brut_fisc_label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.jo_tot_brut_fisc_label5.Size = new System.Drawing.Size(98, 16);
            this.jo_tot_brut_fisc_label5.TabIndex = 1;
            this.jo_tot_brut_fisc_label5.Text = "0";
            this.jo_tot_brut_fisc_label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(321, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "TOTAUX";
            // 
            // jo_dataGridView1
            // 
            this.jo_dataGridView1.AllowUserToAddRows = false;
            this.jo_dataGridView1.AllowUserToDeleteRows = false;
            this.jo_dataGridView1.AllowUserToResizeColumns = false;
            this.jo_dataGridView1.AllowUserToResizeRows = false;
            this.jo_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jo_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.jo_dataGridView1.ColumnHeadersHeight = 42;
            this.jo_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.jo_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jo_mat_column,
            this.jo_secu_column,
            this.jo_identite_column,
            this.jo_heures_column,
            this.jo_retenues_ded_column,
            this.jo_brut_net_fisc_column,
            this.jo_net_apayer_column});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Nina", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jo_dataGridView1.DefaultCellStyle = dataGridViewCellStyle17;
            this.jo_dataGridView1.Location = new System.Drawing.Point(3, 140);
            this.jo_dataGridView1.Name = "jo_dataGridView1";
            this.jo_dataGridView1.ReadOnly = true;
            this.jo_dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.jo_dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle18;
            this.jo_dataGridView1.RowTemplate.Height = 36;
            this.jo_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.jo_dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jo_dataGridView1.Size = new System.Drawing.Size(744, 42);
            this.jo_dataGridView1.TabIndex = 6;
            // 
            // jo_mat_column
            // 
            this.jo_mat_column.HeaderText = "Mat";
            this.jo_mat_column.Name = "jo_mat_column";
            this.jo_mat_column.ReadOnly = true;
            this.jo_mat_column.Width = 25;
            // 
            // jo_secu_column
            // 
            this.jo_secu_column.HeaderText = "N° SECU";
            this.jo_secu_column.Name = "jo_secu_column";
            this.jo_secu_column.ReadOnly = true;
            // 
            // jo_identite_column
            // 
            this.jo_identite_column.HeaderText = "IDENTITE";
            this.jo_identite_column.Name = "jo_identite_column";
            this.jo_identite_column.ReadOnly = true;
            this.jo_identite_column.Width = 280;
            // 
            // jo_heures_column
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jo_heures_column.DefaultCellStyle = dataGridViewCellStyle19;
            this.jo_heures_column.HeaderText = "H. Trav";
            this.jo_heures_column.Name = "jo_heures_column";
            this.jo_heures_column.ReadOnly = true;
            this.jo_heures_column.Width = 35;
            // 
            // jo_retenues_ded_column
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jo_retenues_ded_column.DefaultCellStyle = dataGridViewCellStyle20;
            this.jo_retenues_ded_column.HeaderText = "Retenues deduc";
            this.jo_retenues_ded_column.Name = "jo_retenues_ded_column";
            this.jo_retenues_ded_column.ReadOnly = true;
            this.jo_retenues_ded_column.Width = 80;
            // 
            // jo_brut_net_fisc_column
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jo_brut_net_fisc_column.DefaultCellStyle = dataGridViewCellStyle21;
            this.jo_brut_net_fisc_column.HeaderText = "Brut fiscal";
            this.jo_brut_net_fisc_column.Name = "jo_brut_net_fisc_column";
            this.jo_brut_net_fisc_column.ReadOnly = true;
            this.jo_brut_net_fisc_column.Width = 110;
            // 
            // jo_net_apayer_column
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.jo_net_apayer_column.DefaultCellStyle = dataGridViewCellStyle22;
            this.jo_net_apayer_column.HeaderText = "Net à payer";
            this.jo_net_apayer_column.Name = "jo_net_apayer_column";
            this.jo_net_apayer_column.ReadOnly = true;
            this.jo_net_apayer_column.Width = 110;
            // 
            // soc_jo_label3
            // 
            this.soc_jo_label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.soc_jo_label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_jo_label3.Location = new System.Drawing.Point(14, 64);
            this.soc_jo_label3.Name = "soc_jo_label3";
            this.soc_jo_label3.Size = new System.Drawing.Size(341, 73);
            this.soc_jo_label3.TabIndex = 3;
            this.soc_jo_label3.Text = "SOCIETE XX";
            // 
            // titre_jo_label4
            // 
            this.titre_jo_label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.titre_jo_label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_jo_label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_jo_label4.Location = new System.Drawing.Point(92, 17);
            this.titre_jo_label4.Name = "titre_jo_label4";
            this.titre_jo_label4.Size = new System.Drawing.Size(566, 26);
            this.titre_jo_label4.TabIndex = 2;
            this.titre_jo_label4.Text = "JOURNAL DE PAYE";
            this.titre_jo_label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.annee_toolStripTextBox1,
            this.ok_toolStripButton1,
            this.toolStripSeparator1,
            this.impri_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(775, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(128, 22);
            this.toolStripLabel1.Text = "Année à déclarer :";
            // 
            // annee_toolStripTextBox1
            // 
            this.annee_toolStripTextBox1.MaxLength = 4;
            this.annee_toolStripTextBox1.Name = "annee_toolStripTextBox1";
            this.annee_toolStripTextBox1.Size = new System.Drawing.Size(50, 25);
            // 
            // ok_toolStripButton1
            // 
            this.ok_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ok_toolStripButton1.Image")));
            this.ok_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ok_toolStripButton1.Name = "ok_toolStripButton1";
            this.ok_toolStripButton1.Size = new System.Drawing.Size(48, 22);
            this.ok_toolStripButton1.Text = "OK";
            this.ok_toolStripButton1.Click += new System.EventHandler(this.ok_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // impri_toolStripButton1
            // 
            this.impri_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impri_toolStripButton1.Image")));
            this.impri_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impri_toolStripButton1.Name = "impri_toolStripButton1";
            this.impri_toolStripButton1.Size = new System.Drawing.Size(88, 22);
            this.impri_toolStripButton1.Text = "Imprimer";
            this.impri_toolStripButton1.Click += new System.EventHandler(this.impri_toolStripButton1_Click);
            // 
            // compta_paye_DataSet1
            // 
            this.compta_paye_DataSet1.DataSetName = "compta_paye_DataSet";
            this.compta_paye_DataSet1.EnforceConstraints = false;
            this.compta_paye_DataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // infos_payeTableAdapter1
            // 
            this.infos_payeTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_decl_annuelles
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 766);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel_journal_paye);
            this.Controls.Add(this.panel_dass);
            this.Controls.Add(this.panel_crr);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 1100);
            this.Name = "Form_decl_annuelles";
            this.Text = "DECLARATIONS ANNUELLES";
            this.panel_crr.ResumeLayout(false);
            this.panel_tot_crr.ResumeLayout(false);
            this.panel_tot_crr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crr_dataGridView1)).EndInit();
            this.panel_dass.ResumeLayout(false);
            this.panel_dass_tot.ResumeLayout(false);
            this.panel_dass_tot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dass1_dataGridView1)).EndInit();
            this.panel_journal_paye.ResumeLayout(false);
            this.panel_tot_jo.ResumeLayout(false);
            this.panel_tot_jo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jo_dataGridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compta_paye_DataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_crr;
        private System.Windows.Forms.Panel panel_dass;
        private System.Windows.Forms.Label soc_label1;
        private System.Windows.Forms.Label titre_crr_label;
        private System.Windows.Forms.Label soc_dass_label1;
        private System.Windows.Forms.Label titre_dass_label2;
        private System.Windows.Forms.Panel panel_journal_paye;
        private System.Windows.Forms.Label soc_jo_label3;
        private System.Windows.Forms.Label titre_jo_label4;
        private System.Windows.Forms.DataGridView crr_dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox annee_toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton impri_toolStripButton1;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSet compta_paye_DataSet1;
        private System.Windows.Forms.ToolStripButton ok_toolStripButton1;
        private System.Windows.Forms.Panel panel_tot_crr;
        private System.Windows.Forms.Label crr_A_label2;
        private System.Windows.Forms.Label crr_total_label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_nir_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_NOM_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_code_entree_sortie_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_date_entree_sortie_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_sit_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_salaire_total_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn crr_trancheA_column;
        private BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters.infos_payeTableAdapter infos_payeTableAdapter1;
        private System.Windows.Forms.Panel panel_dass_tot;
        private System.Windows.Forms.Label dass1_tot_brut_label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dass1_dataGridView1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label prorata_label3;
        private System.Windows.Forms.Panel panel_tot_jo;
        private System.Windows.Forms.Label jo_tot_net_payer_label3;
        private System.Windows.Forms.Label jo_tot_brut_fisc_label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView jo_dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_mat_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_secu_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_identite_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_heures_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_retenues_ded_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_brut_net_fisc_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn jo_net_apayer_column;
        private System.Windows.Forms.Label dass1_tot_sal_plaf_label7;
        private System.Windows.Forms.Label dass1_tot_base_csg_label7;
        private System.Windows.Forms.Label dass1_tot_brut_fisc_label7;
        private System.Windows.Forms.Label dass1_tot_net_fisc_label7;
        private System.Windows.Forms.Label jo_tot_div_label8;
        private System.Windows.Forms.Label jo_tot_net_fisc_label7;
        private System.Windows.Forms.Label jo_tot_retenu_label2;
        private System.Windows.Forms.Label dass1_tot_base_tax_label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_mat_Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_secu_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_identite;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_heures_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_entree_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_cipdz_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_brut_csg_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_secu_plafond_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_taux;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_montant;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_brut_fisc_column;
        private System.Windows.Forms.DataGridViewTextBoxColumn dass1_base_taxsal_column;
    }
}
