using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_bulletin_paie_3
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_bulletin_paie_3));
            fond_panel = new Panel();
            label8 = new Label();
            entreprise_label = new Label();
            date_paie_panel1 = new Panel();
            num_secu_label = new Label();
            num_sala_label = new Label();
            periode_label = new Label();
            Date_paie_label = new Label();
            infos_emploi_panel = new Panel();
            taux_horaire_label = new Label();
            salaire_base_label = new Label();
            heures_hebdo_label = new Label();
            coef_label = new Label();
            cat_label = new Label();
            contrat_label = new Label();
            date_anc_label = new Label();
            date_entree_label = new Label();
            emlpoi_label = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            label9 = new Label();
            label41 = new Label();
            label42 = new Label();
            salarie_panel = new Panel();
            salarie_label = new Label();
            infos_cgss_panel = new Panel();
            num_urssaf_label = new Label();
            urssaf_label = new Label();
            convention_col_label = new Label();
            ape_label = new Label();
            siret_label = new Label();
            label43 = new Label();
            label44 = new Label();
            label45 = new Label();
            label46 = new Label();
            label47 = new Label();
            tableau_panel = new Panel();
            conges_panel = new Panel();
            conserv_label16 = new Label();
            panel_conges = new Panel();
            cum_net_label = new Label();
            cum_brut_label = new Label();
            cum_heures_label = new Label();
            label7 = new Label();
            label6 = new Label();
            label2 = new Label();
            cpf_h_label2 = new Label();
            cpf_qte_label = new Label();
            cpf_text_label = new Label();
            label1 = new Label();
            droits_conges_label = new Label();
            francs_label = new Label();
            cp_acquis_label3 = new Label();
            label5 = new Label();
            cp_droits_suiv_label4 = new Label();
            label4 = new Label();
            label3 = new Label();
            net_panel = new Panel();
            net_apayer_label7 = new Label();
            non_ded_panel = new Panel();
            indem_apayer_panel = new Panel();
            mt_sal_non_ded_panel11 = new Panel();
            rds_mt_label = new Label();
            csg_non_ded_mt_label = new Label();
            to_sal_nonded_panel10 = new Panel();
            rds_to_label = new Label();
            csg_non_ded_to_label = new Label();
            mt_emp_non_ded_panel9 = new Panel();
            to_emp_non_ded_panel = new Panel();
            base_non_ded_panel = new Panel();
            rds_base_label = new Label();
            csg_non_ded_base_label = new Label();
            lib_nonded_panel = new Panel();
            rds_label = new Label();
            label29 = new Label();
            charges_panel = new Panel();
            panel_cot_gauche = new Panel();
            panel_detail_charges = new Panel();
            mt_sal_panel = new Panel();
            to_sal_panel = new Panel();
            mt_emp_panel = new Panel();
            to_emp_panel = new Panel();
            base_panel = new Panel();
            libelle_panel = new Panel();
            panel_charge_et_bonus_csg_uniqt = new Panel();
            panel_bonus_csg = new Panel();
            panel_total_charges = new Panel();
            tot_charges_sal_label = new Label();
            tot_charges_emp_label26 = new Label();
            tot_charges_lib_label25 = new Label();
            panel_cum_net_impo = new Panel();
            label28 = new Label();
            cumul_net_impo_label = new Label();
            label26 = new Label();
            panel_charges_entete = new Panel();
            panel3 = new Panel();
            label23 = new Label();
            label24 = new Label();
            label19 = new Label();
            panel1 = new Panel();
            label22 = new Label();
            label21 = new Label();
            label18 = new Label();
            label17 = new Label();
            label16 = new Label();
            charges_apayer_panel2 = new Panel();
            salaire_imposable_label = new Label();
            elems_panel = new Panel();
            label48 = new Label();
            brut_label = new Label();
            tot_heures_trav_label = new Label();
            heures_base_label = new Label();
            elem_apayer_panel2 = new Panel();
            trait_elem_paye_panel = new Panel();
            apayer_base_label = new Label();
            tot_brut_label = new Label();
            label20 = new Label();
            toolStrip1 = new ToolStrip();
            imprim_toolStripButton1 = new ToolStripButton();
            fond_panel.SuspendLayout();
            date_paie_panel1.SuspendLayout();
            infos_emploi_panel.SuspendLayout();
            salarie_panel.SuspendLayout();
            infos_cgss_panel.SuspendLayout();
            tableau_panel.SuspendLayout();
            conges_panel.SuspendLayout();
            panel_conges.SuspendLayout();
            net_panel.SuspendLayout();
            non_ded_panel.SuspendLayout();
            mt_sal_non_ded_panel11.SuspendLayout();
            to_sal_nonded_panel10.SuspendLayout();
            base_non_ded_panel.SuspendLayout();
            lib_nonded_panel.SuspendLayout();
            charges_panel.SuspendLayout();
            panel_cot_gauche.SuspendLayout();
            panel_detail_charges.SuspendLayout();
            panel_charge_et_bonus_csg_uniqt.SuspendLayout();
            panel_total_charges.SuspendLayout();
            panel_cum_net_impo.SuspendLayout();
            panel_charges_entete.SuspendLayout();
            panel3.SuspendLayout();
            panel1.SuspendLayout();
            charges_apayer_panel2.SuspendLayout();
            elems_panel.SuspendLayout();
            elem_apayer_panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // fond_panel
            // 
            fond_panel.Controls.Add(entreprise_label);
            fond_panel.Controls.Add(label8);
            fond_panel.Controls.Add(date_paie_panel1);
            fond_panel.Controls.Add(infos_emploi_panel);
            fond_panel.Controls.Add(salarie_panel);
            fond_panel.Controls.Add(infos_cgss_panel);
            fond_panel.Controls.Add(tableau_panel);
            fond_panel.Location = new System.Drawing.Point(20, 2);
            fond_panel.Margin = new Padding(0);
            fond_panel.Name = "fond_panel";
            fond_panel.Size = new System.Drawing.Size(760, 1080);
            fond_panel.TabIndex = 0;
            // 
            // label8
            // 
            label8.BorderStyle = BorderStyle.FixedSingle;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(12, 14);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(365, 29);
            label8.TabIndex = 6;
            label8.Text = "BULLETIN DE SALAIRE";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // entreprise_label
            // 
            entreprise_label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            entreprise_label.BorderStyle = BorderStyle.FixedSingle;
            entreprise_label.Location = new System.Drawing.Point(12, 55);
            entreprise_label.Name = "entreprise_label";
            entreprise_label.Size = new System.Drawing.Size(365, 84);
            entreprise_label.TabIndex = 0;
            entreprise_label.Text = "BRALEZO";
            // 
            // date_paie_panel1
            // 
            date_paie_panel1.Controls.Add(num_secu_label);
            date_paie_panel1.Controls.Add(num_sala_label);
            date_paie_panel1.Controls.Add(periode_label);
            date_paie_panel1.Controls.Add(Date_paie_label);
            date_paie_panel1.Location = new System.Drawing.Point(445, 17);
            date_paie_panel1.Name = "date_paie_panel1";
            date_paie_panel1.Size = new System.Drawing.Size(303, 79);
            date_paie_panel1.TabIndex = 8;
            // 
            // num_secu_label
            // 
            num_secu_label.Location = new System.Drawing.Point(3, 54);
            num_secu_label.Name = "num_secu_label";
            num_secu_label.Size = new System.Drawing.Size(294, 16);
            num_secu_label.TabIndex = 3;
            num_secu_label.Text = "label3";
            // 
            // num_sala_label
            // 
            num_sala_label.Location = new System.Drawing.Point(3, 38);
            num_sala_label.Name = "num_sala_label";
            num_sala_label.Size = new System.Drawing.Size(294, 16);
            num_sala_label.TabIndex = 2;
            num_sala_label.Text = "label2";
            // 
            // periode_label
            // 
            periode_label.Location = new System.Drawing.Point(3, 22);
            periode_label.Name = "periode_label";
            periode_label.Size = new System.Drawing.Size(294, 16);
            periode_label.TabIndex = 1;
            periode_label.Text = "Période du :";
            // 
            // Date_paie_label
            // 
            Date_paie_label.Location = new System.Drawing.Point(3, 6);
            Date_paie_label.Name = "Date_paie_label";
            Date_paie_label.Size = new System.Drawing.Size(296, 16);
            Date_paie_label.TabIndex = 0;
            Date_paie_label.Text = "Date de la Paie :";
            // 
            // infos_emploi_panel
            // 
            infos_emploi_panel.Controls.Add(taux_horaire_label);
            infos_emploi_panel.Controls.Add(salaire_base_label);
            infos_emploi_panel.Controls.Add(heures_hebdo_label);
            infos_emploi_panel.Controls.Add(coef_label);
            infos_emploi_panel.Controls.Add(cat_label);
            infos_emploi_panel.Controls.Add(contrat_label);
            infos_emploi_panel.Controls.Add(date_anc_label);
            infos_emploi_panel.Controls.Add(date_entree_label);
            infos_emploi_panel.Controls.Add(emlpoi_label);
            infos_emploi_panel.Controls.Add(label15);
            infos_emploi_panel.Controls.Add(label14);
            infos_emploi_panel.Controls.Add(label13);
            infos_emploi_panel.Controls.Add(label12);
            infos_emploi_panel.Controls.Add(label11);
            infos_emploi_panel.Controls.Add(label10);
            infos_emploi_panel.Controls.Add(label9);
            infos_emploi_panel.Controls.Add(label41);
            infos_emploi_panel.Controls.Add(label42);
            infos_emploi_panel.Location = new System.Drawing.Point(9, 258);
            infos_emploi_panel.Name = "infos_emploi_panel";
            infos_emploi_panel.Size = new System.Drawing.Size(739, 55);
            infos_emploi_panel.TabIndex = 11;
            // 
            // taux_horaire_label
            // 
            taux_horaire_label.Location = new System.Drawing.Point(666, 37);
            taux_horaire_label.Name = "taux_horaire_label";
            taux_horaire_label.Size = new System.Drawing.Size(67, 16);
            taux_horaire_label.TabIndex = 17;
            taux_horaire_label.Text = "label24";
            // 
            // salaire_base_label
            // 
            salaire_base_label.Location = new System.Drawing.Point(666, 19);
            salaire_base_label.Name = "salaire_base_label";
            salaire_base_label.Size = new System.Drawing.Size(67, 16);
            salaire_base_label.TabIndex = 16;
            salaire_base_label.Text = "label23";
            // 
            // heures_hebdo_label
            // 
            heures_hebdo_label.Location = new System.Drawing.Point(666, 1);
            heures_hebdo_label.Name = "heures_hebdo_label";
            heures_hebdo_label.Size = new System.Drawing.Size(67, 16);
            heures_hebdo_label.TabIndex = 15;
            heures_hebdo_label.Text = "label22";
            // 
            // coef_label
            // 
            coef_label.Location = new System.Drawing.Point(402, 37);
            coef_label.Name = "coef_label";
            coef_label.Size = new System.Drawing.Size(138, 16);
            coef_label.TabIndex = 14;
            coef_label.Text = "label21";
            // 
            // cat_label
            // 
            cat_label.Location = new System.Drawing.Point(89, 19);
            cat_label.Name = "cat_label";
            cat_label.Size = new System.Drawing.Size(189, 16);
            cat_label.TabIndex = 13;
            cat_label.Text = "label20";
            // 
            // contrat_label
            // 
            contrat_label.Location = new System.Drawing.Point(89, 37);
            contrat_label.Name = "contrat_label";
            contrat_label.Size = new System.Drawing.Size(189, 16);
            contrat_label.TabIndex = 12;
            contrat_label.Text = "label19";
            // 
            // date_anc_label
            // 
            date_anc_label.Location = new System.Drawing.Point(402, 1);
            date_anc_label.Name = "date_anc_label";
            date_anc_label.Size = new System.Drawing.Size(138, 16);
            date_anc_label.TabIndex = 11;
            date_anc_label.Text = "label18";
            // 
            // date_entree_label
            // 
            date_entree_label.Location = new System.Drawing.Point(402, 19);
            date_entree_label.Name = "date_entree_label";
            date_entree_label.Size = new System.Drawing.Size(138, 16);
            date_entree_label.TabIndex = 10;
            date_entree_label.Text = "label17";
            // 
            // emlpoi_label
            // 
            emlpoi_label.Location = new System.Drawing.Point(89, 1);
            emlpoi_label.Name = "emlpoi_label";
            emlpoi_label.Size = new System.Drawing.Size(189, 16);
            emlpoi_label.TabIndex = 9;
            emlpoi_label.Text = "label16";
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(284, 37);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(101, 16);
            label15.TabIndex = 8;
            label15.Text = "Coef :";
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(546, 37);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(114, 16);
            label14.TabIndex = 7;
            label14.Text = "Taux horaire :";
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(546, 19);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(124, 16);
            label13.TabIndex = 6;
            label13.Text = "Salaire mensuel :";
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(546, 1);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(114, 16);
            label12.TabIndex = 5;
            label12.Text = "Horaire hebdo :";
            // 
            // label11
            // 
            label11.Location = new System.Drawing.Point(284, 1);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(120, 16);
            label11.TabIndex = 4;
            label11.Text = "Date ancienneté :";
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(284, 19);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(112, 16);
            label10.TabIndex = 3;
            label10.Text = "Date entrée :";
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(7, 19);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(84, 16);
            label9.TabIndex = 2;
            label9.Text = "Catégorie :";
            // 
            // label41
            // 
            label41.Location = new System.Drawing.Point(7, 37);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(72, 16);
            label41.TabIndex = 1;
            label41.Text = "Contrat :";
            // 
            // label42
            // 
            label42.Location = new System.Drawing.Point(7, 1);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(76, 16);
            label42.TabIndex = 0;
            label42.Text = "Emploi :";
            // 
            // salarie_panel
            // 
            salarie_panel.BorderStyle = BorderStyle.FixedSingle;
            salarie_panel.Controls.Add(salarie_label);
            salarie_panel.Location = new System.Drawing.Point(445, 102);
            salarie_panel.Name = "salarie_panel";
            salarie_panel.Size = new System.Drawing.Size(303, 150);
            salarie_panel.TabIndex = 9;
            // 
            // salarie_label
            // 
            salarie_label.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            salarie_label.Location = new System.Drawing.Point(3, 26);
            salarie_label.Name = "salarie_label";
            salarie_label.Size = new System.Drawing.Size(293, 116);
            salarie_label.TabIndex = 0;
            salarie_label.Text = "BRALEZO";
            // 
            // infos_cgss_panel
            // 
            infos_cgss_panel.Controls.Add(num_urssaf_label);
            infos_cgss_panel.Controls.Add(urssaf_label);
            infos_cgss_panel.Controls.Add(convention_col_label);
            infos_cgss_panel.Controls.Add(ape_label);
            infos_cgss_panel.Controls.Add(siret_label);
            infos_cgss_panel.Controls.Add(label43);
            infos_cgss_panel.Controls.Add(label44);
            infos_cgss_panel.Controls.Add(label45);
            infos_cgss_panel.Controls.Add(label46);
            infos_cgss_panel.Controls.Add(label47);
            infos_cgss_panel.Location = new System.Drawing.Point(12, 148);
            infos_cgss_panel.Name = "infos_cgss_panel";
            infos_cgss_panel.Size = new System.Drawing.Size(427, 90);
            infos_cgss_panel.TabIndex = 10;
            // 
            // num_urssaf_label
            // 
            num_urssaf_label.Location = new System.Drawing.Point(151, 71);
            num_urssaf_label.Name = "num_urssaf_label";
            num_urssaf_label.Size = new System.Drawing.Size(273, 16);
            num_urssaf_label.TabIndex = 9;
            num_urssaf_label.Text = "label7";
            // 
            // urssaf_label
            // 
            urssaf_label.Location = new System.Drawing.Point(151, 55);
            urssaf_label.Name = "urssaf_label";
            urssaf_label.Size = new System.Drawing.Size(273, 16);
            urssaf_label.TabIndex = 8;
            urssaf_label.Text = "label7";
            // 
            // convention_col_label
            // 
            convention_col_label.Location = new System.Drawing.Point(151, 39);
            convention_col_label.Name = "convention_col_label";
            convention_col_label.Size = new System.Drawing.Size(273, 16);
            convention_col_label.TabIndex = 7;
            convention_col_label.Text = "label7";
            // 
            // ape_label
            // 
            ape_label.Location = new System.Drawing.Point(151, 23);
            ape_label.Name = "ape_label";
            ape_label.Size = new System.Drawing.Size(273, 16);
            ape_label.TabIndex = 6;
            ape_label.Text = "label7";
            // 
            // siret_label
            // 
            siret_label.Location = new System.Drawing.Point(151, 7);
            siret_label.Name = "siret_label";
            siret_label.Size = new System.Drawing.Size(273, 16);
            siret_label.TabIndex = 5;
            siret_label.Text = "label7";
            // 
            // label43
            // 
            label43.Location = new System.Drawing.Point(4, 39);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(151, 16);
            label43.TabIndex = 4;
            label43.Text = "Convention collective :";
            // 
            // label44
            // 
            label44.Location = new System.Drawing.Point(4, 23);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(98, 16);
            label44.TabIndex = 3;
            label44.Text = "CODE APE :";
            // 
            // label45
            // 
            label45.Location = new System.Drawing.Point(4, 7);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(98, 16);
            label45.TabIndex = 2;
            label45.Text = "N° SIRET :";
            // 
            // label46
            // 
            label46.Location = new System.Drawing.Point(4, 71);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(98, 16);
            label46.TabIndex = 1;
            label46.Text = "N° URSSAF :";
            // 
            // label47
            // 
            label47.Location = new System.Drawing.Point(4, 55);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(98, 16);
            label47.TabIndex = 0;
            label47.Text = "URSSAF :";
            // 
            // tableau_panel
            // 
            tableau_panel.Controls.Add(conges_panel);
            tableau_panel.Controls.Add(non_ded_panel);
            tableau_panel.Controls.Add(charges_panel);
            tableau_panel.Controls.Add(elems_panel);
            tableau_panel.Location = new System.Drawing.Point(9, 319);
            tableau_panel.Margin = new Padding(0);
            tableau_panel.Name = "tableau_panel";
            tableau_panel.Size = new System.Drawing.Size(739, 758);
            tableau_panel.TabIndex = 0;
            // 
            // conges_panel
            // 
            conges_panel.Controls.Add(conserv_label16);
            conges_panel.Controls.Add(panel_conges);
            conges_panel.Controls.Add(net_panel);
            conges_panel.Dock = DockStyle.Top;
            conges_panel.Location = new System.Drawing.Point(0, 196);
            conges_panel.Margin = new Padding(0);
            conges_panel.Name = "conges_panel";
            conges_panel.Size = new System.Drawing.Size(739, 89);
            conges_panel.TabIndex = 3;
            // 
            // conserv_label16
            // 
            conserv_label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            conserv_label16.Location = new System.Drawing.Point(25, 73);
            conserv_label16.Name = "conserv_label16";
            conserv_label16.Size = new System.Drawing.Size(521, 16);
            conserv_label16.TabIndex = 38;
            conserv_label16.Text = "Ce bulletin de paie doit être conservé sans limitation de durée.";
            // 
            // panel_conges
            // 
            panel_conges.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            panel_conges.BorderStyle = BorderStyle.FixedSingle;
            panel_conges.Controls.Add(cum_net_label);
            panel_conges.Controls.Add(cum_brut_label);
            panel_conges.Controls.Add(cum_heures_label);
            panel_conges.Controls.Add(label7);
            panel_conges.Controls.Add(label6);
            panel_conges.Controls.Add(label2);
            panel_conges.Controls.Add(cpf_h_label2);
            panel_conges.Controls.Add(cpf_qte_label);
            panel_conges.Controls.Add(cpf_text_label);
            panel_conges.Controls.Add(label1);
            panel_conges.Controls.Add(droits_conges_label);
            panel_conges.Controls.Add(francs_label);
            panel_conges.Controls.Add(cp_acquis_label3);
            panel_conges.Controls.Add(label5);
            panel_conges.Controls.Add(cp_droits_suiv_label4);
            panel_conges.Controls.Add(label4);
            panel_conges.Controls.Add(label3);
            panel_conges.Location = new System.Drawing.Point(0, -1);
            panel_conges.Name = "panel_conges";
            panel_conges.Size = new System.Drawing.Size(624, 70);
            panel_conges.TabIndex = 37;
            // 
            // cum_net_label
            // 
            cum_net_label.Location = new System.Drawing.Point(472, 50);
            cum_net_label.Name = "cum_net_label";
            cum_net_label.Size = new System.Drawing.Size(98, 16);
            cum_net_label.TabIndex = 44;
            cum_net_label.Text = "0.00";
            // 
            // cum_brut_label
            // 
            cum_brut_label.Location = new System.Drawing.Point(286, 50);
            cum_brut_label.Name = "cum_brut_label";
            cum_brut_label.Size = new System.Drawing.Size(98, 16);
            cum_brut_label.TabIndex = 43;
            cum_brut_label.Text = "0.00";
            // 
            // cum_heures_label
            // 
            cum_heures_label.Location = new System.Drawing.Point(100, 50);
            cum_heures_label.Name = "cum_heures_label";
            cum_heures_label.Size = new System.Drawing.Size(98, 16);
            cum_heures_label.TabIndex = 42;
            cum_heures_label.Text = "0.00";
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(397, 50);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(83, 16);
            label7.TabIndex = 41;
            label7.Text = "Cumul Net :";
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(211, 50);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(83, 16);
            label6.TabIndex = 40;
            label6.Text = "Cumul Brut :";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(2, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(102, 16);
            label2.TabIndex = 39;
            label2.Text = "Cumul Heures :";
            // 
            // cpf_h_label2
            // 
            cpf_h_label2.Location = new System.Drawing.Point(343, 34);
            cpf_h_label2.Name = "cpf_h_label2";
            cpf_h_label2.Size = new System.Drawing.Size(60, 16);
            cpf_h_label2.TabIndex = 38;
            cpf_h_label2.Text = "heures";
            cpf_h_label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpf_h_label2.Visible = false;
            // 
            // cpf_qte_label
            // 
            cpf_qte_label.Location = new System.Drawing.Point(271, 34);
            cpf_qte_label.Name = "cpf_qte_label";
            cpf_qte_label.Size = new System.Drawing.Size(60, 16);
            cpf_qte_label.TabIndex = 37;
            cpf_qte_label.Text = "0";
            cpf_qte_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cpf_qte_label.Visible = false;
            // 
            // cpf_text_label
            // 
            cpf_text_label.Location = new System.Drawing.Point(2, 34);
            cpf_text_label.Name = "cpf_text_label";
            cpf_text_label.Size = new System.Drawing.Size(263, 16);
            cpf_text_label.TabIndex = 36;
            cpf_text_label.Text = "DIF :";
            cpf_text_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cpf_text_label.Visible = false;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(2, 2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(263, 16);
            label1.TabIndex = 3;
            label1.Text = "Congés à prendre :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // droits_conges_label
            // 
            droits_conges_label.Location = new System.Drawing.Point(2, 18);
            droits_conges_label.Name = "droits_conges_label";
            droits_conges_label.Size = new System.Drawing.Size(263, 16);
            droits_conges_label.TabIndex = 4;
            droits_conges_label.Text = "DROITS CONGES POUR ";
            droits_conges_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // francs_label
            // 
            francs_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            francs_label.Location = new System.Drawing.Point(488, 24);
            francs_label.Name = "francs_label";
            francs_label.Size = new System.Drawing.Size(135, 15);
            francs_label.TabIndex = 35;
            francs_label.Text = "francs";
            francs_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cp_acquis_label3
            // 
            cp_acquis_label3.Location = new System.Drawing.Point(271, 2);
            cp_acquis_label3.Name = "cp_acquis_label3";
            cp_acquis_label3.Size = new System.Drawing.Size(60, 16);
            cp_acquis_label3.TabIndex = 5;
            cp_acquis_label3.Text = "0";
            cp_acquis_label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(463, 2);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(156, 22);
            label5.TabIndex = 34;
            label5.Text = "NET A PAYER";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cp_droits_suiv_label4
            // 
            cp_droits_suiv_label4.Location = new System.Drawing.Point(271, 18);
            cp_droits_suiv_label4.Name = "cp_droits_suiv_label4";
            cp_droits_suiv_label4.Size = new System.Drawing.Size(60, 16);
            cp_droits_suiv_label4.TabIndex = 6;
            cp_droits_suiv_label4.Text = "0";
            cp_droits_suiv_label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(343, 18);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 16);
            label4.TabIndex = 8;
            label4.Text = "jours";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(343, 2);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 16);
            label3.TabIndex = 7;
            label3.Text = "jours";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // net_panel
            // 
            net_panel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            net_panel.BackColor = System.Drawing.Color.White;
            net_panel.BorderStyle = BorderStyle.FixedSingle;
            net_panel.Controls.Add(net_apayer_label7);
            net_panel.Location = new System.Drawing.Point(624, -1);
            net_panel.Name = "net_panel";
            net_panel.Size = new System.Drawing.Size(115, 70);
            net_panel.TabIndex = 36;
            // 
            // net_apayer_label7
            // 
            net_apayer_label7.Dock = DockStyle.Top;
            net_apayer_label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            net_apayer_label7.Location = new System.Drawing.Point(0, 0);
            net_apayer_label7.Name = "net_apayer_label7";
            net_apayer_label7.Size = new System.Drawing.Size(113, 24);
            net_apayer_label7.TabIndex = 16;
            net_apayer_label7.Text = "1280.09 ";
            net_apayer_label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // non_ded_panel
            // 
            non_ded_panel.Controls.Add(indem_apayer_panel);
            non_ded_panel.Controls.Add(mt_sal_non_ded_panel11);
            non_ded_panel.Controls.Add(to_sal_nonded_panel10);
            non_ded_panel.Controls.Add(mt_emp_non_ded_panel9);
            non_ded_panel.Controls.Add(to_emp_non_ded_panel);
            non_ded_panel.Controls.Add(base_non_ded_panel);
            non_ded_panel.Controls.Add(lib_nonded_panel);
            non_ded_panel.Dock = DockStyle.Top;
            non_ded_panel.Location = new System.Drawing.Point(0, 166);
            non_ded_panel.Name = "non_ded_panel";
            non_ded_panel.Size = new System.Drawing.Size(739, 30);
            non_ded_panel.TabIndex = 2;
            // 
            // indem_apayer_panel
            // 
            indem_apayer_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            indem_apayer_panel.BorderStyle = BorderStyle.FixedSingle;
            indem_apayer_panel.Location = new System.Drawing.Point(624, 0);
            indem_apayer_panel.Name = "indem_apayer_panel";
            indem_apayer_panel.Size = new System.Drawing.Size(115, 30);
            indem_apayer_panel.TabIndex = 37;
            // 
            // mt_sal_non_ded_panel11
            // 
            mt_sal_non_ded_panel11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            mt_sal_non_ded_panel11.BorderStyle = BorderStyle.FixedSingle;
            mt_sal_non_ded_panel11.Controls.Add(rds_mt_label);
            mt_sal_non_ded_panel11.Controls.Add(csg_non_ded_mt_label);
            mt_sal_non_ded_panel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_sal_non_ded_panel11.Location = new System.Drawing.Point(552, 0);
            mt_sal_non_ded_panel11.Name = "mt_sal_non_ded_panel11";
            mt_sal_non_ded_panel11.Size = new System.Drawing.Size(72, 30);
            mt_sal_non_ded_panel11.TabIndex = 30;
            // 
            // rds_mt_label
            // 
            rds_mt_label.Location = new System.Drawing.Point(4, 14);
            rds_mt_label.Name = "rds_mt_label";
            rds_mt_label.Size = new System.Drawing.Size(60, 12);
            rds_mt_label.TabIndex = 3;
            rds_mt_label.Text = "12978.78";
            rds_mt_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csg_non_ded_mt_label
            // 
            csg_non_ded_mt_label.Location = new System.Drawing.Point(4, 2);
            csg_non_ded_mt_label.Name = "csg_non_ded_mt_label";
            csg_non_ded_mt_label.Size = new System.Drawing.Size(60, 12);
            csg_non_ded_mt_label.TabIndex = 2;
            csg_non_ded_mt_label.Text = "12978.78";
            csg_non_ded_mt_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // to_sal_nonded_panel10
            // 
            to_sal_nonded_panel10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            to_sal_nonded_panel10.BorderStyle = BorderStyle.FixedSingle;
            to_sal_nonded_panel10.Controls.Add(rds_to_label);
            to_sal_nonded_panel10.Controls.Add(csg_non_ded_to_label);
            to_sal_nonded_panel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_sal_nonded_panel10.Location = new System.Drawing.Point(481, 0);
            to_sal_nonded_panel10.Name = "to_sal_nonded_panel10";
            to_sal_nonded_panel10.Size = new System.Drawing.Size(71, 30);
            to_sal_nonded_panel10.TabIndex = 29;
            // 
            // rds_to_label
            // 
            rds_to_label.Location = new System.Drawing.Point(4, 14);
            rds_to_label.Name = "rds_to_label";
            rds_to_label.Size = new System.Drawing.Size(60, 12);
            rds_to_label.TabIndex = 3;
            rds_to_label.Text = "12978.78";
            rds_to_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csg_non_ded_to_label
            // 
            csg_non_ded_to_label.Location = new System.Drawing.Point(4, 2);
            csg_non_ded_to_label.Name = "csg_non_ded_to_label";
            csg_non_ded_to_label.Size = new System.Drawing.Size(60, 12);
            csg_non_ded_to_label.TabIndex = 2;
            csg_non_ded_to_label.Text = "12978.78";
            csg_non_ded_to_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mt_emp_non_ded_panel9
            // 
            mt_emp_non_ded_panel9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            mt_emp_non_ded_panel9.BorderStyle = BorderStyle.FixedSingle;
            mt_emp_non_ded_panel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_emp_non_ded_panel9.Location = new System.Drawing.Point(410, 0);
            mt_emp_non_ded_panel9.Name = "mt_emp_non_ded_panel9";
            mt_emp_non_ded_panel9.Size = new System.Drawing.Size(71, 30);
            mt_emp_non_ded_panel9.TabIndex = 28;
            // 
            // to_emp_non_ded_panel
            // 
            to_emp_non_ded_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            to_emp_non_ded_panel.BorderStyle = BorderStyle.FixedSingle;
            to_emp_non_ded_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_emp_non_ded_panel.Location = new System.Drawing.Point(340, 0);
            to_emp_non_ded_panel.Name = "to_emp_non_ded_panel";
            to_emp_non_ded_panel.Size = new System.Drawing.Size(70, 30);
            to_emp_non_ded_panel.TabIndex = 27;
            // 
            // base_non_ded_panel
            // 
            base_non_ded_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            base_non_ded_panel.BorderStyle = BorderStyle.FixedSingle;
            base_non_ded_panel.Controls.Add(rds_base_label);
            base_non_ded_panel.Controls.Add(csg_non_ded_base_label);
            base_non_ded_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base_non_ded_panel.Location = new System.Drawing.Point(268, 0);
            base_non_ded_panel.Name = "base_non_ded_panel";
            base_non_ded_panel.Size = new System.Drawing.Size(72, 30);
            base_non_ded_panel.TabIndex = 26;
            // 
            // rds_base_label
            // 
            rds_base_label.Location = new System.Drawing.Point(4, 14);
            rds_base_label.Name = "rds_base_label";
            rds_base_label.Size = new System.Drawing.Size(60, 12);
            rds_base_label.TabIndex = 3;
            rds_base_label.Text = "0";
            rds_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // csg_non_ded_base_label
            // 
            csg_non_ded_base_label.Location = new System.Drawing.Point(4, 2);
            csg_non_ded_base_label.Name = "csg_non_ded_base_label";
            csg_non_ded_base_label.Size = new System.Drawing.Size(60, 12);
            csg_non_ded_base_label.TabIndex = 2;
            csg_non_ded_base_label.Text = "0";
            csg_non_ded_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lib_nonded_panel
            // 
            lib_nonded_panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lib_nonded_panel.BorderStyle = BorderStyle.FixedSingle;
            lib_nonded_panel.Controls.Add(rds_label);
            lib_nonded_panel.Controls.Add(label29);
            lib_nonded_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lib_nonded_panel.Location = new System.Drawing.Point(0, 0);
            lib_nonded_panel.Name = "lib_nonded_panel";
            lib_nonded_panel.Size = new System.Drawing.Size(268, 30);
            lib_nonded_panel.TabIndex = 25;
            // 
            // rds_label
            // 
            rds_label.Location = new System.Drawing.Point(4, 14);
            rds_label.Name = "rds_label";
            rds_label.Size = new System.Drawing.Size(263, 12);
            rds_label.TabIndex = 3;
            rds_label.Text = "RDS non déductible";
            rds_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            label29.Location = new System.Drawing.Point(4, 2);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(263, 12);
            label29.TabIndex = 2;
            label29.Text = "CSG non déductible";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // charges_panel
            // 
            charges_panel.Controls.Add(panel_cot_gauche);
            charges_panel.Controls.Add(charges_apayer_panel2);
            charges_panel.Dock = DockStyle.Top;
            charges_panel.Location = new System.Drawing.Point(0, 68);
            charges_panel.Margin = new Padding(0);
            charges_panel.Name = "charges_panel";
            charges_panel.Size = new System.Drawing.Size(739, 98);
            charges_panel.TabIndex = 1;
            // 
            // panel_cot_gauche
            // 
            panel_cot_gauche.Controls.Add(panel_detail_charges);
            panel_cot_gauche.Controls.Add(panel_charge_et_bonus_csg_uniqt);
            panel_cot_gauche.Controls.Add(panel_cum_net_impo);
            panel_cot_gauche.Controls.Add(panel_charges_entete);
            panel_cot_gauche.Dock = DockStyle.Fill;
            panel_cot_gauche.Location = new System.Drawing.Point(0, 0);
            panel_cot_gauche.Margin = new Padding(0);
            panel_cot_gauche.Name = "panel_cot_gauche";
            panel_cot_gauche.Size = new System.Drawing.Size(624, 98);
            panel_cot_gauche.TabIndex = 4;
            // 
            // panel_detail_charges
            // 
            panel_detail_charges.Controls.Add(mt_sal_panel);
            panel_detail_charges.Controls.Add(to_sal_panel);
            panel_detail_charges.Controls.Add(mt_emp_panel);
            panel_detail_charges.Controls.Add(to_emp_panel);
            panel_detail_charges.Controls.Add(base_panel);
            panel_detail_charges.Controls.Add(libelle_panel);
            panel_detail_charges.Dock = DockStyle.Fill;
            panel_detail_charges.Location = new System.Drawing.Point(0, 40);
            panel_detail_charges.Name = "panel_detail_charges";
            panel_detail_charges.Size = new System.Drawing.Size(624, 8);
            panel_detail_charges.TabIndex = 48;
            // 
            // mt_sal_panel
            // 
            mt_sal_panel.BorderStyle = BorderStyle.FixedSingle;
            mt_sal_panel.Dock = DockStyle.Left;
            mt_sal_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_sal_panel.Location = new System.Drawing.Point(553, 0);
            mt_sal_panel.Name = "mt_sal_panel";
            mt_sal_panel.Size = new System.Drawing.Size(71, 8);
            mt_sal_panel.TabIndex = 28;
            // 
            // to_sal_panel
            // 
            to_sal_panel.BorderStyle = BorderStyle.FixedSingle;
            to_sal_panel.Dock = DockStyle.Left;
            to_sal_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_sal_panel.Location = new System.Drawing.Point(482, 0);
            to_sal_panel.Name = "to_sal_panel";
            to_sal_panel.Size = new System.Drawing.Size(71, 8);
            to_sal_panel.TabIndex = 27;
            // 
            // mt_emp_panel
            // 
            mt_emp_panel.BorderStyle = BorderStyle.FixedSingle;
            mt_emp_panel.Dock = DockStyle.Left;
            mt_emp_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_emp_panel.Location = new System.Drawing.Point(411, 0);
            mt_emp_panel.Name = "mt_emp_panel";
            mt_emp_panel.Size = new System.Drawing.Size(71, 8);
            mt_emp_panel.TabIndex = 26;
            // 
            // to_emp_panel
            // 
            to_emp_panel.BorderStyle = BorderStyle.FixedSingle;
            to_emp_panel.Dock = DockStyle.Left;
            to_emp_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_emp_panel.Location = new System.Drawing.Point(340, 0);
            to_emp_panel.Name = "to_emp_panel";
            to_emp_panel.Size = new System.Drawing.Size(71, 8);
            to_emp_panel.TabIndex = 25;
            // 
            // base_panel
            // 
            base_panel.BorderStyle = BorderStyle.FixedSingle;
            base_panel.Dock = DockStyle.Left;
            base_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base_panel.Location = new System.Drawing.Point(268, 0);
            base_panel.Name = "base_panel";
            base_panel.Size = new System.Drawing.Size(72, 8);
            base_panel.TabIndex = 24;
            // 
            // libelle_panel
            // 
            libelle_panel.BorderStyle = BorderStyle.FixedSingle;
            libelle_panel.Dock = DockStyle.Left;
            libelle_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            libelle_panel.Location = new System.Drawing.Point(0, 0);
            libelle_panel.Name = "libelle_panel";
            libelle_panel.Size = new System.Drawing.Size(268, 8);
            libelle_panel.TabIndex = 23;
            // 
            // panel_charge_et_bonus_csg_uniqt
            // 
            panel_charge_et_bonus_csg_uniqt.Controls.Add(panel_bonus_csg);
            panel_charge_et_bonus_csg_uniqt.Controls.Add(panel_total_charges);
            panel_charge_et_bonus_csg_uniqt.Dock = DockStyle.Bottom;
            panel_charge_et_bonus_csg_uniqt.Location = new System.Drawing.Point(0, 48);
            panel_charge_et_bonus_csg_uniqt.Margin = new Padding(0);
            panel_charge_et_bonus_csg_uniqt.Name = "panel_charge_et_bonus_csg_uniqt";
            panel_charge_et_bonus_csg_uniqt.Size = new System.Drawing.Size(624, 24);
            panel_charge_et_bonus_csg_uniqt.TabIndex = 47;
            // 
            // panel_bonus_csg
            // 
            panel_bonus_csg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel_bonus_csg.BorderStyle = BorderStyle.FixedSingle;
            panel_bonus_csg.Location = new System.Drawing.Point(0, 24);
            panel_bonus_csg.Name = "panel_bonus_csg";
            panel_bonus_csg.Size = new System.Drawing.Size(624, 0);
            panel_bonus_csg.TabIndex = 48;
            // 
            // panel_total_charges
            // 
            panel_total_charges.Controls.Add(tot_charges_sal_label);
            panel_total_charges.Controls.Add(tot_charges_emp_label26);
            panel_total_charges.Controls.Add(tot_charges_lib_label25);
            panel_total_charges.Dock = DockStyle.Top;
            panel_total_charges.Location = new System.Drawing.Point(0, 0);
            panel_total_charges.Margin = new Padding(0);
            panel_total_charges.Name = "panel_total_charges";
            panel_total_charges.Size = new System.Drawing.Size(624, 25);
            panel_total_charges.TabIndex = 47;
            // 
            // tot_charges_sal_label
            // 
            tot_charges_sal_label.BorderStyle = BorderStyle.FixedSingle;
            tot_charges_sal_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_sal_label.Location = new System.Drawing.Point(482, 0);
            tot_charges_sal_label.Name = "tot_charges_sal_label";
            tot_charges_sal_label.Size = new System.Drawing.Size(142, 24);
            tot_charges_sal_label.TabIndex = 31;
            tot_charges_sal_label.Text = "0.00";
            tot_charges_sal_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_charges_emp_label26
            // 
            tot_charges_emp_label26.BorderStyle = BorderStyle.FixedSingle;
            tot_charges_emp_label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_emp_label26.Location = new System.Drawing.Point(340, 0);
            tot_charges_emp_label26.Name = "tot_charges_emp_label26";
            tot_charges_emp_label26.Size = new System.Drawing.Size(142, 24);
            tot_charges_emp_label26.TabIndex = 30;
            tot_charges_emp_label26.Text = "0.00";
            tot_charges_emp_label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_charges_lib_label25
            // 
            tot_charges_lib_label25.BorderStyle = BorderStyle.FixedSingle;
            tot_charges_lib_label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_lib_label25.Location = new System.Drawing.Point(0, 0);
            tot_charges_lib_label25.Name = "tot_charges_lib_label25";
            tot_charges_lib_label25.Size = new System.Drawing.Size(340, 24);
            tot_charges_lib_label25.TabIndex = 28;
            tot_charges_lib_label25.Text = "TOTAL CHARGES hors CSG - RDS Imposable";
            tot_charges_lib_label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_cum_net_impo
            // 
            panel_cum_net_impo.Controls.Add(label28);
            panel_cum_net_impo.Controls.Add(cumul_net_impo_label);
            panel_cum_net_impo.Controls.Add(label26);
            panel_cum_net_impo.Dock = DockStyle.Bottom;
            panel_cum_net_impo.Location = new System.Drawing.Point(0, 72);
            panel_cum_net_impo.Margin = new Padding(0);
            panel_cum_net_impo.Name = "panel_cum_net_impo";
            panel_cum_net_impo.Size = new System.Drawing.Size(624, 26);
            panel_cum_net_impo.TabIndex = 42;
            // 
            // label28
            // 
            label28.BorderStyle = BorderStyle.FixedSingle;
            label28.Dock = DockStyle.Left;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label28.Location = new System.Drawing.Point(410, 0);
            label28.Margin = new Padding(0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(214, 26);
            label28.TabIndex = 34;
            label28.Text = "SALAIRE IMPOSABLE";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cumul_net_impo_label
            // 
            cumul_net_impo_label.BorderStyle = BorderStyle.FixedSingle;
            cumul_net_impo_label.Dock = DockStyle.Left;
            cumul_net_impo_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cumul_net_impo_label.Location = new System.Drawing.Point(268, 0);
            cumul_net_impo_label.Margin = new Padding(0);
            cumul_net_impo_label.Name = "cumul_net_impo_label";
            cumul_net_impo_label.Size = new System.Drawing.Size(142, 26);
            cumul_net_impo_label.TabIndex = 33;
            cumul_net_impo_label.Text = "0.00";
            cumul_net_impo_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            label26.BorderStyle = BorderStyle.FixedSingle;
            label26.Dock = DockStyle.Left;
            label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(0, 0);
            label26.Margin = new Padding(0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(268, 26);
            label26.TabIndex = 31;
            label26.Text = "CUMUL NET IMPOSABLE";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_charges_entete
            // 
            panel_charges_entete.Controls.Add(panel3);
            panel_charges_entete.Controls.Add(panel1);
            panel_charges_entete.Controls.Add(label17);
            panel_charges_entete.Controls.Add(label16);
            panel_charges_entete.Dock = DockStyle.Top;
            panel_charges_entete.Location = new System.Drawing.Point(0, 0);
            panel_charges_entete.Name = "panel_charges_entete";
            panel_charges_entete.Size = new System.Drawing.Size(624, 40);
            panel_charges_entete.TabIndex = 2;
            // 
            // panel3
            // 
            panel3.Controls.Add(label23);
            panel3.Controls.Add(label24);
            panel3.Controls.Add(label19);
            panel3.Dock = DockStyle.Left;
            panel3.Location = new System.Drawing.Point(482, 0);
            panel3.Margin = new Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(142, 40);
            panel3.TabIndex = 19;
            // 
            // label23
            // 
            label23.BorderStyle = BorderStyle.FixedSingle;
            label23.Dock = DockStyle.Fill;
            label23.Location = new System.Drawing.Point(71, 22);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(71, 18);
            label23.TabIndex = 22;
            label23.Text = "Retenue";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.BorderStyle = BorderStyle.FixedSingle;
            label24.Dock = DockStyle.Left;
            label24.Location = new System.Drawing.Point(0, 22);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(71, 18);
            label24.TabIndex = 21;
            label24.Text = "Taux";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            label19.BorderStyle = BorderStyle.FixedSingle;
            label19.Dock = DockStyle.Top;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(0, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(142, 22);
            label19.TabIndex = 19;
            label19.Text = "Salarié";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            panel1.Controls.Add(label22);
            panel1.Controls.Add(label21);
            panel1.Controls.Add(label18);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new System.Drawing.Point(340, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(142, 40);
            panel1.TabIndex = 18;
            // 
            // label22
            // 
            label22.BorderStyle = BorderStyle.FixedSingle;
            label22.Dock = DockStyle.Fill;
            label22.Location = new System.Drawing.Point(71, 22);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(71, 18);
            label22.TabIndex = 20;
            label22.Text = "Montant";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            label21.BorderStyle = BorderStyle.FixedSingle;
            label21.Dock = DockStyle.Left;
            label21.Location = new System.Drawing.Point(0, 22);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(71, 18);
            label21.TabIndex = 19;
            label21.Text = "Taux";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            label18.BorderStyle = BorderStyle.FixedSingle;
            label18.Dock = DockStyle.Top;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(0, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(142, 22);
            label18.TabIndex = 18;
            label18.Text = "Employeur";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.BorderStyle = BorderStyle.FixedSingle;
            label17.Dock = DockStyle.Left;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(268, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(72, 40);
            label17.TabIndex = 17;
            label17.Text = "BASE";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            label16.BorderStyle = BorderStyle.FixedSingle;
            label16.Dock = DockStyle.Left;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(0, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(268, 40);
            label16.TabIndex = 16;
            label16.Text = "COTISATIONS  SOCIALES";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // charges_apayer_panel2
            // 
            charges_apayer_panel2.BackColor = System.Drawing.Color.White;
            charges_apayer_panel2.BorderStyle = BorderStyle.FixedSingle;
            charges_apayer_panel2.Controls.Add(salaire_imposable_label);
            charges_apayer_panel2.Dock = DockStyle.Right;
            charges_apayer_panel2.Location = new System.Drawing.Point(624, 0);
            charges_apayer_panel2.Margin = new Padding(0);
            charges_apayer_panel2.Name = "charges_apayer_panel2";
            charges_apayer_panel2.Size = new System.Drawing.Size(115, 98);
            charges_apayer_panel2.TabIndex = 38;
            // 
            // salaire_imposable_label
            // 
            salaire_imposable_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            salaire_imposable_label.BorderStyle = BorderStyle.FixedSingle;
            salaire_imposable_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            salaire_imposable_label.Location = new System.Drawing.Point(0, 72);
            salaire_imposable_label.Margin = new Padding(0);
            salaire_imposable_label.Name = "salaire_imposable_label";
            salaire_imposable_label.Size = new System.Drawing.Size(115, 26);
            salaire_imposable_label.TabIndex = 35;
            salaire_imposable_label.Text = "1280.09 ";
            salaire_imposable_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // elems_panel
            // 
            elems_panel.BorderStyle = BorderStyle.FixedSingle;
            elems_panel.Controls.Add(label48);
            elems_panel.Controls.Add(brut_label);
            elems_panel.Controls.Add(tot_heures_trav_label);
            elems_panel.Controls.Add(heures_base_label);
            elems_panel.Controls.Add(elem_apayer_panel2);
            elems_panel.Dock = DockStyle.Top;
            elems_panel.Location = new System.Drawing.Point(0, 0);
            elems_panel.Name = "elems_panel";
            elems_panel.Size = new System.Drawing.Size(739, 68);
            elems_panel.TabIndex = 0;
            // 
            // label48
            // 
            label48.BorderStyle = BorderStyle.FixedSingle;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.Location = new System.Drawing.Point(0, 0);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(624, 24);
            label48.TabIndex = 38;
            label48.Text = "LIBELLE";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // brut_label
            // 
            brut_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            brut_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            brut_label.Location = new System.Drawing.Point(448, 44);
            brut_label.Name = "brut_label";
            brut_label.Size = new System.Drawing.Size(169, 19);
            brut_label.TabIndex = 13;
            brut_label.Text = "SALAIRE BRUT ";
            brut_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_heures_trav_label
            // 
            tot_heures_trav_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tot_heures_trav_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_heures_trav_label.Location = new System.Drawing.Point(4, 44);
            tot_heures_trav_label.Name = "tot_heures_trav_label";
            tot_heures_trav_label.Size = new System.Drawing.Size(396, 19);
            tot_heures_trav_label.TabIndex = 12;
            tot_heures_trav_label.Text = "151.67 Heures travailées";
            tot_heures_trav_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // heures_base_label
            // 
            heures_base_label.Location = new System.Drawing.Point(4, 28);
            heures_base_label.Name = "heures_base_label";
            heures_base_label.Size = new System.Drawing.Size(570, 14);
            heures_base_label.TabIndex = 10;
            heures_base_label.Text = "SALAIRE DE BASE POUR 151.67 Heures";
            heures_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // elem_apayer_panel2
            // 
            elem_apayer_panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            elem_apayer_panel2.BorderStyle = BorderStyle.FixedSingle;
            elem_apayer_panel2.Controls.Add(trait_elem_paye_panel);
            elem_apayer_panel2.Controls.Add(apayer_base_label);
            elem_apayer_panel2.Controls.Add(tot_brut_label);
            elem_apayer_panel2.Controls.Add(label20);
            elem_apayer_panel2.Location = new System.Drawing.Point(624, 0);
            elem_apayer_panel2.Name = "elem_apayer_panel2";
            elem_apayer_panel2.Size = new System.Drawing.Size(115, 68);
            elem_apayer_panel2.TabIndex = 37;
            // 
            // trait_elem_paye_panel
            // 
            trait_elem_paye_panel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            trait_elem_paye_panel.BorderStyle = BorderStyle.FixedSingle;
            trait_elem_paye_panel.Location = new System.Drawing.Point(31, 41);
            trait_elem_paye_panel.Name = "trait_elem_paye_panel";
            trait_elem_paye_panel.Size = new System.Drawing.Size(76, 0);
            trait_elem_paye_panel.TabIndex = 16;
            // 
            // apayer_base_label
            // 
            apayer_base_label.Location = new System.Drawing.Point(4, 27);
            apayer_base_label.Name = "apayer_base_label";
            apayer_base_label.Size = new System.Drawing.Size(105, 14);
            apayer_base_label.TabIndex = 11;
            apayer_base_label.Text = "1280.09";
            apayer_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tot_brut_label
            // 
            tot_brut_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            tot_brut_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_brut_label.Location = new System.Drawing.Point(20, 44);
            tot_brut_label.Name = "tot_brut_label";
            tot_brut_label.Size = new System.Drawing.Size(93, 19);
            tot_brut_label.TabIndex = 14;
            tot_brut_label.Text = "1280.09 ";
            tot_brut_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            label20.BorderStyle = BorderStyle.FixedSingle;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(0, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(115, 24);
            label20.TabIndex = 19;
            label20.Text = "A PAYER";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            toolStrip1.Dock = DockStyle.None;
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new ToolStripItem[] { imprim_toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 2);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(108, 26);
            toolStrip1.TabIndex = 12;
            toolStrip1.Text = "toolStrip1";
            // 
            // imprim_toolStripButton1
            // 
            imprim_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("imprim_toolStripButton1.Image");
            imprim_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            imprim_toolStripButton1.Name = "imprim_toolStripButton1";
            imprim_toolStripButton1.Size = new System.Drawing.Size(96, 23);
            imprim_toolStripButton1.Text = "Imprimer";
            imprim_toolStripButton1.Click += Imprim_toolStripButton1_Click;
            // 
            // Form_bulletin_paie_4
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(799, 668);
            Controls.Add(toolStrip1);
            Controls.Add(fond_panel);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximumSize = new System.Drawing.Size(805, 3000);
            Name = "Form_bulletin_paie_3";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BULLETIN DE SALAIRE";
            fond_panel.ResumeLayout(false);
            date_paie_panel1.ResumeLayout(false);
            infos_emploi_panel.ResumeLayout(false);
            salarie_panel.ResumeLayout(false);
            infos_cgss_panel.ResumeLayout(false);
            tableau_panel.ResumeLayout(false);
            conges_panel.ResumeLayout(false);
            panel_conges.ResumeLayout(false);
            net_panel.ResumeLayout(false);
            non_ded_panel.ResumeLayout(false);
            mt_sal_non_ded_panel11.ResumeLayout(false);
            to_sal_nonded_panel10.ResumeLayout(false);
            base_non_ded_panel.ResumeLayout(false);
            lib_nonded_panel.ResumeLayout(false);
            charges_panel.ResumeLayout(false);
            panel_cot_gauche.ResumeLayout(false);
            panel_detail_charges.ResumeLayout(false);
            panel_charge_et_bonus_csg_uniqt.ResumeLayout(false);
            panel_total_charges.ResumeLayout(false);
            panel_cum_net_impo.ResumeLayout(false);
            panel_charges_entete.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            charges_apayer_panel2.ResumeLayout(false);
            elems_panel.ResumeLayout(false);
            elem_apayer_panel2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
