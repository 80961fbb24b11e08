namespace BraleZo.GestionCommerciale.caisse.controle
{
    partial class Form_edit_cumul_caisse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_cumul_caisse));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.recap_panel4 = new System.Windows.Forms.Panel();
            this.remise_panel3 = new System.Windows.Forms.Panel();
            this.panier_station_panel3 = new System.Windows.Forms.Panel();
            this.nb_trans_carb_label9 = new System.Windows.Forms.Label();
            this.panier_carb_label10 = new System.Windows.Forms.Label();
            this.nb_echange_label9 = new System.Windows.Forms.Label();
            this.nb_transaction_label9 = new System.Windows.Forms.Label();
            this.panier_label9 = new System.Windows.Forms.Label();
            this.remise_label = new System.Windows.Forms.Label();
            this.ca_ht_label7 = new System.Windows.Forms.Label();
            this.progress_an_label6 = new System.Windows.Forms.Label();
            this.cpt_stat_label6 = new System.Windows.Forms.Label();
            this.recap_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.recap_mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recap_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recap_vente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recap_autres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recap_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recap_modp_ratio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.sous_caisses_label9 = new System.Windows.Forms.Label();
            this.entrees_sorties_panel3 = new System.Windows.Forms.Panel();
            this.diff_label9 = new System.Windows.Forms.Label();
            this.entrees_sorties_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque_echeance_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.titre_panel = new System.Windows.Forms.Panel();
            this.titre2_label = new System.Windows.Forms.Label();
            this.titre1_label = new System.Windows.Forms.Label();
            this.indice_carb_panel = new System.Windows.Forms.Panel();
            this.indice_carb_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.vfam_panel = new System.Windows.Forms.Panel();
            this.vfam_dataGridView = new System.Windows.Forms.DataGridView();
            this.vent_fam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vent_totva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vent_HT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vent_ttc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vent_credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vent_ratio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.vcarb_panel = new System.Windows.Forms.Panel();
            this.vcarb_dataGridView = new System.Windows.Forms.DataGridView();
            this.vcarb_produit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vcarb_ttvente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vcarb_credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.titrevente_panel = new System.Windows.Forms.Panel();
            this.titre_vente_label = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gestion_comm1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.indice_CARBURANT_sous_caisseTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANT_sous_caisseTableAdapter();
            this.indice_CARBURANTTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANTTableAdapter();
            this.carb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.litrage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vol_saisi_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.euros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.recap_panel4.SuspendLayout();
            this.remise_panel3.SuspendLayout();
            this.panier_station_panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.recap_dataGridView1)).BeginInit();
            this.entrees_sorties_panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entrees_sorties_dataGridView1)).BeginInit();
            this.titre_panel.SuspendLayout();
            this.indice_carb_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indice_carb_dataGridView1)).BeginInit();
            this.panel2.SuspendLayout();
            this.vfam_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vfam_dataGridView)).BeginInit();
            this.vcarb_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vcarb_dataGridView)).BeginInit();
            this.titrevente_panel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.recap_panel4);
            this.panel1.Controls.Add(this.entrees_sorties_panel3);
            this.panel1.Controls.Add(this.titre_panel);
            this.panel1.Controls.Add(this.indice_carb_panel);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 1100);
            this.panel1.TabIndex = 0;
            // 
            // recap_panel4
            // 
            this.recap_panel4.Controls.Add(this.remise_panel3);
            this.recap_panel4.Controls.Add(this.ca_ht_label7);
            this.recap_panel4.Controls.Add(this.progress_an_label6);
            this.recap_panel4.Controls.Add(this.cpt_stat_label6);
            this.recap_panel4.Controls.Add(this.recap_dataGridView1);
            this.recap_panel4.Controls.Add(this.label3);
            this.recap_panel4.Controls.Add(this.sous_caisses_label9);
            this.recap_panel4.Location = new System.Drawing.Point(20, 249);
            this.recap_panel4.Name = "recap_panel4";
            this.recap_panel4.Size = new System.Drawing.Size(774, 236);
            this.recap_panel4.TabIndex = 3;
            // 
            // remise_panel3
            // 
            this.remise_panel3.Controls.Add(this.panier_station_panel3);
            this.remise_panel3.Controls.Add(this.nb_echange_label9);
            this.remise_panel3.Controls.Add(this.nb_transaction_label9);
            this.remise_panel3.Controls.Add(this.panier_label9);
            this.remise_panel3.Controls.Add(this.remise_label);
            this.remise_panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.remise_panel3.Location = new System.Drawing.Point(0, 61);
            this.remise_panel3.Name = "remise_panel3";
            this.remise_panel3.Size = new System.Drawing.Size(774, 50);
            this.remise_panel3.TabIndex = 5;
            this.remise_panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.remise_panel3_Paint);
            // 
            // panier_station_panel3
            // 
            this.panier_station_panel3.Controls.Add(this.nb_trans_carb_label9);
            this.panier_station_panel3.Controls.Add(this.panier_carb_label10);
            this.panier_station_panel3.Location = new System.Drawing.Point(131, 18);
            this.panier_station_panel3.Name = "panier_station_panel3";
            this.panier_station_panel3.Size = new System.Drawing.Size(485, 32);
            this.panier_station_panel3.TabIndex = 4;
            this.panier_station_panel3.Visible = false;
            // 
            // nb_trans_carb_label9
            // 
            this.nb_trans_carb_label9.Location = new System.Drawing.Point(13, 5);
            this.nb_trans_carb_label9.Name = "nb_trans_carb_label9";
            this.nb_trans_carb_label9.Size = new System.Drawing.Size(200, 23);
            this.nb_trans_carb_label9.TabIndex = 4;
            this.nb_trans_carb_label9.Text = "Transactions :";
            // 
            // panier_carb_label10
            // 
            this.panier_carb_label10.Location = new System.Drawing.Point(219, 5);
            this.panier_carb_label10.Name = "panier_carb_label10";
            this.panier_carb_label10.Size = new System.Drawing.Size(223, 23);
            this.panier_carb_label10.TabIndex = 3;
            this.panier_carb_label10.Text = "Panier moyen :";
            // 
            // nb_echange_label9
            // 
            this.nb_echange_label9.Location = new System.Drawing.Point(534, 0);
            this.nb_echange_label9.Name = "nb_echange_label9";
            this.nb_echange_label9.Size = new System.Drawing.Size(202, 23);
            this.nb_echange_label9.TabIndex = 3;
            this.nb_echange_label9.Text = "NB echanges portefeuille :";
            this.nb_echange_label9.Visible = false;
            // 
            // nb_transaction_label9
            // 
            this.nb_transaction_label9.Location = new System.Drawing.Point(143, 0);
            this.nb_transaction_label9.Name = "nb_transaction_label9";
            this.nb_transaction_label9.Size = new System.Drawing.Size(201, 23);
            this.nb_transaction_label9.TabIndex = 2;
            this.nb_transaction_label9.Text = "Transactions :";
            // 
            // panier_label9
            // 
            this.panier_label9.Location = new System.Drawing.Point(367, 0);
            this.panier_label9.Name = "panier_label9";
            this.panier_label9.Size = new System.Drawing.Size(161, 23);
            this.panier_label9.TabIndex = 1;
            this.panier_label9.Text = "Panier moyen :";
            // 
            // remise_label
            // 
            this.remise_label.Location = new System.Drawing.Point(3, 0);
            this.remise_label.Name = "remise_label";
            this.remise_label.Size = new System.Drawing.Size(144, 23);
            this.remise_label.TabIndex = 0;
            this.remise_label.Text = "Remises :";
            // 
            // ca_ht_label7
            // 
            this.ca_ht_label7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ca_ht_label7.Location = new System.Drawing.Point(0, 111);
            this.ca_ht_label7.Name = "ca_ht_label7";
            this.ca_ht_label7.Size = new System.Drawing.Size(774, 40);
            this.ca_ht_label7.TabIndex = 4;
            // 
            // progress_an_label6
            // 
            this.progress_an_label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progress_an_label6.Location = new System.Drawing.Point(0, 151);
            this.progress_an_label6.Name = "progress_an_label6";
            this.progress_an_label6.Size = new System.Drawing.Size(774, 34);
            this.progress_an_label6.TabIndex = 3;
            // 
            // cpt_stat_label6
            // 
            this.cpt_stat_label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpt_stat_label6.Location = new System.Drawing.Point(0, 185);
            this.cpt_stat_label6.Name = "cpt_stat_label6";
            this.cpt_stat_label6.Size = new System.Drawing.Size(774, 30);
            this.cpt_stat_label6.TabIndex = 2;
            // 
            // recap_dataGridView1
            // 
            this.recap_dataGridView1.AllowUserToAddRows = false;
            this.recap_dataGridView1.AllowUserToDeleteRows = false;
            this.recap_dataGridView1.AllowUserToResizeColumns = false;
            this.recap_dataGridView1.AllowUserToResizeRows = false;
            this.recap_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.recap_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.recap_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.recap_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.recap_mode,
            this.recap_id,
            this.recap_vente,
            this.recap_autres,
            this.recap_total,
            this.recap_modp_ratio});
            this.recap_dataGridView1.EnableHeadersVisualStyles = false;
            this.recap_dataGridView1.Location = new System.Drawing.Point(3, 28);
            this.recap_dataGridView1.Name = "recap_dataGridView1";
            this.recap_dataGridView1.ReadOnly = true;
            this.recap_dataGridView1.RowHeadersVisible = false;
            this.recap_dataGridView1.RowTemplate.Height = 18;
            this.recap_dataGridView1.Size = new System.Drawing.Size(774, 27);
            this.recap_dataGridView1.TabIndex = 1;
            // 
            // recap_mode
            // 
            this.recap_mode.HeaderText = "MODE";
            this.recap_mode.Name = "recap_mode";
            this.recap_mode.ReadOnly = true;
            this.recap_mode.Width = 300;
            // 
            // recap_id
            // 
            this.recap_id.HeaderText = "id";
            this.recap_id.Name = "recap_id";
            this.recap_id.ReadOnly = true;
            this.recap_id.Visible = false;
            // 
            // recap_vente
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.recap_vente.DefaultCellStyle = dataGridViewCellStyle2;
            this.recap_vente.HeaderText = "Ventes";
            this.recap_vente.Name = "recap_vente";
            this.recap_vente.ReadOnly = true;
            this.recap_vente.Width = 150;
            // 
            // recap_autres
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.recap_autres.DefaultCellStyle = dataGridViewCellStyle3;
            this.recap_autres.HeaderText = "Autres";
            this.recap_autres.Name = "recap_autres";
            this.recap_autres.ReadOnly = true;
            this.recap_autres.Width = 90;
            // 
            // recap_total
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.recap_total.DefaultCellStyle = dataGridViewCellStyle4;
            this.recap_total.HeaderText = "TOTAL";
            this.recap_total.Name = "recap_total";
            this.recap_total.ReadOnly = true;
            this.recap_total.Width = 150;
            // 
            // recap_modp_ratio
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.recap_modp_ratio.DefaultCellStyle = dataGridViewCellStyle5;
            this.recap_modp_ratio.HeaderText = "Ratio";
            this.recap_modp_ratio.Name = "recap_modp_ratio";
            this.recap_modp_ratio.ReadOnly = true;
            this.recap_modp_ratio.Width = 60;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(201, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(372, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "Récapitulatif par mode de paiement";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sous_caisses_label9
            // 
            this.sous_caisses_label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sous_caisses_label9.Location = new System.Drawing.Point(0, 215);
            this.sous_caisses_label9.Name = "sous_caisses_label9";
            this.sous_caisses_label9.Size = new System.Drawing.Size(774, 21);
            this.sous_caisses_label9.TabIndex = 6;
            // 
            // entrees_sorties_panel3
            // 
            this.entrees_sorties_panel3.Controls.Add(this.diff_label9);
            this.entrees_sorties_panel3.Controls.Add(this.entrees_sorties_dataGridView1);
            this.entrees_sorties_panel3.Controls.Add(this.cheque_echeance_label);
            this.entrees_sorties_panel3.Controls.Add(this.label2);
            this.entrees_sorties_panel3.Location = new System.Drawing.Point(18, 128);
            this.entrees_sorties_panel3.Name = "entrees_sorties_panel3";
            this.entrees_sorties_panel3.Size = new System.Drawing.Size(774, 115);
            this.entrees_sorties_panel3.TabIndex = 2;
            // 
            // diff_label9
            // 
            this.diff_label9.Location = new System.Drawing.Point(3, 78);
            this.diff_label9.Name = "diff_label9";
            this.diff_label9.Size = new System.Drawing.Size(719, 23);
            this.diff_label9.TabIndex = 3;
            // 
            // entrees_sorties_dataGridView1
            // 
            this.entrees_sorties_dataGridView1.AllowUserToAddRows = false;
            this.entrees_sorties_dataGridView1.AllowUserToDeleteRows = false;
            this.entrees_sorties_dataGridView1.AllowUserToResizeColumns = false;
            this.entrees_sorties_dataGridView1.AllowUserToResizeRows = false;
            this.entrees_sorties_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.entrees_sorties_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.entrees_sorties_dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.entrees_sorties_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.entrees_sorties_dataGridView1.ColumnHeadersVisible = false;
            this.entrees_sorties_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lib,
            this.montant});
            this.entrees_sorties_dataGridView1.EnableHeadersVisualStyles = false;
            this.entrees_sorties_dataGridView1.Location = new System.Drawing.Point(3, 29);
            this.entrees_sorties_dataGridView1.Name = "entrees_sorties_dataGridView1";
            this.entrees_sorties_dataGridView1.ReadOnly = true;
            this.entrees_sorties_dataGridView1.RowHeadersVisible = false;
            this.entrees_sorties_dataGridView1.RowTemplate.Height = 18;
            this.entrees_sorties_dataGridView1.Size = new System.Drawing.Size(774, 23);
            this.entrees_sorties_dataGridView1.TabIndex = 1;
            // 
            // lib
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib.DefaultCellStyle = dataGridViewCellStyle6;
            this.lib.HeaderText = "Libellé";
            this.lib.Name = "lib";
            this.lib.ReadOnly = true;
            this.lib.Width = 400;
            // 
            // montant
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.montant.DefaultCellStyle = dataGridViewCellStyle7;
            this.montant.HeaderText = "Montant";
            this.montant.Name = "montant";
            this.montant.ReadOnly = true;
            this.montant.Width = 120;
            // 
            // cheque_echeance_label
            // 
            this.cheque_echeance_label.Location = new System.Drawing.Point(3, 55);
            this.cheque_echeance_label.Name = "cheque_echeance_label";
            this.cheque_echeance_label.Size = new System.Drawing.Size(719, 23);
            this.cheque_echeance_label.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(201, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(372, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Entrées et sorties de caisse chèques et espèces";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre_panel
            // 
            this.titre_panel.Controls.Add(this.titre2_label);
            this.titre_panel.Controls.Add(this.titre1_label);
            this.titre_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_panel.Location = new System.Drawing.Point(20, 5);
            this.titre_panel.Name = "titre_panel";
            this.titre_panel.Size = new System.Drawing.Size(774, 54);
            this.titre_panel.TabIndex = 1;
            // 
            // titre2_label
            // 
            this.titre2_label.Location = new System.Drawing.Point(57, 28);
            this.titre2_label.Name = "titre2_label";
            this.titre2_label.Size = new System.Drawing.Size(708, 21);
            this.titre2_label.TabIndex = 2;
            this.titre2_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titre1_label
            // 
            this.titre1_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre1_label.Location = new System.Drawing.Point(2, 4);
            this.titre1_label.Name = "titre1_label";
            this.titre1_label.Size = new System.Drawing.Size(770, 21);
            this.titre1_label.TabIndex = 1;
            this.titre1_label.Text = "CONTROLE CAISSE";
            this.titre1_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // indice_carb_panel
            // 
            this.indice_carb_panel.Controls.Add(this.indice_carb_dataGridView1);
            this.indice_carb_panel.Controls.Add(this.label1);
            this.indice_carb_panel.Location = new System.Drawing.Point(20, 62);
            this.indice_carb_panel.Name = "indice_carb_panel";
            this.indice_carb_panel.Size = new System.Drawing.Size(774, 60);
            this.indice_carb_panel.TabIndex = 0;
            // 
            // indice_carb_dataGridView1
            // 
            this.indice_carb_dataGridView1.AllowUserToAddRows = false;
            this.indice_carb_dataGridView1.AllowUserToDeleteRows = false;
            this.indice_carb_dataGridView1.AllowUserToResizeColumns = false;
            this.indice_carb_dataGridView1.AllowUserToResizeRows = false;
            this.indice_carb_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.indice_carb_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.indice_carb_dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.indice_carb_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.indice_carb_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.indice_carb_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carb,
            this.index1,
            this.index2,
            this.debit,
            this.verif,
            this.litrage,
            this.vol_saisi_Column,
            this.euros});
            this.indice_carb_dataGridView1.EnableHeadersVisualStyles = false;
            this.indice_carb_dataGridView1.Location = new System.Drawing.Point(3, 30);
            this.indice_carb_dataGridView1.Name = "indice_carb_dataGridView1";
            this.indice_carb_dataGridView1.ReadOnly = true;
            this.indice_carb_dataGridView1.RowHeadersVisible = false;
            this.indice_carb_dataGridView1.RowTemplate.Height = 18;
            this.indice_carb_dataGridView1.Size = new System.Drawing.Size(774, 24);
            this.indice_carb_dataGridView1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(201, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(372, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Relevé des indices de carburant";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.vfam_panel);
            this.panel2.Controls.Add(this.vcarb_panel);
            this.panel2.Controls.Add(this.titrevente_panel);
            this.panel2.Location = new System.Drawing.Point(1, 1280);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 1100);
            this.panel2.TabIndex = 1;
            // 
            // vfam_panel
            // 
            this.vfam_panel.Controls.Add(this.vfam_dataGridView);
            this.vfam_panel.Controls.Add(this.label5);
            this.vfam_panel.Location = new System.Drawing.Point(20, 126);
            this.vfam_panel.Name = "vfam_panel";
            this.vfam_panel.Size = new System.Drawing.Size(774, 72);
            this.vfam_panel.TabIndex = 5;
            // 
            // vfam_dataGridView
            // 
            this.vfam_dataGridView.AllowUserToAddRows = false;
            this.vfam_dataGridView.AllowUserToDeleteRows = false;
            this.vfam_dataGridView.AllowUserToResizeColumns = false;
            this.vfam_dataGridView.AllowUserToResizeRows = false;
            this.vfam_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.vfam_dataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vfam_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.vfam_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vfam_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vent_fam,
            this.vent_totva,
            this.vent_HT,
            this.vent_ttc,
            this.vent_credit,
            this.vent_ratio});
            this.vfam_dataGridView.EnableHeadersVisualStyles = false;
            this.vfam_dataGridView.Location = new System.Drawing.Point(3, 33);
            this.vfam_dataGridView.Name = "vfam_dataGridView";
            this.vfam_dataGridView.ReadOnly = true;
            this.vfam_dataGridView.RowHeadersVisible = false;
            this.vfam_dataGridView.RowTemplate.Height = 16;
            this.vfam_dataGridView.Size = new System.Drawing.Size(774, 24);
            this.vfam_dataGridView.TabIndex = 1;
            // 
            // vent_fam
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.vent_fam.DefaultCellStyle = dataGridViewCellStyle10;
            this.vent_fam.HeaderText = "Famille";
            this.vent_fam.Name = "vent_fam";
            this.vent_fam.ReadOnly = true;
            this.vent_fam.Width = 280;
            // 
            // vent_totva
            // 
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.vent_totva.DefaultCellStyle = dataGridViewCellStyle11;
            this.vent_totva.HeaderText = "TVA";
            this.vent_totva.Name = "vent_totva";
            this.vent_totva.ReadOnly = true;
            this.vent_totva.Width = 60;
            // 
            // vent_HT
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.vent_HT.DefaultCellStyle = dataGridViewCellStyle12;
            this.vent_HT.HeaderText = "Hors Taxe";
            this.vent_HT.Name = "vent_HT";
            this.vent_HT.ReadOnly = true;
            this.vent_HT.Width = 120;
            // 
            // vent_ttc
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.vent_ttc.DefaultCellStyle = dataGridViewCellStyle13;
            this.vent_ttc.HeaderText = "TOTAL TTC";
            this.vent_ttc.Name = "vent_ttc";
            this.vent_ttc.ReadOnly = true;
            this.vent_ttc.Width = 120;
            // 
            // vent_credit
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.vent_credit.DefaultCellStyle = dataGridViewCellStyle14;
            this.vent_credit.HeaderText = "Crédit";
            this.vent_credit.Name = "vent_credit";
            this.vent_credit.ReadOnly = true;
            // 
            // vent_ratio
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vent_ratio.DefaultCellStyle = dataGridViewCellStyle15;
            this.vent_ratio.HeaderText = "Ratio";
            this.vent_ratio.Name = "vent_ratio";
            this.vent_ratio.ReadOnly = true;
            this.vent_ratio.Width = 60;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(201, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(372, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "Récapitulatif des ventes par famille de produit";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // vcarb_panel
            // 
            this.vcarb_panel.Controls.Add(this.vcarb_dataGridView);
            this.vcarb_panel.Controls.Add(this.label4);
            this.vcarb_panel.Location = new System.Drawing.Point(20, 51);
            this.vcarb_panel.Name = "vcarb_panel";
            this.vcarb_panel.Size = new System.Drawing.Size(774, 61);
            this.vcarb_panel.TabIndex = 4;
            // 
            // vcarb_dataGridView
            // 
            this.vcarb_dataGridView.AllowUserToAddRows = false;
            this.vcarb_dataGridView.AllowUserToDeleteRows = false;
            this.vcarb_dataGridView.AllowUserToResizeColumns = false;
            this.vcarb_dataGridView.AllowUserToResizeRows = false;
            this.vcarb_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.vcarb_dataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vcarb_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.vcarb_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vcarb_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vcarb_produit,
            this.vcarb_ttvente,
            this.vcarb_credit});
            this.vcarb_dataGridView.EnableHeadersVisualStyles = false;
            this.vcarb_dataGridView.Location = new System.Drawing.Point(3, 33);
            this.vcarb_dataGridView.Name = "vcarb_dataGridView";
            this.vcarb_dataGridView.ReadOnly = true;
            this.vcarb_dataGridView.RowHeadersVisible = false;
            this.vcarb_dataGridView.RowTemplate.Height = 18;
            this.vcarb_dataGridView.Size = new System.Drawing.Size(774, 25);
            this.vcarb_dataGridView.TabIndex = 1;
            // 
            // vcarb_produit
            // 
            this.vcarb_produit.HeaderText = "Carburant";
            this.vcarb_produit.Name = "vcarb_produit";
            this.vcarb_produit.ReadOnly = true;
            this.vcarb_produit.Width = 300;
            // 
            // vcarb_ttvente
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.vcarb_ttvente.DefaultCellStyle = dataGridViewCellStyle17;
            this.vcarb_ttvente.HeaderText = "Toutes ventes";
            this.vcarb_ttvente.Name = "vcarb_ttvente";
            this.vcarb_ttvente.ReadOnly = true;
            this.vcarb_ttvente.Width = 200;
            // 
            // vcarb_credit
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.vcarb_credit.DefaultCellStyle = dataGridViewCellStyle18;
            this.vcarb_credit.HeaderText = "Crédit";
            this.vcarb_credit.Name = "vcarb_credit";
            this.vcarb_credit.ReadOnly = true;
            this.vcarb_credit.Width = 200;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(201, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(372, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "Ventes de carburants";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // titrevente_panel
            // 
            this.titrevente_panel.Controls.Add(this.titre_vente_label);
            this.titrevente_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titrevente_panel.Location = new System.Drawing.Point(20, 3);
            this.titrevente_panel.Name = "titrevente_panel";
            this.titrevente_panel.Size = new System.Drawing.Size(774, 44);
            this.titrevente_panel.TabIndex = 2;
            // 
            // titre_vente_label
            // 
            this.titre_vente_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_vente_label.Location = new System.Drawing.Point(57, 12);
            this.titre_vente_label.Name = "titre_vente_label";
            this.titre_vente_label.Size = new System.Drawing.Size(679, 21);
            this.titre_vente_label.TabIndex = 1;
            this.titre_vente_label.Text = "VENTES TTC DE LA CAISSE";
            this.titre_vente_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(168, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(156, 23);
            this.toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // gestion_comm1
            // 
            this.gestion_comm1.DataSetName = "gestion_comm";
            this.gestion_comm1.EnforceConstraints = false;
            this.gestion_comm1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // indice_CARBURANT_sous_caisseTableAdapter1
            // 
            this.indice_CARBURANT_sous_caisseTableAdapter1.ClearBeforeFill = true;
            // 
            // indice_CARBURANTTableAdapter1
            // 
            this.indice_CARBURANTTableAdapter1.ClearBeforeFill = true;
            // 
            // carb
            // 
            this.carb.HeaderText = "Carburant";
            this.carb.Name = "carb";
            this.carb.ReadOnly = true;
            this.carb.Width = 120;
            // 
            // index1
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.index1.DefaultCellStyle = dataGridViewCellStyle19;
            this.index1.HeaderText = "Index 1";
            this.index1.Name = "index1";
            this.index1.ReadOnly = true;
            this.index1.Visible = false;
            this.index1.Width = 120;
            // 
            // index2
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.index2.DefaultCellStyle = dataGridViewCellStyle20;
            this.index2.HeaderText = "Index 2";
            this.index2.Name = "index2";
            this.index2.ReadOnly = true;
            this.index2.Visible = false;
            this.index2.Width = 120;
            // 
            // debit
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.debit.DefaultCellStyle = dataGridViewCellStyle21;
            this.debit.HeaderText = "Débit";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            this.debit.Width = 200;
            // 
            // verif
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.verif.DefaultCellStyle = dataGridViewCellStyle22;
            this.verif.HeaderText = "Vérif";
            this.verif.Name = "verif";
            this.verif.ReadOnly = true;
            this.verif.Width = 150;
            // 
            // litrage
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.litrage.DefaultCellStyle = dataGridViewCellStyle23;
            this.litrage.HeaderText = "Litrage";
            this.litrage.Name = "litrage";
            this.litrage.ReadOnly = true;
            this.litrage.Width = 200;
            // 
            // vol_saisi_Column
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.vol_saisi_Column.DefaultCellStyle = dataGridViewCellStyle24;
            this.vol_saisi_Column.HeaderText = "Vol. saisi";
            this.vol_saisi_Column.Name = "vol_saisi_Column";
            this.vol_saisi_Column.ReadOnly = true;
            this.vol_saisi_Column.Visible = false;
            this.vol_saisi_Column.Width = 90;
            // 
            // euros
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.euros.DefaultCellStyle = dataGridViewCellStyle25;
            this.euros.HeaderText = "Montant";
            this.euros.Name = "euros";
            this.euros.ReadOnly = true;
            this.euros.Visible = false;
            // 
            // Form_edit_cumul_caisse
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 734);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 1600);
            this.MinimizeBox = false;
            this.Name = "Form_edit_cumul_caisse";
            this.Text = "EDITION CONTROLE";
            this.Activated += new System.EventHandler(this.Form_edit_controle_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_controle_KeyDown);
            this.panel1.ResumeLayout(false);
            this.recap_panel4.ResumeLayout(false);
            this.remise_panel3.ResumeLayout(false);
            this.panier_station_panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.recap_dataGridView1)).EndInit();
            this.entrees_sorties_panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.entrees_sorties_dataGridView1)).EndInit();
            this.titre_panel.ResumeLayout(false);
            this.indice_carb_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.indice_carb_dataGridView1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.vfam_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vfam_dataGridView)).EndInit();
            this.vcarb_panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vcarb_dataGridView)).EndInit();
            this.titrevente_panel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel indice_carb_panel;
        private System.Windows.Forms.DataGridView indice_carb_dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel titre_panel;
        private System.Windows.Forms.Panel entrees_sorties_panel3;
        private System.Windows.Forms.DataGridView entrees_sorties_dataGridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label titre2_label;
        private System.Windows.Forms.Label titre1_label;
        private System.Windows.Forms.Panel recap_panel4;
        private System.Windows.Forms.DataGridView recap_dataGridView1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel titrevente_panel;
        private System.Windows.Forms.Label titre_vente_label;
        private System.Windows.Forms.Panel vfam_panel;
        private System.Windows.Forms.DataGridView vfam_dataGridView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel vcarb_panel;
        private System.Windows.Forms.DataGridView vcarb_dataGridView;
        private System.Windows.Forms.Label label4;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANTTableAdapter indice_CARBURANTTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.indice_CARBURANT_sous_caisseTableAdapter indice_CARBURANT_sous_caisseTableAdapter1;
        private System.Windows.Forms.Label cpt_stat_label6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Label ca_ht_label7;
        private System.Windows.Forms.Label progress_an_label6;
        private System.Windows.Forms.Label cheque_echeance_label;
        private System.Windows.Forms.Panel remise_panel3;
        private System.Windows.Forms.Label panier_label9;
        private System.Windows.Forms.Label remise_label;
        private System.Windows.Forms.Label nb_transaction_label9;
        private System.Windows.Forms.Label nb_echange_label9;
        private System.Windows.Forms.Label sous_caisses_label9;
        private System.Windows.Forms.Panel panier_station_panel3;
        private System.Windows.Forms.Label nb_trans_carb_label9;
        private System.Windows.Forms.Label panier_carb_label10;
        private System.Windows.Forms.DataGridViewTextBoxColumn lib;
        private System.Windows.Forms.DataGridViewTextBoxColumn montant;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_vente;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_autres;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn recap_modp_ratio;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_fam;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_totva;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_HT;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_ttc;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn vent_ratio;
        private System.Windows.Forms.DataGridViewTextBoxColumn vcarb_produit;
        private System.Windows.Forms.DataGridViewTextBoxColumn vcarb_ttvente;
        private System.Windows.Forms.DataGridViewTextBoxColumn vcarb_credit;
        private System.Windows.Forms.Label diff_label9;
        private System.Windows.Forms.DataGridViewTextBoxColumn carb;
        private System.Windows.Forms.DataGridViewTextBoxColumn index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn index2;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn verif;
        private System.Windows.Forms.DataGridViewTextBoxColumn litrage;
        private System.Windows.Forms.DataGridViewTextBoxColumn vol_saisi_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn euros;
    }
}
