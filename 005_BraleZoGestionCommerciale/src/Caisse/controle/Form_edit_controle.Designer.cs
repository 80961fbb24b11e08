namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_controle));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle134 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle137 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle144 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle151 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle158 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle166 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle175 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle183 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle186 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle193 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle200 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle214 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle216 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle225 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle232 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle240 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle248 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle256 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle264 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle270 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle278 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle280 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle296 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle303 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle327 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.recap_panel4 = new System.Windows.Forms.Panel();
            this.remise_panel3 = new System.Windows.Forms.Panel();
            this.toTransformationlabel9 = new System.Windows.Forms.Label();
            this.indiceVenteLabel9 = new System.Windows.Forms.Label();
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
            this.bil_toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.panel_carbu = new System.Windows.Forms.Panel();
            this.ana_panel3 = new System.Windows.Forms.Panel();
            this.ana_dataGridView4 = new System.Windows.Forms.DataGridView();
            this.ana_prod_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ana_mois_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ana_journ_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ana_moyenne_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ana_pourc_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.commande_panel4 = new System.Windows.Forms.Panel();
            this.comm_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.com_carb_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_vent_moy_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_stk_util_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_stk_tot_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_creux_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_mini_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comm_maxi_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label6 = new System.Windows.Forms.Label();
            this.index_carbu_panel5 = new System.Windows.Forms.Panel();
            this.suiv_dataGridView3 = new System.Windows.Forms.DataGridView();
            this.suiv_art_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suiv_ouv_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suiv_achats_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suiv_ventes_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suiv_finColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.suiv_euros_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_dataGridView2 = new System.Windows.Forms.DataGridView();
            this.ic_carbu_dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_index1_dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_index2_dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_debit_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_verif_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ic_litrage_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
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
            this.panel_carbu.SuspendLayout();
            this.ana_panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ana_dataGridView4)).BeginInit();
            this.commande_panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comm_dataGridView1)).BeginInit();
            this.index_carbu_panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suiv_dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic_dataGridView2)).BeginInit();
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
            this.recap_panel4.Location = new System.Drawing.Point(20, 292);
            this.recap_panel4.Name = "recap_panel4";
            this.recap_panel4.Size = new System.Drawing.Size(774, 255);
            this.recap_panel4.TabIndex = 3;
            // 
            // remise_panel3
            // 
            this.remise_panel3.Controls.Add(this.toTransformationlabel9);
            this.remise_panel3.Controls.Add(this.indiceVenteLabel9);
            this.remise_panel3.Controls.Add(this.panier_station_panel3);
            this.remise_panel3.Controls.Add(this.nb_echange_label9);
            this.remise_panel3.Controls.Add(this.nb_transaction_label9);
            this.remise_panel3.Controls.Add(this.panier_label9);
            this.remise_panel3.Controls.Add(this.remise_label);
            this.remise_panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.remise_panel3.Location = new System.Drawing.Point(0, 65);
            this.remise_panel3.Name = "remise_panel3";
            this.remise_panel3.Size = new System.Drawing.Size(774, 50);
            this.remise_panel3.TabIndex = 5;
            this.remise_panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.Remise_panel3_Paint);
            // 
            // toTransformationlabel9
            // 
            this.toTransformationlabel9.Location = new System.Drawing.Point(534, 32);
            this.toTransformationlabel9.Name = "toTransformationlabel9";
            this.toTransformationlabel9.Size = new System.Drawing.Size(202, 15);
            this.toTransformationlabel9.TabIndex = 6;
            this.toTransformationlabel9.Text = "Taux transformation :";
            this.toTransformationlabel9.Visible = false;
            // 
            // indiceVenteLabel9
            // 
            this.indiceVenteLabel9.Location = new System.Drawing.Point(534, 16);
            this.indiceVenteLabel9.Name = "indiceVenteLabel9";
            this.indiceVenteLabel9.Size = new System.Drawing.Size(186, 15);
            this.indiceVenteLabel9.TabIndex = 5;
            this.indiceVenteLabel9.Text = "Indice de vente :";
            // 
            // panier_station_panel3
            // 
            this.panier_station_panel3.Controls.Add(this.nb_trans_carb_label9);
            this.panier_station_panel3.Controls.Add(this.panier_carb_label10);
            this.panier_station_panel3.Location = new System.Drawing.Point(151, 18);
            this.panier_station_panel3.Name = "panier_station_panel3";
            this.panier_station_panel3.Size = new System.Drawing.Size(377, 32);
            this.panier_station_panel3.TabIndex = 4;
            this.panier_station_panel3.Visible = false;
            // 
            // nb_trans_carb_label9
            // 
            this.nb_trans_carb_label9.Location = new System.Drawing.Point(13, 5);
            this.nb_trans_carb_label9.Name = "nb_trans_carb_label9";
            this.nb_trans_carb_label9.Size = new System.Drawing.Size(158, 23);
            this.nb_trans_carb_label9.TabIndex = 4;
            this.nb_trans_carb_label9.Text = "Transactions :";
            // 
            // panier_carb_label10
            // 
            this.panier_carb_label10.Location = new System.Drawing.Point(177, 5);
            this.panier_carb_label10.Name = "panier_carb_label10";
            this.panier_carb_label10.Size = new System.Drawing.Size(194, 23);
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
            this.nb_transaction_label9.Location = new System.Drawing.Point(163, 0);
            this.nb_transaction_label9.Name = "nb_transaction_label9";
            this.nb_transaction_label9.Size = new System.Drawing.Size(159, 23);
            this.nb_transaction_label9.TabIndex = 2;
            this.nb_transaction_label9.Text = "Transactions :";
            // 
            // panier_label9
            // 
            this.panier_label9.Location = new System.Drawing.Point(328, 0);
            this.panier_label9.Name = "panier_label9";
            this.panier_label9.Size = new System.Drawing.Size(200, 23);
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
            this.ca_ht_label7.Location = new System.Drawing.Point(0, 115);
            this.ca_ht_label7.Name = "ca_ht_label7";
            this.ca_ht_label7.Size = new System.Drawing.Size(774, 40);
            this.ca_ht_label7.TabIndex = 4;
            // 
            // progress_an_label6
            // 
            this.progress_an_label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progress_an_label6.Location = new System.Drawing.Point(0, 155);
            this.progress_an_label6.Name = "progress_an_label6";
            this.progress_an_label6.Size = new System.Drawing.Size(774, 34);
            this.progress_an_label6.TabIndex = 3;
            // 
            // cpt_stat_label6
            // 
            this.cpt_stat_label6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cpt_stat_label6.Location = new System.Drawing.Point(0, 189);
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
            this.recap_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.recap_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.recap_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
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
            this.recap_dataGridView1.Size = new System.Drawing.Size(755, 24);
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.recap_vente.DefaultCellStyle = dataGridViewCellStyle6;
            this.recap_vente.HeaderText = "Ventes";
            this.recap_vente.Name = "recap_vente";
            this.recap_vente.ReadOnly = true;
            this.recap_vente.Width = 150;
            // 
            // recap_autres
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.recap_autres.DefaultCellStyle = dataGridViewCellStyle7;
            this.recap_autres.HeaderText = "Autres";
            this.recap_autres.Name = "recap_autres";
            this.recap_autres.ReadOnly = true;
            this.recap_autres.Width = 90;
            // 
            // recap_total
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.recap_total.DefaultCellStyle = dataGridViewCellStyle8;
            this.recap_total.HeaderText = "TOTAL";
            this.recap_total.Name = "recap_total";
            this.recap_total.ReadOnly = true;
            this.recap_total.Width = 150;
            // 
            // recap_modp_ratio
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.recap_modp_ratio.DefaultCellStyle = dataGridViewCellStyle9;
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
            this.sous_caisses_label9.Location = new System.Drawing.Point(0, 219);
            this.sous_caisses_label9.Name = "sous_caisses_label9";
            this.sous_caisses_label9.Size = new System.Drawing.Size(774, 36);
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
            this.entrees_sorties_panel3.Size = new System.Drawing.Size(774, 99);
            this.entrees_sorties_panel3.TabIndex = 2;
            // 
            // diff_label9
            // 
            this.diff_label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.diff_label9.Location = new System.Drawing.Point(7, 79);
            this.diff_label9.Name = "diff_label9";
            this.diff_label9.Size = new System.Drawing.Size(764, 23);
            this.diff_label9.TabIndex = 3;
            // 
            // entrees_sorties_dataGridView1
            // 
            this.entrees_sorties_dataGridView1.AllowUserToAddRows = false;
            this.entrees_sorties_dataGridView1.AllowUserToDeleteRows = false;
            this.entrees_sorties_dataGridView1.AllowUserToResizeColumns = false;
            this.entrees_sorties_dataGridView1.AllowUserToResizeRows = false;
            this.entrees_sorties_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.entrees_sorties_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.entrees_sorties_dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.entrees_sorties_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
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
            this.entrees_sorties_dataGridView1.Size = new System.Drawing.Size(774, 17);
            this.entrees_sorties_dataGridView1.TabIndex = 1;
            // 
            // lib
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.lib.DefaultCellStyle = dataGridViewCellStyle20;
            this.lib.HeaderText = "Libellé";
            this.lib.Name = "lib";
            this.lib.ReadOnly = true;
            this.lib.Width = 400;
            // 
            // montant
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.montant.DefaultCellStyle = dataGridViewCellStyle22;
            this.montant.HeaderText = "Montant";
            this.montant.Name = "montant";
            this.montant.ReadOnly = true;
            this.montant.Width = 120;
            // 
            // cheque_echeance_label
            // 
            this.cheque_echeance_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.cheque_echeance_label.Location = new System.Drawing.Point(7, 49);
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
            this.titre2_label.Location = new System.Drawing.Point(3, 28);
            this.titre2_label.Name = "titre2_label";
            this.titre2_label.Size = new System.Drawing.Size(762, 21);
            this.titre2_label.TabIndex = 2;
            this.titre2_label.Text = "SOUS CAISSE";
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
            this.indice_carb_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.indice_carb_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.indice_carb_dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.indice_carb_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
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
            this.indice_carb_dataGridView1.Size = new System.Drawing.Size(755, 24);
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
            this.vfam_panel.Location = new System.Drawing.Point(20, 98);
            this.vfam_panel.Name = "vfam_panel";
            this.vfam_panel.Size = new System.Drawing.Size(774, 54);
            this.vfam_panel.TabIndex = 5;
            // 
            // vfam_dataGridView
            // 
            this.vfam_dataGridView.AllowUserToAddRows = false;
            this.vfam_dataGridView.AllowUserToDeleteRows = false;
            this.vfam_dataGridView.AllowUserToResizeColumns = false;
            this.vfam_dataGridView.AllowUserToResizeRows = false;
            this.vfam_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.vfam_dataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vfam_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.vfam_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vfam_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vent_fam,
            this.vent_totva,
            this.vent_HT,
            this.vent_ttc,
            this.vent_credit,
            this.vent_ratio});
            this.vfam_dataGridView.EnableHeadersVisualStyles = false;
            this.vfam_dataGridView.Location = new System.Drawing.Point(3, 26);
            this.vfam_dataGridView.Name = "vfam_dataGridView";
            this.vfam_dataGridView.ReadOnly = true;
            this.vfam_dataGridView.RowHeadersVisible = false;
            this.vfam_dataGridView.RowTemplate.Height = 14;
            this.vfam_dataGridView.Size = new System.Drawing.Size(744, 25);
            this.vfam_dataGridView.TabIndex = 1;
            // 
            // vent_fam
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.vent_fam.DefaultCellStyle = dataGridViewCellStyle32;
            this.vent_fam.HeaderText = "Famille";
            this.vent_fam.Name = "vent_fam";
            this.vent_fam.ReadOnly = true;
            this.vent_fam.Width = 280;
            // 
            // vent_totva
            // 
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.vent_totva.DefaultCellStyle = dataGridViewCellStyle33;
            this.vent_totva.HeaderText = "TVA";
            this.vent_totva.Name = "vent_totva";
            this.vent_totva.ReadOnly = true;
            this.vent_totva.Width = 60;
            // 
            // vent_HT
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.vent_HT.DefaultCellStyle = dataGridViewCellStyle41;
            this.vent_HT.HeaderText = "Hors Taxe";
            this.vent_HT.Name = "vent_HT";
            this.vent_HT.ReadOnly = true;
            this.vent_HT.Width = 120;
            // 
            // vent_ttc
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "N2";
            dataGridViewCellStyle46.NullValue = null;
            this.vent_ttc.DefaultCellStyle = dataGridViewCellStyle46;
            this.vent_ttc.HeaderText = "TOTAL TTC";
            this.vent_ttc.Name = "vent_ttc";
            this.vent_ttc.ReadOnly = true;
            this.vent_ttc.Width = 120;
            // 
            // vent_credit
            // 
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "N2";
            dataGridViewCellStyle49.NullValue = null;
            this.vent_credit.DefaultCellStyle = dataGridViewCellStyle49;
            this.vent_credit.HeaderText = "Crédit";
            this.vent_credit.Name = "vent_credit";
            this.vent_credit.ReadOnly = true;
            // 
            // vent_ratio
            // 
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.vent_ratio.DefaultCellStyle = dataGridViewCellStyle61;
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
            this.vcarb_panel.Location = new System.Drawing.Point(20, 39);
            this.vcarb_panel.Name = "vcarb_panel";
            this.vcarb_panel.Size = new System.Drawing.Size(774, 56);
            this.vcarb_panel.TabIndex = 4;
            // 
            // vcarb_dataGridView
            // 
            this.vcarb_dataGridView.AllowUserToAddRows = false;
            this.vcarb_dataGridView.AllowUserToDeleteRows = false;
            this.vcarb_dataGridView.AllowUserToResizeColumns = false;
            this.vcarb_dataGridView.AllowUserToResizeRows = false;
            this.vcarb_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.vcarb_dataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle68.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle68.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle68.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle68.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle68.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle68.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vcarb_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle68;
            this.vcarb_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vcarb_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vcarb_produit,
            this.vcarb_ttvente,
            this.vcarb_credit});
            this.vcarb_dataGridView.EnableHeadersVisualStyles = false;
            this.vcarb_dataGridView.Location = new System.Drawing.Point(3, 25);
            this.vcarb_dataGridView.Name = "vcarb_dataGridView";
            this.vcarb_dataGridView.ReadOnly = true;
            this.vcarb_dataGridView.RowHeadersVisible = false;
            this.vcarb_dataGridView.RowTemplate.Height = 18;
            this.vcarb_dataGridView.Size = new System.Drawing.Size(704, 25);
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
            dataGridViewCellStyle71.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle71.Format = "N2";
            dataGridViewCellStyle71.NullValue = null;
            this.vcarb_ttvente.DefaultCellStyle = dataGridViewCellStyle71;
            this.vcarb_ttvente.HeaderText = "Toutes ventes";
            this.vcarb_ttvente.Name = "vcarb_ttvente";
            this.vcarb_ttvente.ReadOnly = true;
            this.vcarb_ttvente.Width = 200;
            // 
            // vcarb_credit
            // 
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle73.Format = "N2";
            dataGridViewCellStyle73.NullValue = null;
            this.vcarb_credit.DefaultCellStyle = dataGridViewCellStyle73;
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
            this.titrevente_panel.Size = new System.Drawing.Size(774, 31);
            this.titrevente_panel.TabIndex = 2;
            // 
            // titre_vente_label
            // 
            this.titre_vente_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_vente_label.Location = new System.Drawing.Point(57, 5);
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
            this.toolStripButton1,
            this.bil_toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(240, 26);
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
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // bil_toolStripButton2
            // 
            this.bil_toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bil_toolStripButton2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bil_toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("bil_toolStripButton2.Image")));
            this.bil_toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bil_toolStripButton2.Name = "bil_toolStripButton2";
            this.bil_toolStripButton2.Size = new System.Drawing.Size(72, 23);
            this.bil_toolStripButton2.Text = "Billetage";
            this.bil_toolStripButton2.Click += new System.EventHandler(this.bil_toolStripButton2_Click);
            // 
            // panel_carbu
            // 
            this.panel_carbu.Controls.Add(this.ana_panel3);
            this.panel_carbu.Controls.Add(this.commande_panel4);
            this.panel_carbu.Controls.Add(this.index_carbu_panel5);
            this.panel_carbu.Location = new System.Drawing.Point(1, 2560);
            this.panel_carbu.Name = "panel_carbu";
            this.panel_carbu.Size = new System.Drawing.Size(790, 1100);
            this.panel_carbu.TabIndex = 3;
            // 
            // ana_panel3
            // 
            this.ana_panel3.Controls.Add(this.ana_dataGridView4);
            this.ana_panel3.Controls.Add(this.label8);
            this.ana_panel3.Location = new System.Drawing.Point(20, 106);
            this.ana_panel3.Name = "ana_panel3";
            this.ana_panel3.Size = new System.Drawing.Size(774, 82);
            this.ana_panel3.TabIndex = 6;
            // 
            // ana_dataGridView4
            // 
            this.ana_dataGridView4.AllowUserToAddRows = false;
            this.ana_dataGridView4.AllowUserToDeleteRows = false;
            this.ana_dataGridView4.AllowUserToResizeColumns = false;
            this.ana_dataGridView4.AllowUserToResizeRows = false;
            this.ana_dataGridView4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ana_dataGridView4.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle80.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle80.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle80.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle80.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ana_dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle80;
            this.ana_dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ana_dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ana_prod_Column1,
            this.ana_mois_Column1,
            this.ana_journ_Column1,
            this.ana_moyenne_Column1,
            this.ana_pourc_Column1});
            this.ana_dataGridView4.EnableHeadersVisualStyles = false;
            this.ana_dataGridView4.Location = new System.Drawing.Point(3, 33);
            this.ana_dataGridView4.Name = "ana_dataGridView4";
            this.ana_dataGridView4.ReadOnly = true;
            this.ana_dataGridView4.RowHeadersVisible = false;
            this.ana_dataGridView4.RowTemplate.Height = 18;
            this.ana_dataGridView4.Size = new System.Drawing.Size(774, 23);
            this.ana_dataGridView4.TabIndex = 2;
            // 
            // ana_prod_Column1
            // 
            this.ana_prod_Column1.HeaderText = "Produit";
            this.ana_prod_Column1.Name = "ana_prod_Column1";
            this.ana_prod_Column1.ReadOnly = true;
            this.ana_prod_Column1.Width = 300;
            // 
            // ana_mois_Column1
            // 
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ana_mois_Column1.DefaultCellStyle = dataGridViewCellStyle85;
            this.ana_mois_Column1.HeaderText = "Mois";
            this.ana_mois_Column1.Name = "ana_mois_Column1";
            this.ana_mois_Column1.ReadOnly = true;
            this.ana_mois_Column1.Width = 150;
            // 
            // ana_journ_Column1
            // 
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ana_journ_Column1.DefaultCellStyle = dataGridViewCellStyle91;
            this.ana_journ_Column1.HeaderText = "Journée";
            this.ana_journ_Column1.Name = "ana_journ_Column1";
            this.ana_journ_Column1.ReadOnly = true;
            // 
            // ana_moyenne_Column1
            // 
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ana_moyenne_Column1.DefaultCellStyle = dataGridViewCellStyle97;
            this.ana_moyenne_Column1.HeaderText = "Moyenne";
            this.ana_moyenne_Column1.Name = "ana_moyenne_Column1";
            this.ana_moyenne_Column1.ReadOnly = true;
            // 
            // ana_pourc_Column1
            // 
            dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ana_pourc_Column1.DefaultCellStyle = dataGridViewCellStyle113;
            this.ana_pourc_Column1.HeaderText = "Pourcentage";
            this.ana_pourc_Column1.Name = "ana_pourc_Column1";
            this.ana_pourc_Column1.ReadOnly = true;
            this.ana_pourc_Column1.Width = 90;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(167, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(441, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "ANALYSE CHIFFRES DE VENTES";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // commande_panel4
            // 
            this.commande_panel4.Controls.Add(this.comm_dataGridView1);
            this.commande_panel4.Controls.Add(this.label6);
            this.commande_panel4.Location = new System.Drawing.Point(20, 194);
            this.commande_panel4.Name = "commande_panel4";
            this.commande_panel4.Size = new System.Drawing.Size(774, 82);
            this.commande_panel4.TabIndex = 5;
            // 
            // comm_dataGridView1
            // 
            this.comm_dataGridView1.AllowUserToAddRows = false;
            this.comm_dataGridView1.AllowUserToDeleteRows = false;
            this.comm_dataGridView1.AllowUserToResizeColumns = false;
            this.comm_dataGridView1.AllowUserToResizeRows = false;
            this.comm_dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.comm_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle117.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle117.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle117.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle117.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle117.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle117.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.comm_dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle117;
            this.comm_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.comm_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.com_carb_Column1,
            this.comm_vent_moy_Column1,
            this.comm_stk_util_Column1,
            this.comm_stk_tot_column,
            this.comm_creux_Column1,
            this.comm_mini_Column1,
            this.comm_maxi_Column1});
            this.comm_dataGridView1.EnableHeadersVisualStyles = false;
            this.comm_dataGridView1.Location = new System.Drawing.Point(3, 33);
            this.comm_dataGridView1.Name = "comm_dataGridView1";
            this.comm_dataGridView1.ReadOnly = true;
            this.comm_dataGridView1.RowHeadersVisible = false;
            this.comm_dataGridView1.RowTemplate.Height = 16;
            this.comm_dataGridView1.Size = new System.Drawing.Size(774, 23);
            this.comm_dataGridView1.TabIndex = 1;
            // 
            // com_carb_Column1
            // 
            this.com_carb_Column1.HeaderText = "Carburant";
            this.com_carb_Column1.Name = "com_carb_Column1";
            this.com_carb_Column1.ReadOnly = true;
            this.com_carb_Column1.Width = 190;
            // 
            // comm_vent_moy_Column1
            // 
            dataGridViewCellStyle134.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_vent_moy_Column1.DefaultCellStyle = dataGridViewCellStyle134;
            this.comm_vent_moy_Column1.HeaderText = "Moyenne";
            this.comm_vent_moy_Column1.Name = "comm_vent_moy_Column1";
            this.comm_vent_moy_Column1.ReadOnly = true;
            this.comm_vent_moy_Column1.Width = 90;
            // 
            // comm_stk_util_Column1
            // 
            dataGridViewCellStyle137.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_stk_util_Column1.DefaultCellStyle = dataGridViewCellStyle137;
            this.comm_stk_util_Column1.HeaderText = "Stk util";
            this.comm_stk_util_Column1.Name = "comm_stk_util_Column1";
            this.comm_stk_util_Column1.ReadOnly = true;
            this.comm_stk_util_Column1.Width = 90;
            // 
            // comm_stk_tot_column
            // 
            dataGridViewCellStyle144.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_stk_tot_column.DefaultCellStyle = dataGridViewCellStyle144;
            this.comm_stk_tot_column.HeaderText = "Stk total";
            this.comm_stk_tot_column.Name = "comm_stk_tot_column";
            this.comm_stk_tot_column.ReadOnly = true;
            this.comm_stk_tot_column.Width = 90;
            // 
            // comm_creux_Column1
            // 
            dataGridViewCellStyle151.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_creux_Column1.DefaultCellStyle = dataGridViewCellStyle151;
            this.comm_creux_Column1.HeaderText = "Creux";
            this.comm_creux_Column1.Name = "comm_creux_Column1";
            this.comm_creux_Column1.ReadOnly = true;
            this.comm_creux_Column1.Width = 85;
            // 
            // comm_mini_Column1
            // 
            dataGridViewCellStyle158.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_mini_Column1.DefaultCellStyle = dataGridViewCellStyle158;
            this.comm_mini_Column1.HeaderText = "Comm. Min";
            this.comm_mini_Column1.Name = "comm_mini_Column1";
            this.comm_mini_Column1.ReadOnly = true;
            // 
            // comm_maxi_Column1
            // 
            dataGridViewCellStyle166.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.comm_maxi_Column1.DefaultCellStyle = dataGridViewCellStyle166;
            this.comm_maxi_Column1.HeaderText = "Comm. Max";
            this.comm_maxi_Column1.Name = "comm_maxi_Column1";
            this.comm_maxi_Column1.ReadOnly = true;
            this.comm_maxi_Column1.Width = 105;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(87, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(601, 21);
            this.label6.TabIndex = 0;
            this.label6.Text = "SITUATION DU STOCK DE CARBURANT - PROPOSITION DE COMMANDE ( à 3 j )";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // index_carbu_panel5
            // 
            this.index_carbu_panel5.Controls.Add(this.suiv_dataGridView3);
            this.index_carbu_panel5.Controls.Add(this.ic_dataGridView2);
            this.index_carbu_panel5.Controls.Add(this.label7);
            this.index_carbu_panel5.Location = new System.Drawing.Point(20, 3);
            this.index_carbu_panel5.Name = "index_carbu_panel5";
            this.index_carbu_panel5.Size = new System.Drawing.Size(774, 97);
            this.index_carbu_panel5.TabIndex = 4;
            // 
            // suiv_dataGridView3
            // 
            this.suiv_dataGridView3.AllowUserToAddRows = false;
            this.suiv_dataGridView3.AllowUserToDeleteRows = false;
            this.suiv_dataGridView3.AllowUserToResizeColumns = false;
            this.suiv_dataGridView3.AllowUserToResizeRows = false;
            this.suiv_dataGridView3.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle175.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle175.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle175.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle175.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle175.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle175.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle175.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.suiv_dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle175;
            this.suiv_dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.suiv_dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.suiv_art_Column1,
            this.suiv_ouv_Column1,
            this.suiv_achats_Column1,
            this.suiv_ventes_Column1,
            this.suiv_finColumn1,
            this.suiv_euros_Column1});
            this.suiv_dataGridView3.EnableHeadersVisualStyles = false;
            this.suiv_dataGridView3.Location = new System.Drawing.Point(3, 62);
            this.suiv_dataGridView3.Name = "suiv_dataGridView3";
            this.suiv_dataGridView3.ReadOnly = true;
            this.suiv_dataGridView3.RowHeadersVisible = false;
            this.suiv_dataGridView3.RowTemplate.Height = 18;
            this.suiv_dataGridView3.Size = new System.Drawing.Size(774, 21);
            this.suiv_dataGridView3.TabIndex = 1;
            // 
            // suiv_art_Column1
            // 
            this.suiv_art_Column1.HeaderText = "Article";
            this.suiv_art_Column1.Name = "suiv_art_Column1";
            this.suiv_art_Column1.ReadOnly = true;
            this.suiv_art_Column1.Width = 270;
            // 
            // suiv_ouv_Column1
            // 
            dataGridViewCellStyle183.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.suiv_ouv_Column1.DefaultCellStyle = dataGridViewCellStyle183;
            this.suiv_ouv_Column1.HeaderText = "Ouverture";
            this.suiv_ouv_Column1.Name = "suiv_ouv_Column1";
            this.suiv_ouv_Column1.ReadOnly = true;
            // 
            // suiv_achats_Column1
            // 
            dataGridViewCellStyle186.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.suiv_achats_Column1.DefaultCellStyle = dataGridViewCellStyle186;
            this.suiv_achats_Column1.HeaderText = "Achats";
            this.suiv_achats_Column1.Name = "suiv_achats_Column1";
            this.suiv_achats_Column1.ReadOnly = true;
            // 
            // suiv_ventes_Column1
            // 
            dataGridViewCellStyle193.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.suiv_ventes_Column1.DefaultCellStyle = dataGridViewCellStyle193;
            this.suiv_ventes_Column1.HeaderText = "Ventes";
            this.suiv_ventes_Column1.Name = "suiv_ventes_Column1";
            this.suiv_ventes_Column1.ReadOnly = true;
            this.suiv_ventes_Column1.Width = 80;
            // 
            // suiv_finColumn1
            // 
            dataGridViewCellStyle200.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.suiv_finColumn1.DefaultCellStyle = dataGridViewCellStyle200;
            this.suiv_finColumn1.HeaderText = "Stk fin";
            this.suiv_finColumn1.Name = "suiv_finColumn1";
            this.suiv_finColumn1.ReadOnly = true;
            // 
            // suiv_euros_Column1
            // 
            dataGridViewCellStyle214.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.suiv_euros_Column1.DefaultCellStyle = dataGridViewCellStyle214;
            this.suiv_euros_Column1.HeaderText = "CA (Euros)";
            this.suiv_euros_Column1.Name = "suiv_euros_Column1";
            this.suiv_euros_Column1.ReadOnly = true;
            // 
            // ic_dataGridView2
            // 
            this.ic_dataGridView2.AllowUserToAddRows = false;
            this.ic_dataGridView2.AllowUserToDeleteRows = false;
            this.ic_dataGridView2.AllowUserToResizeColumns = false;
            this.ic_dataGridView2.AllowUserToResizeRows = false;
            this.ic_dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ic_dataGridView2.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle216.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle216.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle216.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle216.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle216.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle216.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle216.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ic_dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle216;
            this.ic_dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ic_dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ic_carbu_dataGridViewTextBoxColumn7,
            this.ic_index1_dataGridViewTextBoxColumn8,
            this.ic_index2_dataGridViewTextBoxColumn9,
            this.ic_debit_Column1,
            this.ic_verif_Column1,
            this.ic_litrage_Column1});
            this.ic_dataGridView2.EnableHeadersVisualStyles = false;
            this.ic_dataGridView2.Location = new System.Drawing.Point(3, 33);
            this.ic_dataGridView2.Name = "ic_dataGridView2";
            this.ic_dataGridView2.ReadOnly = true;
            this.ic_dataGridView2.RowHeadersVisible = false;
            this.ic_dataGridView2.RowTemplate.Height = 18;
            this.ic_dataGridView2.Size = new System.Drawing.Size(774, 23);
            this.ic_dataGridView2.TabIndex = 1;
            // 
            // ic_carbu_dataGridViewTextBoxColumn7
            // 
            this.ic_carbu_dataGridViewTextBoxColumn7.HeaderText = "Carburant";
            this.ic_carbu_dataGridViewTextBoxColumn7.Name = "ic_carbu_dataGridViewTextBoxColumn7";
            this.ic_carbu_dataGridViewTextBoxColumn7.ReadOnly = true;
            this.ic_carbu_dataGridViewTextBoxColumn7.Width = 200;
            // 
            // ic_index1_dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle225.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ic_index1_dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle225;
            this.ic_index1_dataGridViewTextBoxColumn8.HeaderText = "Index 1";
            this.ic_index1_dataGridViewTextBoxColumn8.Name = "ic_index1_dataGridViewTextBoxColumn8";
            this.ic_index1_dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // ic_index2_dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle232.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ic_index2_dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle232;
            this.ic_index2_dataGridViewTextBoxColumn9.HeaderText = "Index 2";
            this.ic_index2_dataGridViewTextBoxColumn9.Name = "ic_index2_dataGridViewTextBoxColumn9";
            this.ic_index2_dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // ic_debit_Column1
            // 
            dataGridViewCellStyle240.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ic_debit_Column1.DefaultCellStyle = dataGridViewCellStyle240;
            this.ic_debit_Column1.HeaderText = "Débit";
            this.ic_debit_Column1.Name = "ic_debit_Column1";
            this.ic_debit_Column1.ReadOnly = true;
            this.ic_debit_Column1.Width = 90;
            // 
            // ic_verif_Column1
            // 
            dataGridViewCellStyle248.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ic_verif_Column1.DefaultCellStyle = dataGridViewCellStyle248;
            this.ic_verif_Column1.HeaderText = "Vérif";
            this.ic_verif_Column1.Name = "ic_verif_Column1";
            this.ic_verif_Column1.ReadOnly = true;
            this.ic_verif_Column1.Width = 80;
            // 
            // ic_litrage_Column1
            // 
            dataGridViewCellStyle256.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ic_litrage_Column1.DefaultCellStyle = dataGridViewCellStyle256;
            this.ic_litrage_Column1.HeaderText = "LITRAGE";
            this.ic_litrage_Column1.Name = "ic_litrage_Column1";
            this.ic_litrage_Column1.ReadOnly = true;
            this.ic_litrage_Column1.Width = 90;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(167, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(441, 21);
            this.label7.TabIndex = 0;
            this.label7.Text = "Ventes de carburants d\'après les index de pompes";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.carb.Width = 135;
            // 
            // index1
            // 
            dataGridViewCellStyle264.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle264.Format = "N2";
            dataGridViewCellStyle264.NullValue = null;
            this.index1.DefaultCellStyle = dataGridViewCellStyle264;
            this.index1.HeaderText = "Index 1";
            this.index1.Name = "index1";
            this.index1.ReadOnly = true;
            this.index1.Width = 90;
            // 
            // index2
            // 
            dataGridViewCellStyle270.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle270.Format = "N2";
            dataGridViewCellStyle270.NullValue = null;
            this.index2.DefaultCellStyle = dataGridViewCellStyle270;
            this.index2.HeaderText = "Index 2";
            this.index2.Name = "index2";
            this.index2.ReadOnly = true;
            this.index2.Width = 90;
            // 
            // debit
            // 
            dataGridViewCellStyle278.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle278.Format = "N2";
            dataGridViewCellStyle278.NullValue = null;
            this.debit.DefaultCellStyle = dataGridViewCellStyle278;
            this.debit.HeaderText = "Débit";
            this.debit.Name = "debit";
            this.debit.ReadOnly = true;
            this.debit.Width = 90;
            // 
            // verif
            // 
            dataGridViewCellStyle280.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.verif.DefaultCellStyle = dataGridViewCellStyle280;
            this.verif.HeaderText = "Vérif";
            this.verif.Name = "verif";
            this.verif.ReadOnly = true;
            this.verif.Width = 70;
            // 
            // litrage
            // 
            dataGridViewCellStyle296.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle296.Format = "N2";
            dataGridViewCellStyle296.NullValue = null;
            this.litrage.DefaultCellStyle = dataGridViewCellStyle296;
            this.litrage.HeaderText = "Litrage";
            this.litrage.Name = "litrage";
            this.litrage.ReadOnly = true;
            this.litrage.Width = 90;
            // 
            // vol_saisi_Column
            // 
            dataGridViewCellStyle303.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle303.Format = "N2";
            dataGridViewCellStyle303.NullValue = null;
            this.vol_saisi_Column.DefaultCellStyle = dataGridViewCellStyle303;
            this.vol_saisi_Column.HeaderText = "Vol. saisi";
            this.vol_saisi_Column.Name = "vol_saisi_Column";
            this.vol_saisi_Column.ReadOnly = true;
            this.vol_saisi_Column.Visible = false;
            this.vol_saisi_Column.Width = 90;
            // 
            // euros
            // 
            dataGridViewCellStyle327.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle327.Format = "N2";
            dataGridViewCellStyle327.NullValue = null;
            this.euros.DefaultCellStyle = dataGridViewCellStyle327;
            this.euros.HeaderText = "Montant";
            this.euros.Name = "euros";
            this.euros.ReadOnly = true;
            // 
            // Form_edit_controle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 734);
            this.Controls.Add(this.panel_carbu);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 1600);
            this.MinimizeBox = false;
            this.Name = "Form_edit_controle";
            this.Text = " ";
            this.Activated += new System.EventHandler(this.Form_edit_controle_Activated);
            this.Load += new System.EventHandler(this.Form_edit_controle_Load);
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
            this.panel_carbu.ResumeLayout(false);
            this.ana_panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ana_dataGridView4)).EndInit();
            this.commande_panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comm_dataGridView1)).EndInit();
            this.index_carbu_panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.suiv_dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic_dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
