namespace BraleZo.GestionCommerciale
{
    partial class Form_config_poste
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.serveur_groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.instance_textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.catalog_textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.serv_adr_panel1 = new System.Windows.Forms.Panel();
            this.serv_adr_textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.serv_loc_checkBox1 = new System.Windows.Forms.CheckBox();
            this.enr_button1 = new System.Windows.Forms.Button();
            this.annnul_button1 = new System.Windows.Forms.Button();
            this.prem_label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.sdm_checkBox1 = new System.Windows.Forms.CheckBox();
            this.cashlogy_textBox1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.bloque_largeur_col_compta_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label20 = new System.Windows.Forms.Label();
            this.imp_star_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.id_machine_bis_textBox1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.prix_vente_2_client_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.prix_vente_2_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkbox_AutoUpdate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ticket2_textBox1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.carbuultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wacomtextBox1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ag_textBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.affich_textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cheq_textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tiroir_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpe_textBox1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.gmvend_textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tiket_textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.poste_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cashDroPasswordtextBox2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cashDroNametextBox1 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cashDroIptextBox7 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.degrade_instance_textBox1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.degrade_catalog_textBox2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.poste_commande_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.serveur_groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.serv_adr_panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloque_largeur_col_compta_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imp_star_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_2_client_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_2_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_AutoUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbuultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiroir_ultraCheckEditor1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poste_commande_ultraCheckEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // serveur_groupBox1
            // 
            this.serveur_groupBox1.Controls.Add(this.panel2);
            this.serveur_groupBox1.Controls.Add(this.panel1);
            this.serveur_groupBox1.Controls.Add(this.serv_adr_panel1);
            this.serveur_groupBox1.Controls.Add(this.serv_loc_checkBox1);
            this.serveur_groupBox1.Location = new System.Drawing.Point(12, 39);
            this.serveur_groupBox1.Name = "serveur_groupBox1";
            this.serveur_groupBox1.Size = new System.Drawing.Size(392, 133);
            this.serveur_groupBox1.TabIndex = 0;
            this.serveur_groupBox1.TabStop = false;
            this.serveur_groupBox1.Text = "Infos serveur";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.instance_textBox2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(6, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(371, 24);
            this.panel2.TabIndex = 4;
            // 
            // instance_textBox2
            // 
            this.instance_textBox2.Location = new System.Drawing.Point(176, 1);
            this.instance_textBox2.MaxLength = 20;
            this.instance_textBox2.Name = "instance_textBox2";
            this.instance_textBox2.Size = new System.Drawing.Size(184, 20);
            this.instance_textBox2.TabIndex = 1;
            this.instance_textBox2.Text = "SQLEXPRESS2008";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Instance :";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.catalog_textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(6, 70);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 24);
            this.panel1.TabIndex = 3;
            // 
            // catalog_textBox1
            // 
            this.catalog_textBox1.Location = new System.Drawing.Point(176, 1);
            this.catalog_textBox1.MaxLength = 20;
            this.catalog_textBox1.Name = "catalog_textBox1";
            this.catalog_textBox1.Size = new System.Drawing.Size(184, 20);
            this.catalog_textBox1.TabIndex = 1;
            this.catalog_textBox1.Text = "gestion_commerciale";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(109, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Catalogue :";
            // 
            // serv_adr_panel1
            // 
            this.serv_adr_panel1.Controls.Add(this.serv_adr_textBox1);
            this.serv_adr_panel1.Controls.Add(this.label1);
            this.serv_adr_panel1.Location = new System.Drawing.Point(6, 43);
            this.serv_adr_panel1.Name = "serv_adr_panel1";
            this.serv_adr_panel1.Size = new System.Drawing.Size(371, 24);
            this.serv_adr_panel1.TabIndex = 2;
            this.serv_adr_panel1.Visible = false;
            // 
            // serv_adr_textBox1
            // 
            this.serv_adr_textBox1.Location = new System.Drawing.Point(176, 1);
            this.serv_adr_textBox1.MaxLength = 20;
            this.serv_adr_textBox1.Name = "serv_adr_textBox1";
            this.serv_adr_textBox1.Size = new System.Drawing.Size(184, 20);
            this.serv_adr_textBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adresse ou  Nom du serveur :";
            // 
            // serv_loc_checkBox1
            // 
            this.serv_loc_checkBox1.AutoSize = true;
            this.serv_loc_checkBox1.Checked = true;
            this.serv_loc_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.serv_loc_checkBox1.Location = new System.Drawing.Point(54, 20);
            this.serv_loc_checkBox1.Name = "serv_loc_checkBox1";
            this.serv_loc_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.serv_loc_checkBox1.Size = new System.Drawing.Size(97, 17);
            this.serv_loc_checkBox1.TabIndex = 1;
            this.serv_loc_checkBox1.Text = "Serveur local ?";
            this.serv_loc_checkBox1.UseVisualStyleBackColor = true;
            this.serv_loc_checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // enr_button1
            // 
            this.enr_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enr_button1.Location = new System.Drawing.Point(268, 545);
            this.enr_button1.Name = "enr_button1";
            this.enr_button1.Size = new System.Drawing.Size(123, 23);
            this.enr_button1.TabIndex = 1;
            this.enr_button1.Text = "Enregistrer";
            this.enr_button1.UseVisualStyleBackColor = true;
            this.enr_button1.Click += new System.EventHandler(this.Enr_button1_Click);
            // 
            // annnul_button1
            // 
            this.annnul_button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.annnul_button1.Location = new System.Drawing.Point(112, 545);
            this.annnul_button1.Name = "annnul_button1";
            this.annnul_button1.Size = new System.Drawing.Size(123, 23);
            this.annnul_button1.TabIndex = 2;
            this.annnul_button1.Text = "Annuler";
            this.annnul_button1.UseVisualStyleBackColor = true;
            this.annnul_button1.Click += new System.EventHandler(this.Annnul_button1_Click);
            // 
            // prem_label2
            // 
            this.prem_label2.ForeColor = System.Drawing.Color.Maroon;
            this.prem_label2.Location = new System.Drawing.Point(9, 9);
            this.prem_label2.Name = "prem_label2";
            this.prem_label2.Size = new System.Drawing.Size(469, 27);
            this.prem_label2.TabIndex = 3;
            this.prem_label2.Text = "Ceci est la premiere configuration du poste, si vous voulez utiliser le programme vous devez absolument passer par cette étape pour définir les paramètres de base";
            this.prem_label2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.poste_commande_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.sdm_checkBox1);
            this.groupBox1.Controls.Add(this.cashlogy_textBox1);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.bloque_largeur_col_compta_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.imp_star_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.id_machine_bis_textBox1);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.prix_vente_2_client_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.prix_vente_2_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.checkbox_AutoUpdate);
            this.groupBox1.Controls.Add(this.ticket2_textBox1);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.carbuultraCheckEditor1);
            this.groupBox1.Controls.Add(this.wacomtextBox1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ag_textBox1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.affich_textBox1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cheq_textBox1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tiroir_ultraCheckEditor1);
            this.groupBox1.Controls.Add(this.tpe_textBox1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.caisse_checkBox1);
            this.groupBox1.Controls.Add(this.gmvend_textBox1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tiket_textBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.poste_ultraMaskedEdit1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(889, 291);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Infos poste";
            // 
            // sdm_checkBox1
            // 
            this.sdm_checkBox1.AutoSize = true;
            this.sdm_checkBox1.Location = new System.Drawing.Point(762, 22);
            this.sdm_checkBox1.Name = "sdm_checkBox1";
            this.sdm_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdm_checkBox1.Size = new System.Drawing.Size(59, 17);
            this.sdm_checkBox1.TabIndex = 34;
            this.sdm_checkBox1.Text = "SDM ?";
            this.sdm_checkBox1.UseVisualStyleBackColor = true;
            // 
            // cashlogy_textBox1
            // 
            this.cashlogy_textBox1.Location = new System.Drawing.Point(139, 255);
            this.cashlogy_textBox1.MaxLength = 100;
            this.cashlogy_textBox1.Name = "cashlogy_textBox1";
            this.cashlogy_textBox1.Size = new System.Drawing.Size(536, 20);
            this.cashlogy_textBox1.TabIndex = 33;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 258);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.TabIndex = 32;
            this.label21.Text = "dossier CAHSLOGY  :";
            // 
            // bloque_largeur_col_compta_ultraCheckEditor1
            // 
            this.bloque_largeur_col_compta_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Location = new System.Drawing.Point(545, 49);
            this.bloque_largeur_col_compta_ultraCheckEditor1.Name = "bloque_largeur_col_compta_ultraCheckEditor1";
            this.bloque_largeur_col_compta_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Size = new System.Drawing.Size(190, 24);
            this.bloque_largeur_col_compta_ultraCheckEditor1.TabIndex = 31;
            this.bloque_largeur_col_compta_ultraCheckEditor1.Text = "Bloquer largeur colonne compta ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(320, 193);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label20.Size = new System.Drawing.Size(107, 13);
            this.label20.TabIndex = 30;
            this.label20.Text = "(mettre OK si wacom)";
            // 
            // imp_star_ultraCheckEditor1
            // 
            this.imp_star_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.imp_star_ultraCheckEditor1.Location = new System.Drawing.Point(594, 166);
            this.imp_star_ultraCheckEditor1.Name = "imp_star_ultraCheckEditor1";
            this.imp_star_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.imp_star_ultraCheckEditor1.Size = new System.Drawing.Size(125, 24);
            this.imp_star_ultraCheckEditor1.TabIndex = 29;
            this.imp_star_ultraCheckEditor1.Text = "Imprimante STAR ?";
            // 
            // id_machine_bis_textBox1
            // 
            this.id_machine_bis_textBox1.Location = new System.Drawing.Point(607, 22);
            this.id_machine_bis_textBox1.MaxLength = 1;
            this.id_machine_bis_textBox1.Name = "id_machine_bis_textBox1";
            this.id_machine_bis_textBox1.Size = new System.Drawing.Size(30, 20);
            this.id_machine_bis_textBox1.TabIndex = 28;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(517, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 13);
            this.label19.TabIndex = 27;
            this.label19.Text = "Id machine bis  :";
            // 
            // prix_vente_2_client_ultraCheckEditor1
            // 
            this.prix_vente_2_client_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prix_vente_2_client_ultraCheckEditor1.Location = new System.Drawing.Point(424, 162);
            this.prix_vente_2_client_ultraCheckEditor1.Name = "prix_vente_2_client_ultraCheckEditor1";
            this.prix_vente_2_client_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prix_vente_2_client_ultraCheckEditor1.Size = new System.Drawing.Size(143, 24);
            this.prix_vente_2_client_ultraCheckEditor1.TabIndex = 26;
            this.prix_vente_2_client_ultraCheckEditor1.Text = "Prix vente 2 pour client credit auto";
            // 
            // prix_vente_2_ultraCheckEditor1
            // 
            this.prix_vente_2_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.prix_vente_2_ultraCheckEditor1.Location = new System.Drawing.Point(424, 136);
            this.prix_vente_2_ultraCheckEditor1.Name = "prix_vente_2_ultraCheckEditor1";
            this.prix_vente_2_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prix_vente_2_ultraCheckEditor1.Size = new System.Drawing.Size(143, 24);
            this.prix_vente_2_ultraCheckEditor1.TabIndex = 25;
            this.prix_vente_2_ultraCheckEditor1.Text = "Ne pas proposer prix vente 2";
            // 
            // checkbox_AutoUpdate
            // 
            this.checkbox_AutoUpdate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkbox_AutoUpdate.Location = new System.Drawing.Point(150, 22);
            this.checkbox_AutoUpdate.Name = "checkbox_AutoUpdate";
            this.checkbox_AutoUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkbox_AutoUpdate.Size = new System.Drawing.Size(107, 20);
            this.checkbox_AutoUpdate.TabIndex = 24;
            this.checkbox_AutoUpdate.Text = "AUTO UPDATE";
            // 
            // ticket2_textBox1
            // 
            this.ticket2_textBox1.Location = new System.Drawing.Point(762, 154);
            this.ticket2_textBox1.MaxLength = 20;
            this.ticket2_textBox1.Name = "ticket2_textBox1";
            this.ticket2_textBox1.Size = new System.Drawing.Size(73, 20);
            this.ticket2_textBox1.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(759, 136);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label16.Size = new System.Drawing.Size(124, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "Port  Imprimante tiket 2  :";
            // 
            // carbuultraCheckEditor1
            // 
            this.carbuultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.carbuultraCheckEditor1.Location = new System.Drawing.Point(424, 47);
            this.carbuultraCheckEditor1.Name = "carbuultraCheckEditor1";
            this.carbuultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.carbuultraCheckEditor1.Size = new System.Drawing.Size(92, 24);
            this.carbuultraCheckEditor1.TabIndex = 21;
            this.carbuultraCheckEditor1.Text = "carbu uniquement ?";
            // 
            // wacomtextBox1
            // 
            this.wacomtextBox1.Location = new System.Drawing.Point(330, 170);
            this.wacomtextBox1.MaxLength = 20;
            this.wacomtextBox1.Name = "wacomtextBox1";
            this.wacomtextBox1.Size = new System.Drawing.Size(73, 20);
            this.wacomtextBox1.TabIndex = 20;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(241, 173);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label13.Size = new System.Drawing.Size(83, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Port  WACOM  :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 102);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(182, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "( c si local sinon créer lecteur réseau)";
            // 
            // ag_textBox1
            // 
            this.ag_textBox1.Location = new System.Drawing.Point(100, 158);
            this.ag_textBox1.MaxLength = 20;
            this.ag_textBox1.Name = "ag_textBox1";
            this.ag_textBox1.Size = new System.Drawing.Size(51, 20);
            this.ag_textBox1.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(29, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(201, 13);
            this.label11.TabIndex = 16;
            this.label11.Text = "( a remplir si plusieurs agences pr la fixer )";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(29, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "N° Agence :";
            // 
            // affich_textBox1
            // 
            this.affich_textBox1.Location = new System.Drawing.Point(330, 144);
            this.affich_textBox1.MaxLength = 20;
            this.affich_textBox1.Name = "affich_textBox1";
            this.affich_textBox1.Size = new System.Drawing.Size(51, 20);
            this.affich_textBox1.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(223, 147);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(101, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Port Com Afficheur :";
            // 
            // cheq_textBox1
            // 
            this.cheq_textBox1.Location = new System.Drawing.Point(330, 117);
            this.cheq_textBox1.MaxLength = 20;
            this.cheq_textBox1.Name = "cheq_textBox1";
            this.cheq_textBox1.Size = new System.Drawing.Size(51, 20);
            this.cheq_textBox1.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(172, 120);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(152, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Port Com Imprimante chèque  :";
            // 
            // tiroir_ultraCheckEditor1
            // 
            this.tiroir_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tiroir_ultraCheckEditor1.Location = new System.Drawing.Point(246, 47);
            this.tiroir_ultraCheckEditor1.Name = "tiroir_ultraCheckEditor1";
            this.tiroir_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tiroir_ultraCheckEditor1.Size = new System.Drawing.Size(92, 20);
            this.tiroir_ultraCheckEditor1.TabIndex = 10;
            this.tiroir_ultraCheckEditor1.Text = "tiroir caisse ?";
            // 
            // tpe_textBox1
            // 
            this.tpe_textBox1.Location = new System.Drawing.Point(668, 136);
            this.tpe_textBox1.MaxLength = 20;
            this.tpe_textBox1.Name = "tpe_textBox1";
            this.tpe_textBox1.Size = new System.Drawing.Size(51, 20);
            this.tpe_textBox1.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(582, 139);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Port Com TPE :";
            // 
            // caisse_checkBox1
            // 
            this.caisse_checkBox1.AutoSize = true;
            this.caisse_checkBox1.Location = new System.Drawing.Point(50, 120);
            this.caisse_checkBox1.Name = "caisse_checkBox1";
            this.caisse_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.caisse_checkBox1.Size = new System.Drawing.Size(73, 17);
            this.caisse_checkBox1.TabIndex = 7;
            this.caisse_checkBox1.Text = "CAISSE ?";
            this.caisse_checkBox1.UseVisualStyleBackColor = true;
            // 
            // gmvend_textBox1
            // 
            this.gmvend_textBox1.Location = new System.Drawing.Point(150, 81);
            this.gmvend_textBox1.MaxLength = 100;
            this.gmvend_textBox1.Name = "gmvend_textBox1";
            this.gmvend_textBox1.Size = new System.Drawing.Size(536, 20);
            this.gmvend_textBox1.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "dossier GM VENDING  :";
            // 
            // tiket_textBox1
            // 
            this.tiket_textBox1.Location = new System.Drawing.Point(150, 51);
            this.tiket_textBox1.MaxLength = 20;
            this.tiket_textBox1.Name = "tiket_textBox1";
            this.tiket_textBox1.Size = new System.Drawing.Size(73, 20);
            this.tiket_textBox1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 54);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Port  Imprimante tiket  :";
            // 
            // poste_ultraMaskedEdit1
            // 
            this.poste_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.poste_ultraMaskedEdit1.InputMask = "nn";
            this.poste_ultraMaskedEdit1.Location = new System.Drawing.Point(100, 22);
            this.poste_ultraMaskedEdit1.Name = "poste_ultraMaskedEdit1";
            this.poste_ultraMaskedEdit1.Size = new System.Drawing.Size(23, 20);
            this.poste_ultraMaskedEdit1.TabIndex = 1;
            this.poste_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "N° du poste :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cashDroPasswordtextBox2);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cashDroNametextBox1);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.cashDroIptextBox7);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Location = new System.Drawing.Point(12, 475);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(760, 49);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CASHDRO";
            // 
            // cashDroPasswordtextBox2
            // 
            this.cashDroPasswordtextBox2.Location = new System.Drawing.Point(543, 24);
            this.cashDroPasswordtextBox2.MaxLength = 20;
            this.cashDroPasswordtextBox2.Name = "cashDroPasswordtextBox2";
            this.cashDroPasswordtextBox2.Size = new System.Drawing.Size(132, 20);
            this.cashDroPasswordtextBox2.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(470, 27);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label15.Size = new System.Drawing.Size(59, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Password :";
            // 
            // cashDroNametextBox1
            // 
            this.cashDroNametextBox1.Location = new System.Drawing.Point(312, 24);
            this.cashDroNametextBox1.MaxLength = 20;
            this.cashDroNametextBox1.Name = "cashDroNametextBox1";
            this.cashDroNametextBox1.Size = new System.Drawing.Size(132, 20);
            this.cashDroNametextBox1.TabIndex = 5;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(239, 27);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Name  :";
            // 
            // cashDroIptextBox7
            // 
            this.cashDroIptextBox7.Location = new System.Drawing.Point(91, 24);
            this.cashDroIptextBox7.MaxLength = 20;
            this.cashDroIptextBox7.Name = "cashDroIptextBox7";
            this.cashDroIptextBox7.Size = new System.Drawing.Size(132, 20);
            this.cashDroIptextBox7.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(18, 27);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label22.Size = new System.Drawing.Size(67, 13);
            this.label22.TabIndex = 2;
            this.label22.Text = "Adresse IP  :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.panel4);
            this.groupBox3.Location = new System.Drawing.Point(421, 39);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(298, 133);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Base dégradée";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.degrade_instance_textBox1);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new System.Drawing.Point(10, 67);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(282, 24);
            this.panel3.TabIndex = 4;
            // 
            // degrade_instance_textBox1
            // 
            this.degrade_instance_textBox1.Location = new System.Drawing.Point(83, 1);
            this.degrade_instance_textBox1.MaxLength = 20;
            this.degrade_instance_textBox1.Name = "degrade_instance_textBox1";
            this.degrade_instance_textBox1.Size = new System.Drawing.Size(184, 20);
            this.degrade_instance_textBox1.TabIndex = 1;
            this.degrade_instance_textBox1.Text = "SQLEXPRESS2008";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(23, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Instance :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.degrade_catalog_textBox2);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Location = new System.Drawing.Point(10, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(282, 24);
            this.panel4.TabIndex = 3;
            // 
            // degrade_catalog_textBox2
            // 
            this.degrade_catalog_textBox2.Location = new System.Drawing.Point(83, 2);
            this.degrade_catalog_textBox2.MaxLength = 20;
            this.degrade_catalog_textBox2.Name = "degrade_catalog_textBox2";
            this.degrade_catalog_textBox2.Size = new System.Drawing.Size(184, 20);
            this.degrade_catalog_textBox2.TabIndex = 1;
            this.degrade_catalog_textBox2.Text = "gestion_degrade";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(61, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Catalogue :";
            // 
            // poste_commande_ultraCheckEditor1
            // 
            this.poste_commande_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.poste_commande_ultraCheckEditor1.Location = new System.Drawing.Point(32, 215);
            this.poste_commande_ultraCheckEditor1.Name = "poste_commande_ultraCheckEditor1";
            this.poste_commande_ultraCheckEditor1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.poste_commande_ultraCheckEditor1.Size = new System.Drawing.Size(279, 24);
            this.poste_commande_ultraCheckEditor1.TabIndex = 35;
            this.poste_commande_ultraCheckEditor1.Text = "Poste tactile commande uniquement ( sans vente)";
            // 
            // Form_config_poste
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(976, 580);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.prem_label2);
            this.Controls.Add(this.annnul_button1);
            this.Controls.Add(this.enr_button1);
            this.Controls.Add(this.serveur_groupBox1);
            this.Name = "Form_config_poste";
            this.Text = "CONFIGURATION DU POSTE";
            this.Load += new System.EventHandler(this.Form_config_poste_Load);
            this.serveur_groupBox1.ResumeLayout(false);
            this.serveur_groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.serv_adr_panel1.ResumeLayout(false);
            this.serv_adr_panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloque_largeur_col_compta_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imp_star_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_2_client_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prix_vente_2_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkbox_AutoUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carbuultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiroir_ultraCheckEditor1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poste_commande_ultraCheckEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox serveur_groupBox1;
        private System.Windows.Forms.Panel serv_adr_panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox serv_loc_checkBox1;
        private System.Windows.Forms.TextBox serv_adr_textBox1;
        private System.Windows.Forms.Button enr_button1;
        private System.Windows.Forms.Button annnul_button1;
        private System.Windows.Forms.Label prem_label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit poste_ultraMaskedEdit1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox instance_textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox catalog_textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tiket_textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox gmvend_textBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox caisse_checkBox1;
        private System.Windows.Forms.TextBox tpe_textBox1;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor tiroir_ultraCheckEditor1;
        private System.Windows.Forms.TextBox cheq_textBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox affich_textBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox ag_textBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox wacomtextBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox cashDroPasswordtextBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox cashDroNametextBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox cashDroIptextBox7;
        private System.Windows.Forms.Label label22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor carbuultraCheckEditor1;
        private System.Windows.Forms.TextBox ticket2_textBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox degrade_instance_textBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox degrade_catalog_textBox2;
        private System.Windows.Forms.Label label18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkbox_AutoUpdate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor prix_vente_2_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor prix_vente_2_client_ultraCheckEditor1;
        private System.Windows.Forms.TextBox id_machine_bis_textBox1;
        private System.Windows.Forms.Label label19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor imp_star_ultraCheckEditor1;
        private System.Windows.Forms.Label label20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor bloque_largeur_col_compta_ultraCheckEditor1;
        private System.Windows.Forms.TextBox cashlogy_textBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox sdm_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor poste_commande_ultraCheckEditor1;
    }
}
