namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_bulletin_paie_2023
    {
        /// <summary>
        /// Mise en page du bulletin : en-têtes (société, période, salarié, emploi), éléments de
        /// paie, cotisations, cumuls ; le code remplit les libellés et les grilles.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.date_paie_panel1 = new System.Windows.Forms.Panel();
            this.infos_cgss_panel = new System.Windows.Forms.Panel();
            this.salarie_panel = new System.Windows.Forms.Panel();
            this.infos_emploi_panel = new System.Windows.Forms.Panel();
            this.tableau_panel = new System.Windows.Forms.Panel();
            this.elems_panel = new System.Windows.Forms.Panel();
            this.panel_detail_charges = new System.Windows.Forms.Panel();
            this.non_ded_panel = new System.Windows.Forms.Panel();
            this.lib_nonded_panel = new System.Windows.Forms.Panel();
            this.indem_apayer_panel = new System.Windows.Forms.Panel();
            this.allegementpanel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_infos = new System.Windows.Forms.Panel();
            this.entreprise_label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Date_paie_label = new System.Windows.Forms.Label();
            this.periode_label = new System.Windows.Forms.Label();
            this.num_sala_label = new System.Windows.Forms.Label();
            this.num_secu_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.siret_label = new System.Windows.Forms.Label();
            this.ape_label = new System.Windows.Forms.Label();
            this.urssaf_label = new System.Windows.Forms.Label();
            this.num_urssaf_label = new System.Windows.Forms.Label();
            this.convention_col_label = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.salarie_label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.emlpoi_label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.contrat_label = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cat_label = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.coef_label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.heures_hebdo_label = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.salaire_base_label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.taux_horaire_label = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.date_entree_label = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.date_anc_label = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.date_sortie_label33 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cum_brut_label = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cum_net_label = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cum_heures_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cp_acquis_label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.droits_conges_label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cp_droits_suiv_label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.net_a_payer_label5 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.conserv_label16 = new System.Windows.Forms.Label();
            this.Column_elem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_montant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_lib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_base = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_taux_sal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_val_sal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ecart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_val_employeur = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elem_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.cotis_dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.imprim_toolStripButton1,
            this.mail_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(820, 25);
            this.imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            this.imprim_toolStripButton1.Text = "Imprimer";
            this.imprim_toolStripButton1.Click += new System.EventHandler(this.Imprim_toolStripButton1_Click);
            this.mail_toolStripButton1.Name = "mail_toolStripButton1";
            this.mail_toolStripButton1.Text = "Mail";
            this.mail_toolStripButton1.Click += new System.EventHandler(this.Mail_toolStripButton1_Click);
            // 
            // fond_panel
            // 
            this.fond_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fond_panel.Location = new System.Drawing.Point(0, 25);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(800, 1120);
            this.fond_panel.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.fond_panel);
            this.entreprise_label.Location = new System.Drawing.Point(5, 5);
            this.entreprise_label.Name = "entreprise_label";
            this.entreprise_label.Size = new System.Drawing.Size(400, 110);
            this.fond_panel.Controls.Add(this.entreprise_label);
            this.label8.Location = new System.Drawing.Point(5, 1110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400, 10);
            this.fond_panel.Controls.Add(this.label8);
            // 
            // date_paie_panel1
            // 
            this.date_paie_panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.date_paie_panel1.Location = new System.Drawing.Point(420, 5);
            this.date_paie_panel1.Name = "date_paie_panel1";
            this.date_paie_panel1.Size = new System.Drawing.Size(370, 110);
            this.fond_panel.Controls.Add(this.date_paie_panel1);
            this.Date_paie_label.Location = new System.Drawing.Point(5, 3);
            this.Date_paie_label.Name = "Date_paie_label";
            this.Date_paie_label.Size = new System.Drawing.Size(176, 17);
            this.date_paie_panel1.Controls.Add(this.Date_paie_label);
            this.periode_label.Location = new System.Drawing.Point(185, 3);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(176, 17);
            this.date_paie_panel1.Controls.Add(this.periode_label);
            this.num_sala_label.Location = new System.Drawing.Point(5, 21);
            this.num_sala_label.Name = "num_sala_label";
            this.num_sala_label.Size = new System.Drawing.Size(176, 17);
            this.date_paie_panel1.Controls.Add(this.num_sala_label);
            this.num_secu_label.Location = new System.Drawing.Point(185, 21);
            this.num_secu_label.Name = "num_secu_label";
            this.num_secu_label.Size = new System.Drawing.Size(176, 17);
            this.date_paie_panel1.Controls.Add(this.num_secu_label);
            this.page_label.Location = new System.Drawing.Point(5, 39);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(176, 17);
            this.date_paie_panel1.Controls.Add(this.page_label);
            // 
            // infos_cgss_panel
            // 
            this.infos_cgss_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infos_cgss_panel.Location = new System.Drawing.Point(5, 120);
            this.infos_cgss_panel.Name = "infos_cgss_panel";
            this.infos_cgss_panel.Size = new System.Drawing.Size(400, 110);
            this.fond_panel.Controls.Add(this.infos_cgss_panel);
            this.siret_label.Location = new System.Drawing.Point(5, 3);
            this.siret_label.Name = "siret_label";
            this.siret_label.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.siret_label);
            this.ape_label.Location = new System.Drawing.Point(200, 3);
            this.ape_label.Name = "ape_label";
            this.ape_label.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.ape_label);
            this.urssaf_label.Location = new System.Drawing.Point(5, 21);
            this.urssaf_label.Name = "urssaf_label";
            this.urssaf_label.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.urssaf_label);
            this.num_urssaf_label.Location = new System.Drawing.Point(200, 21);
            this.num_urssaf_label.Name = "num_urssaf_label";
            this.num_urssaf_label.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.num_urssaf_label);
            this.convention_col_label.Location = new System.Drawing.Point(5, 39);
            this.convention_col_label.Name = "convention_col_label";
            this.convention_col_label.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.convention_col_label);
            this.label43.Location = new System.Drawing.Point(200, 39);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.label43);
            this.label44.Location = new System.Drawing.Point(5, 57);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.label44);
            this.label45.Location = new System.Drawing.Point(200, 57);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.label45);
            this.label46.Location = new System.Drawing.Point(5, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.label46);
            this.label47.Location = new System.Drawing.Point(200, 75);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(191, 17);
            this.infos_cgss_panel.Controls.Add(this.label47);
            // 
            // salarie_panel
            // 
            this.salarie_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salarie_panel.Location = new System.Drawing.Point(420, 120);
            this.salarie_panel.Name = "salarie_panel";
            this.salarie_panel.Size = new System.Drawing.Size(370, 110);
            this.fond_panel.Controls.Add(this.salarie_panel);
            this.salarie_label.Location = new System.Drawing.Point(5, 5);
            this.salarie_label.Name = "salarie_label";
            this.salarie_label.Size = new System.Drawing.Size(360, 100);
            this.salarie_panel.Controls.Add(this.salarie_label);
            // 
            // infos_emploi_panel
            // 
            this.infos_emploi_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infos_emploi_panel.Location = new System.Drawing.Point(5, 235);
            this.infos_emploi_panel.Name = "infos_emploi_panel";
            this.infos_emploi_panel.Size = new System.Drawing.Size(785, 95);
            this.fond_panel.Controls.Add(this.infos_emploi_panel);
            this.label9.Location = new System.Drawing.Point(5, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label9);
            this.emlpoi_label.Location = new System.Drawing.Point(198, 3);
            this.emlpoi_label.Name = "emlpoi_label";
            this.emlpoi_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.emlpoi_label);
            this.label10.Location = new System.Drawing.Point(391, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label10);
            this.contrat_label.Location = new System.Drawing.Point(584, 3);
            this.contrat_label.Name = "contrat_label";
            this.contrat_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.contrat_label);
            this.label11.Location = new System.Drawing.Point(5, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label11);
            this.cat_label.Location = new System.Drawing.Point(198, 21);
            this.cat_label.Name = "cat_label";
            this.cat_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.cat_label);
            this.label12.Location = new System.Drawing.Point(391, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label12);
            this.coef_label.Location = new System.Drawing.Point(584, 21);
            this.coef_label.Name = "coef_label";
            this.coef_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.coef_label);
            this.label13.Location = new System.Drawing.Point(5, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label13);
            this.heures_hebdo_label.Location = new System.Drawing.Point(198, 39);
            this.heures_hebdo_label.Name = "heures_hebdo_label";
            this.heures_hebdo_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.heures_hebdo_label);
            this.label14.Location = new System.Drawing.Point(391, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label14);
            this.salaire_base_label.Location = new System.Drawing.Point(584, 39);
            this.salaire_base_label.Name = "salaire_base_label";
            this.salaire_base_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.salaire_base_label);
            this.label15.Location = new System.Drawing.Point(5, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label15);
            this.taux_horaire_label.Location = new System.Drawing.Point(198, 57);
            this.taux_horaire_label.Name = "taux_horaire_label";
            this.taux_horaire_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.taux_horaire_label);
            this.label41.Location = new System.Drawing.Point(391, 57);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label41);
            this.date_entree_label.Location = new System.Drawing.Point(584, 57);
            this.date_entree_label.Name = "date_entree_label";
            this.date_entree_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.date_entree_label);
            this.label42.Location = new System.Drawing.Point(5, 75);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label42);
            this.date_anc_label.Location = new System.Drawing.Point(198, 75);
            this.date_anc_label.Name = "date_anc_label";
            this.date_anc_label.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.date_anc_label);
            this.label34.Location = new System.Drawing.Point(391, 75);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.label34);
            this.date_sortie_label33.Location = new System.Drawing.Point(584, 75);
            this.date_sortie_label33.Name = "date_sortie_label33";
            this.date_sortie_label33.Size = new System.Drawing.Size(189, 17);
            this.infos_emploi_panel.Controls.Add(this.date_sortie_label33);
            // 
            // tableau_panel
            // 
            this.tableau_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableau_panel.Location = new System.Drawing.Point(5, 335);
            this.tableau_panel.Name = "tableau_panel";
            this.tableau_panel.Size = new System.Drawing.Size(785, 600);
            this.fond_panel.Controls.Add(this.tableau_panel);
            // 
            // elems_panel
            // 
            this.elems_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.elems_panel.Location = new System.Drawing.Point(0, 0);
            this.elems_panel.Name = "elems_panel";
            this.elems_panel.Size = new System.Drawing.Size(785, 200);
            this.tableau_panel.Controls.Add(this.elems_panel);
            // 
            // panel_detail_charges
            // 
            this.panel_detail_charges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_detail_charges.Location = new System.Drawing.Point(0, 205);
            this.panel_detail_charges.Name = "panel_detail_charges";
            this.panel_detail_charges.Size = new System.Drawing.Size(785, 300);
            this.tableau_panel.Controls.Add(this.panel_detail_charges);
            // 
            // non_ded_panel
            // 
            this.non_ded_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.non_ded_panel.Location = new System.Drawing.Point(0, 510);
            this.non_ded_panel.Name = "non_ded_panel";
            this.non_ded_panel.Size = new System.Drawing.Size(785, 25);
            this.tableau_panel.Controls.Add(this.non_ded_panel);
            // 
            // lib_nonded_panel
            // 
            this.lib_nonded_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lib_nonded_panel.Location = new System.Drawing.Point(0, 535);
            this.lib_nonded_panel.Name = "lib_nonded_panel";
            this.lib_nonded_panel.Size = new System.Drawing.Size(785, 20);
            this.tableau_panel.Controls.Add(this.lib_nonded_panel);
            // 
            // indem_apayer_panel
            // 
            this.indem_apayer_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.indem_apayer_panel.Location = new System.Drawing.Point(0, 555);
            this.indem_apayer_panel.Name = "indem_apayer_panel";
            this.indem_apayer_panel.Size = new System.Drawing.Size(785, 20);
            this.tableau_panel.Controls.Add(this.indem_apayer_panel);
            // 
            // allegementpanel2
            // 
            this.allegementpanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.allegementpanel2.Location = new System.Drawing.Point(0, 575);
            this.allegementpanel2.Name = "allegementpanel2";
            this.allegementpanel2.Size = new System.Drawing.Size(785, 20);
            this.tableau_panel.Controls.Add(this.allegementpanel2);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(5, 940);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(785, 110);
            this.fond_panel.Controls.Add(this.panel1);
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label1);
            this.cum_brut_label.Location = new System.Drawing.Point(198, 3);
            this.cum_brut_label.Name = "cum_brut_label";
            this.cum_brut_label.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.cum_brut_label);
            this.label2.Location = new System.Drawing.Point(391, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label2);
            this.cum_net_label.Location = new System.Drawing.Point(584, 3);
            this.cum_net_label.Name = "cum_net_label";
            this.cum_net_label.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.cum_net_label);
            this.label3.Location = new System.Drawing.Point(5, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label3);
            this.cum_heures_label.Location = new System.Drawing.Point(198, 21);
            this.cum_heures_label.Name = "cum_heures_label";
            this.cum_heures_label.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.cum_heures_label);
            this.label4.Location = new System.Drawing.Point(391, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label4);
            this.cp_acquis_label3.Location = new System.Drawing.Point(584, 21);
            this.cp_acquis_label3.Name = "cp_acquis_label3";
            this.cp_acquis_label3.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.cp_acquis_label3);
            this.label6.Location = new System.Drawing.Point(5, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label6);
            this.droits_conges_label.Location = new System.Drawing.Point(198, 39);
            this.droits_conges_label.Name = "droits_conges_label";
            this.droits_conges_label.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.droits_conges_label);
            this.label7.Location = new System.Drawing.Point(391, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label7);
            this.cp_droits_suiv_label4.Location = new System.Drawing.Point(584, 39);
            this.cp_droits_suiv_label4.Name = "cp_droits_suiv_label4";
            this.cp_droits_suiv_label4.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.cp_droits_suiv_label4);
            this.label16.Location = new System.Drawing.Point(5, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.label16);
            this.net_a_payer_label5.Location = new System.Drawing.Point(198, 57);
            this.net_a_payer_label5.Name = "net_a_payer_label5";
            this.net_a_payer_label5.Size = new System.Drawing.Size(189, 17);
            this.panel1.Controls.Add(this.net_a_payer_label5);
            // 
            // panel_infos
            // 
            this.panel_infos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_infos.Location = new System.Drawing.Point(5, 1055);
            this.panel_infos.Name = "panel_infos";
            this.panel_infos.Size = new System.Drawing.Size(785, 55);
            this.fond_panel.Controls.Add(this.panel_infos);
            this.label25.Location = new System.Drawing.Point(5, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(383, 17);
            this.panel_infos.Controls.Add(this.label25);
            this.conserv_label16.Location = new System.Drawing.Point(392, 3);
            this.conserv_label16.Name = "conserv_label16";
            this.conserv_label16.Size = new System.Drawing.Size(383, 17);
            this.panel_infos.Controls.Add(this.conserv_label16);
            this.Column_elem.HeaderText = "Eléments de paie";
            this.Column_elem.Name = "Column_elem";
            this.Column_elem.Width = 600;
            this.Column_montant.HeaderText = "Montant";
            this.Column_montant.Name = "Column_montant";
            this.Column_montant.Width = 150;
            this.Column_lib.HeaderText = "Cotisations";
            this.Column_lib.Name = "Column_lib";
            this.Column_lib.Width = 270;
            this.Column_base.HeaderText = "Base";
            this.Column_base.Name = "Column_base";
            this.Column_base.Width = 100;
            this.Column_taux_sal.HeaderText = "Taux salarié";
            this.Column_taux_sal.Name = "Column_taux_sal";
            this.Column_taux_sal.Width = 80;
            this.Column_val_sal.HeaderText = "Part salarié";
            this.Column_val_sal.Name = "Column_val_sal";
            this.Column_val_sal.Width = 100;
            this.Column_ecart.HeaderText = "";
            this.Column_ecart.Name = "Column_ecart";
            this.Column_ecart.Width = 20;
            this.Column_val_employeur.HeaderText = "Part employeur";
            this.Column_val_employeur.Name = "Column_val_employeur";
            this.Column_val_employeur.Width = 100;
            // 
            // elem_dataGridView1
            // 
            this.elem_dataGridView1.AllowUserToAddRows = false;
            this.elem_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.elem_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.elem_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_elem, this.Column_montant});
            this.elem_dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elem_dataGridView1.Name = "elem_dataGridView1";
            this.elem_dataGridView1.RowHeadersVisible = false;
            this.elem_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.elems_panel.Controls.Add(this.elem_dataGridView1);
            // 
            // cotis_dataGridView1
            // 
            this.cotis_dataGridView1.AllowUserToAddRows = false;
            this.cotis_dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.cotis_dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cotis_dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_lib, this.Column_base, this.Column_taux_sal, this.Column_val_sal, this.Column_ecart, this.Column_val_employeur});
            this.cotis_dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cotis_dataGridView1.Name = "cotis_dataGridView1";
            this.cotis_dataGridView1.RowHeadersVisible = false;
            this.cotis_dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.panel_detail_charges.Controls.Add(this.cotis_dataGridView1);
            // 
            // Form_bulletin_paie_2023
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(820, 760);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form_bulletin_paie_2023";
            this.Text = "Bulletin de paie";
            this.Shown += new System.EventHandler(this.Form_bulletin_paie_2023_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
