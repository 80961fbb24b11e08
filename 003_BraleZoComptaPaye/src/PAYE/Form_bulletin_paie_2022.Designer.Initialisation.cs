/*
 * Builds the fixed-size payslip form: nested panels of labels for employer, employee, pay lines,
 * contributions, tax and net pay, plus Print and Mail toolbar buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using BraleZo.Printings;
using BraleZo.DefautMail;
using BraleZo.RecupErreur;
using BraleZo;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        #region Initialisation
        /// <summary>
        /// Every container suspends layout before its children are added, and layout is only
        /// performed at the end, so the docked columns are arranged in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_bulletin_paie_2022));
            fond_panel = new System.Windows.Forms.Panel();
            entreprise_label = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            date_paie_panel1 = new System.Windows.Forms.Panel();
            num_secu_label = new System.Windows.Forms.Label();
            num_sala_label = new System.Windows.Forms.Label();
            periode_label = new System.Windows.Forms.Label();
            Date_paie_label = new System.Windows.Forms.Label();
            infos_emploi_panel = new System.Windows.Forms.Panel();
            date_sortie_label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            taux_horaire_label = new System.Windows.Forms.Label();
            salaire_base_label = new System.Windows.Forms.Label();
            heures_hebdo_label = new System.Windows.Forms.Label();
            coef_label = new System.Windows.Forms.Label();
            cat_label = new System.Windows.Forms.Label();
            contrat_label = new System.Windows.Forms.Label();
            date_anc_label = new System.Windows.Forms.Label();
            date_entree_label = new System.Windows.Forms.Label();
            emlpoi_label = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            salarie_panel = new System.Windows.Forms.Panel();
            salarie_label = new System.Windows.Forms.Label();
            infos_cgss_panel = new System.Windows.Forms.Panel();
            num_urssaf_label = new System.Windows.Forms.Label();
            urssaf_label = new System.Windows.Forms.Label();
            convention_col_label = new System.Windows.Forms.Label();
            ape_label = new System.Windows.Forms.Label();
            siret_label = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            tableau_panel = new System.Windows.Forms.Panel();
            indem_apayer_panel = new System.Windows.Forms.Panel();
            conges_panel = new System.Windows.Forms.Panel();
            panel_impot = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            mt_hsup_compl_cumul_label58 = new System.Windows.Forms.Label();
            mt_impot_pas_cumul_label59 = new System.Windows.Forms.Label();
            mt_net_imposable_cumul_label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            mt_hsup_compl_exo_label54 = new System.Windows.Forms.Label();
            mt_impot_pas_label55 = new System.Windows.Forms.Label();
            mt_net_imposable_label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            panel4 = new System.Windows.Forms.Panel();
            taux_impot_pas_label51 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            base_impot_pas_label39 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label37 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            panel_evo_remun_suppr_cotis = new System.Windows.Forms.Panel();
            evoRemuLabel33 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            panel_conges = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            droits_conges_label = new System.Windows.Forms.Label();
            cp_acquis_label3 = new System.Windows.Forms.Label();
            netAPayerlabel5 = new System.Windows.Forms.Label();
            cp_droits_suiv_label4 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            net_panel = new System.Windows.Forms.Panel();
            net_apayer_avant_ir_label7 = new System.Windows.Forms.Label();
            net_panel2 = new System.Windows.Forms.Panel();
            netAPaerEurolabel33 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            allegementpanel2 = new System.Windows.Forms.Panel();
            allegemnt_cotis_label30 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            cum_net_label = new System.Windows.Forms.Label();
            cum_brut_label = new System.Windows.Forms.Label();
            cum_heures_label = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            conserv_label16 = new System.Windows.Forms.Label();
            panel_bonus_csg = new System.Windows.Forms.Panel();
            panel_total_charges = new System.Windows.Forms.Panel();
            tot_charges_emp_label26 = new System.Windows.Forms.Label();
            tot_charges_sal_label = new System.Windows.Forms.Label();
            tot_charges_lib_label25 = new System.Windows.Forms.Label();
            panel_detail_charges = new System.Windows.Forms.Panel();
            mt_emp_panel = new System.Windows.Forms.Panel();
            to_emp_panel = new System.Windows.Forms.Panel();
            mt_sal_panel = new System.Windows.Forms.Panel();
            to_sal_panel = new System.Windows.Forms.Panel();
            base_panel = new System.Windows.Forms.Panel();
            libelle_panel = new System.Windows.Forms.Panel();
            panel_charges_entete = new System.Windows.Forms.Panel();
            panelSal = new System.Windows.Forms.Panel();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            panelEmp = new System.Windows.Forms.Panel();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            non_ded_panel = new System.Windows.Forms.Panel();
            lib_nonded_panel = new System.Windows.Forms.Panel();
            elems_panel = new System.Windows.Forms.Panel();
            label48 = new System.Windows.Forms.Label();
            brut_label = new System.Windows.Forms.Label();
            tot_heures_trav_label = new System.Windows.Forms.Label();
            heures_base_label = new System.Windows.Forms.Label();
            elem_apayer_panel2 = new System.Windows.Forms.Panel();
            trait_elem_paye_panel = new System.Windows.Forms.Panel();
            apayer_base_label = new System.Windows.Forms.Label();
            tot_brut_label = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            imprim_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            mail_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            panel7 = new System.Windows.Forms.Panel();
            tot_verse_emp_label30 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            fond_panel.SuspendLayout();
            date_paie_panel1.SuspendLayout();
            infos_emploi_panel.SuspendLayout();
            salarie_panel.SuspendLayout();
            infos_cgss_panel.SuspendLayout();
            tableau_panel.SuspendLayout();
            conges_panel.SuspendLayout();
            panel_impot.SuspendLayout();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            panel2.SuspendLayout();
            panel_evo_remun_suppr_cotis.SuspendLayout();
            panel_conges.SuspendLayout();
            net_panel.SuspendLayout();
            net_panel2.SuspendLayout();
            panel1.SuspendLayout();
            allegementpanel2.SuspendLayout();
            panel_total_charges.SuspendLayout();
            panel_detail_charges.SuspendLayout();
            panel_charges_entete.SuspendLayout();
            panelSal.SuspendLayout();
            panelEmp.SuspendLayout();
            non_ded_panel.SuspendLayout();
            elems_panel.SuspendLayout();
            elem_apayer_panel2.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel7.SuspendLayout();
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
            fond_panel.Margin = new System.Windows.Forms.Padding(0);
            fond_panel.Name = "fond_panel";
            fond_panel.Size = new System.Drawing.Size(760, 1080);
            fond_panel.TabIndex = 0;
            //
            // entreprise_label
            //
            entreprise_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            entreprise_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            entreprise_label.Location = new System.Drawing.Point(12, 55);
            entreprise_label.Name = "entreprise_label";
            entreprise_label.Size = new System.Drawing.Size(365, 84);
            entreprise_label.TabIndex = 0;
            entreprise_label.Text = "BRALEZO";
            //
            // label8
            //
            label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(12, 14);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(365, 29);
            label8.TabIndex = 6;
            label8.Text = "BULLETIN DE SALAIRE";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            infos_emploi_panel.Controls.Add(date_sortie_label33);
            infos_emploi_panel.Controls.Add(label34);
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
            infos_emploi_panel.Location = new System.Drawing.Point(9, 244);
            infos_emploi_panel.Name = "infos_emploi_panel";
            infos_emploi_panel.Size = new System.Drawing.Size(739, 75);
            infos_emploi_panel.TabIndex = 11;
            //
            // date_sortie_label33
            //
            date_sortie_label33.Location = new System.Drawing.Point(429, 37);
            date_sortie_label33.Name = "date_sortie_label33";
            date_sortie_label33.Size = new System.Drawing.Size(101, 16);
            date_sortie_label33.TabIndex = 19;
            //
            // label34
            //
            label34.Location = new System.Drawing.Point(311, 37);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(112, 16);
            label34.TabIndex = 18;
            label34.Text = "Date sortie :";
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
            coef_label.Location = new System.Drawing.Point(79, 56);
            coef_label.Name = "coef_label";
            coef_label.Size = new System.Drawing.Size(101, 16);
            coef_label.TabIndex = 14;
            coef_label.Text = "label21";
            //
            // cat_label
            //
            cat_label.Location = new System.Drawing.Point(79, 19);
            cat_label.Name = "cat_label";
            cat_label.Size = new System.Drawing.Size(230, 16);
            cat_label.TabIndex = 13;
            cat_label.Text = "label20";
            //
            // contrat_label
            //
            contrat_label.Location = new System.Drawing.Point(79, 37);
            contrat_label.Name = "contrat_label";
            contrat_label.Size = new System.Drawing.Size(230, 16);
            contrat_label.TabIndex = 12;
            contrat_label.Text = "label19";
            //
            // date_anc_label
            //
            date_anc_label.Location = new System.Drawing.Point(429, 1);
            date_anc_label.Name = "date_anc_label";
            date_anc_label.Size = new System.Drawing.Size(101, 16);
            date_anc_label.TabIndex = 11;
            date_anc_label.Text = "label18";
            //
            // date_entree_label
            //
            date_entree_label.Location = new System.Drawing.Point(429, 19);
            date_entree_label.Name = "date_entree_label";
            date_entree_label.Size = new System.Drawing.Size(101, 16);
            date_entree_label.TabIndex = 10;
            date_entree_label.Text = "label17";
            //
            // emlpoi_label
            //
            emlpoi_label.Location = new System.Drawing.Point(79, 1);
            emlpoi_label.Name = "emlpoi_label";
            emlpoi_label.Size = new System.Drawing.Size(230, 16);
            emlpoi_label.TabIndex = 9;
            emlpoi_label.Text = "label16";
            //
            // label15
            //
            label15.Location = new System.Drawing.Point(7, 56);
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
            label11.Location = new System.Drawing.Point(311, 1);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(120, 16);
            label11.TabIndex = 4;
            label11.Text = "Date ancienneté :";
            //
            // label10
            //
            label10.Location = new System.Drawing.Point(311, 19);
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
            salarie_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            salarie_panel.Controls.Add(salarie_label);
            salarie_panel.Location = new System.Drawing.Point(445, 102);
            salarie_panel.Name = "salarie_panel";
            salarie_panel.Size = new System.Drawing.Size(303, 136);
            salarie_panel.TabIndex = 9;
            //
            // salarie_label
            //
            salarie_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            salarie_label.Location = new System.Drawing.Point(3, 14);
            salarie_label.Name = "salarie_label";
            salarie_label.Size = new System.Drawing.Size(293, 95);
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
            tableau_panel.Controls.Add(panel_bonus_csg);
            tableau_panel.Controls.Add(panel_total_charges);
            tableau_panel.Controls.Add(panel_detail_charges);
            tableau_panel.Controls.Add(elems_panel);
            tableau_panel.Location = new System.Drawing.Point(9, 319);
            tableau_panel.Margin = new System.Windows.Forms.Padding(0);
            tableau_panel.Name = "tableau_panel";
            tableau_panel.Size = new System.Drawing.Size(739, 758);
            tableau_panel.TabIndex = 0;
            //
            // indem_apayer_panel
            //
            indem_apayer_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            indem_apayer_panel.BackColor = System.Drawing.Color.White;
            indem_apayer_panel.Location = new System.Drawing.Point(649, 0);
            indem_apayer_panel.Name = "indem_apayer_panel";
            indem_apayer_panel.Size = new System.Drawing.Size(90, 2);
            indem_apayer_panel.TabIndex = 37;
            //
            // conges_panel
            //
            conges_panel.Controls.Add(panel7);
            conges_panel.Controls.Add(panel_impot);
            conges_panel.Controls.Add(panel_evo_remun_suppr_cotis);
            conges_panel.Controls.Add(panel_conges);
            conges_panel.Controls.Add(net_panel);
            conges_panel.Controls.Add(net_panel2);
            conges_panel.Controls.Add(label25);
            conges_panel.Controls.Add(panel1);
            conges_panel.Controls.Add(conserv_label16);
            conges_panel.Dock = System.Windows.Forms.DockStyle.Top;
            conges_panel.Location = new System.Drawing.Point(0, 158);
            conges_panel.Margin = new System.Windows.Forms.Padding(0);
            conges_panel.Name = "conges_panel";
            conges_panel.Size = new System.Drawing.Size(739, 306);
            conges_panel.TabIndex = 3;
            //
            // panel_impot
            //
            panel_impot.Controls.Add(panel6);
            panel_impot.Controls.Add(panel5);
            panel_impot.Controls.Add(panel4);
            panel_impot.Controls.Add(panel3);
            panel_impot.Controls.Add(panel2);
            panel_impot.Location = new System.Drawing.Point(0, 56);
            panel_impot.Name = "panel_impot";
            panel_impot.Size = new System.Drawing.Size(739, 74);
            panel_impot.TabIndex = 52;
            //
            // panel6
            //
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(mt_hsup_compl_cumul_label58);
            panel6.Controls.Add(mt_impot_pas_cumul_label59);
            panel6.Controls.Add(mt_net_imposable_cumul_label60);
            panel6.Controls.Add(label61);
            panel6.Dock = System.Windows.Forms.DockStyle.Left;
            panel6.Location = new System.Drawing.Point(609, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(130, 74);
            panel6.TabIndex = 56;
            //
            // mt_hsup_compl_cumul_label58
            //
            mt_hsup_compl_cumul_label58.Location = new System.Drawing.Point(12, 55);
            mt_hsup_compl_cumul_label58.Name = "mt_hsup_compl_cumul_label58";
            mt_hsup_compl_cumul_label58.Size = new System.Drawing.Size(112, 16);
            mt_hsup_compl_cumul_label58.TabIndex = 10;
            mt_hsup_compl_cumul_label58.Text = "0.00";
            mt_hsup_compl_cumul_label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // mt_impot_pas_cumul_label59
            //
            mt_impot_pas_cumul_label59.Location = new System.Drawing.Point(12, 38);
            mt_impot_pas_cumul_label59.Name = "mt_impot_pas_cumul_label59";
            mt_impot_pas_cumul_label59.Size = new System.Drawing.Size(112, 16);
            mt_impot_pas_cumul_label59.TabIndex = 9;
            mt_impot_pas_cumul_label59.Text = "0.00";
            mt_impot_pas_cumul_label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // mt_net_imposable_cumul_label60
            //
            mt_net_imposable_cumul_label60.Location = new System.Drawing.Point(12, 21);
            mt_net_imposable_cumul_label60.Name = "mt_net_imposable_cumul_label60";
            mt_net_imposable_cumul_label60.Size = new System.Drawing.Size(112, 16);
            mt_net_imposable_cumul_label60.TabIndex = 8;
            mt_net_imposable_cumul_label60.Text = "0.00";
            mt_net_imposable_cumul_label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label61
            //
            label61.BackColor = System.Drawing.SystemColors.ButtonFace;
            label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label61.Location = new System.Drawing.Point(0, 0);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(130, 20);
            label61.TabIndex = 4;
            label61.Text = "Cumul annuel";
            label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel5
            //
            panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel5.Controls.Add(mt_hsup_compl_exo_label54);
            panel5.Controls.Add(mt_impot_pas_label55);
            panel5.Controls.Add(mt_net_imposable_label56);
            panel5.Controls.Add(label57);
            panel5.Dock = System.Windows.Forms.DockStyle.Left;
            panel5.Location = new System.Drawing.Point(539, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(70, 74);
            panel5.TabIndex = 55;
            //
            // mt_hsup_compl_exo_label54
            //
            mt_hsup_compl_exo_label54.Location = new System.Drawing.Point(6, 55);
            mt_hsup_compl_exo_label54.Name = "mt_hsup_compl_exo_label54";
            mt_hsup_compl_exo_label54.Size = new System.Drawing.Size(60, 16);
            mt_hsup_compl_exo_label54.TabIndex = 10;
            mt_hsup_compl_exo_label54.Text = "0.00";
            mt_hsup_compl_exo_label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // mt_impot_pas_label55
            //
            mt_impot_pas_label55.Location = new System.Drawing.Point(6, 38);
            mt_impot_pas_label55.Name = "mt_impot_pas_label55";
            mt_impot_pas_label55.Size = new System.Drawing.Size(60, 16);
            mt_impot_pas_label55.TabIndex = 9;
            mt_impot_pas_label55.Text = "0.00";
            mt_impot_pas_label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // mt_net_imposable_label56
            //
            mt_net_imposable_label56.Location = new System.Drawing.Point(6, 21);
            mt_net_imposable_label56.Name = "mt_net_imposable_label56";
            mt_net_imposable_label56.Size = new System.Drawing.Size(60, 16);
            mt_net_imposable_label56.TabIndex = 8;
            mt_net_imposable_label56.Text = "0.00";
            mt_net_imposable_label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label57
            //
            label57.BackColor = System.Drawing.SystemColors.ButtonFace;
            label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label57.Location = new System.Drawing.Point(0, 0);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(70, 20);
            label57.TabIndex = 4;
            label57.Text = "Montant";
            label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel4
            //
            panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel4.Controls.Add(taux_impot_pas_label51);
            panel4.Controls.Add(label53);
            panel4.Dock = System.Windows.Forms.DockStyle.Left;
            panel4.Location = new System.Drawing.Point(479, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(60, 74);
            panel4.TabIndex = 54;
            //
            // taux_impot_pas_label51
            //
            taux_impot_pas_label51.Location = new System.Drawing.Point(10, 38);
            taux_impot_pas_label51.Name = "taux_impot_pas_label51";
            taux_impot_pas_label51.Size = new System.Drawing.Size(45, 16);
            taux_impot_pas_label51.TabIndex = 9;
            taux_impot_pas_label51.Text = "0.00";
            taux_impot_pas_label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label53
            //
            label53.BackColor = System.Drawing.SystemColors.ButtonFace;
            label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label53.Location = new System.Drawing.Point(0, 0);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(60, 20);
            label53.TabIndex = 4;
            label53.Text = "Taux";
            label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel3
            //
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(base_impot_pas_label39);
            panel3.Controls.Add(label49);
            panel3.Dock = System.Windows.Forms.DockStyle.Left;
            panel3.Location = new System.Drawing.Point(409, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(70, 74);
            panel3.TabIndex = 53;
            //
            // base_impot_pas_label39
            //
            base_impot_pas_label39.Location = new System.Drawing.Point(5, 38);
            base_impot_pas_label39.Name = "base_impot_pas_label39";
            base_impot_pas_label39.Size = new System.Drawing.Size(60, 16);
            base_impot_pas_label39.TabIndex = 9;
            base_impot_pas_label39.Text = "0.00";
            base_impot_pas_label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label49
            //
            label49.BackColor = System.Drawing.SystemColors.ButtonFace;
            label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label49.Location = new System.Drawing.Point(0, 0);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(70, 20);
            label49.TabIndex = 4;
            label49.Text = "Base";
            label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel2
            //
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(label37);
            panel2.Controls.Add(label36);
            panel2.Controls.Add(label35);
            panel2.Controls.Add(label33);
            panel2.Dock = System.Windows.Forms.DockStyle.Left;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            panel2.Size = new System.Drawing.Size(409, 74);
            panel2.TabIndex = 52;
            //
            // label37
            //
            label37.Location = new System.Drawing.Point(3, 55);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(327, 16);
            label37.TabIndex = 10;
            label37.Text = "Montant net des heures compl/suppl exonérées";
            label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label36
            //
            label36.Location = new System.Drawing.Point(3, 38);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(251, 16);
            label36.TabIndex = 9;
            label36.Text = "Impôt sur le revenu prélevé à la source";
            label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label35
            //
            label35.Location = new System.Drawing.Point(3, 21);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(160, 16);
            label35.TabIndex = 8;
            label35.Text = "Montant net imposable";
            label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label33
            //
            label33.BackColor = System.Drawing.SystemColors.ButtonFace;
            label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label33.Location = new System.Drawing.Point(0, 0);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(409, 20);
            label33.TabIndex = 4;
            label33.Text = "Impot sur le revenu";
            label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel_evo_remun_suppr_cotis
            //
            panel_evo_remun_suppr_cotis.BackColor = System.Drawing.Color.White;
            panel_evo_remun_suppr_cotis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_evo_remun_suppr_cotis.Controls.Add(evoRemuLabel33);
            panel_evo_remun_suppr_cotis.Controls.Add(label30);
            panel_evo_remun_suppr_cotis.Location = new System.Drawing.Point(0, 26);
            panel_evo_remun_suppr_cotis.Name = "panel_evo_remun_suppr_cotis";
            panel_evo_remun_suppr_cotis.Size = new System.Drawing.Size(739, 20);
            panel_evo_remun_suppr_cotis.TabIndex = 51;
            //
            // evoRemuLabel33
            //
            evoRemuLabel33.BackColor = System.Drawing.Color.White;
            evoRemuLabel33.Location = new System.Drawing.Point(600, 0);
            evoRemuLabel33.Margin = new System.Windows.Forms.Padding(0);
            evoRemuLabel33.Name = "evoRemuLabel33";
            evoRemuLabel33.Size = new System.Drawing.Size(128, 19);
            evoRemuLabel33.TabIndex = 50;
            evoRemuLabel33.Text = "0.00";
            evoRemuLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label30
            //
            label30.BackColor = System.Drawing.Color.White;
            label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label30.Location = new System.Drawing.Point(0, 0);
            label30.Margin = new System.Windows.Forms.Padding(0);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(554, 19);
            label30.TabIndex = 49;
            label30.Text = "dont évolution de la rémunération liée à la suppression des cotisations chômage et maladie :";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel_conges
            //
            panel_conges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_conges.Controls.Add(netAPayerlabel5);
            panel_conges.Location = new System.Drawing.Point(0, 0);
            panel_conges.Name = "panel_conges";
            panel_conges.Size = new System.Drawing.Size(609, 26);
            panel_conges.TabIndex = 37;
            //
            // label1
            //
            label1.Location = new System.Drawing.Point(3, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(193, 16);
            label1.TabIndex = 3;
            label1.Text = "Congés à prendre :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // droits_conges_label
            //
            droits_conges_label.Location = new System.Drawing.Point(3, 37);
            droits_conges_label.Name = "droits_conges_label";
            droits_conges_label.Size = new System.Drawing.Size(193, 16);
            droits_conges_label.TabIndex = 4;
            droits_conges_label.Text = "DROITS CONGES POUR ";
            droits_conges_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cp_acquis_label3
            //
            cp_acquis_label3.Location = new System.Drawing.Point(171, 21);
            cp_acquis_label3.Name = "cp_acquis_label3";
            cp_acquis_label3.Size = new System.Drawing.Size(60, 16);
            cp_acquis_label3.TabIndex = 5;
            cp_acquis_label3.Text = "0";
            cp_acquis_label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // netAPayerlabel5
            //
            netAPayerlabel5.BackColor = System.Drawing.SystemColors.ButtonFace;
            netAPayerlabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            netAPayerlabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            netAPayerlabel5.Location = new System.Drawing.Point(0, 0);
            netAPayerlabel5.Name = "netAPayerlabel5";
            netAPayerlabel5.Size = new System.Drawing.Size(609, 26);
            netAPayerlabel5.TabIndex = 34;
            netAPayerlabel5.Text = "NET A PAYER AVANT IMPOT SUR LE REVENU";
            netAPayerlabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cp_droits_suiv_label4
            //
            cp_droits_suiv_label4.Location = new System.Drawing.Point(171, 37);
            cp_droits_suiv_label4.Name = "cp_droits_suiv_label4";
            cp_droits_suiv_label4.Size = new System.Drawing.Size(60, 16);
            cp_droits_suiv_label4.TabIndex = 6;
            cp_droits_suiv_label4.Text = "0";
            cp_droits_suiv_label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label4
            //
            label4.Location = new System.Drawing.Point(243, 37);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 16);
            label4.TabIndex = 8;
            label4.Text = "jours";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label3
            //
            label3.Location = new System.Drawing.Point(243, 21);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 16);
            label3.TabIndex = 7;
            label3.Text = "jours";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // net_panel
            //
            net_panel.BackColor = System.Drawing.Color.White;
            net_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            net_panel.Controls.Add(net_apayer_avant_ir_label7);
            net_panel.Location = new System.Drawing.Point(609, 0);
            net_panel.Name = "net_panel";
            net_panel.Size = new System.Drawing.Size(130, 26);
            net_panel.TabIndex = 36;
            //
            // net_apayer_avant_ir_label7
            //
            net_apayer_avant_ir_label7.BackColor = System.Drawing.SystemColors.ButtonFace;
            net_apayer_avant_ir_label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            net_apayer_avant_ir_label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            net_apayer_avant_ir_label7.Location = new System.Drawing.Point(0, 0);
            net_apayer_avant_ir_label7.Name = "net_apayer_avant_ir_label7";
            net_apayer_avant_ir_label7.Size = new System.Drawing.Size(130, 26);
            net_apayer_avant_ir_label7.TabIndex = 16;
            net_apayer_avant_ir_label7.Text = "1280.09 ";
            net_apayer_avant_ir_label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // net_panel2
            //
            net_panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            net_panel2.Controls.Add(netAPaerEurolabel33);
            net_panel2.Controls.Add(label5);
            net_panel2.Location = new System.Drawing.Point(0, 139);
            net_panel2.Name = "net_panel2";
            net_panel2.Size = new System.Drawing.Size(739, 20);
            net_panel2.TabIndex = 41;
            //
            // netAPaerEurolabel33
            //
            netAPaerEurolabel33.BackColor = System.Drawing.SystemColors.ButtonFace;
            netAPaerEurolabel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            netAPaerEurolabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            netAPaerEurolabel33.Location = new System.Drawing.Point(409, 0);
            netAPaerEurolabel33.Name = "netAPaerEurolabel33";
            netAPaerEurolabel33.Size = new System.Drawing.Size(330, 20);
            netAPaerEurolabel33.TabIndex = 44;
            netAPaerEurolabel33.Text = "0.00";
            netAPaerEurolabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label5
            //
            label5.BackColor = System.Drawing.SystemColors.ButtonFace;
            label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(0, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(409, 20);
            label5.TabIndex = 6;
            label5.Text = "NET A PAYER AU SALARIE       (EN EUROS)";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel1
            //
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(droits_conges_label);
            panel1.Controls.Add(allegementpanel2);
            panel1.Controls.Add(cp_acquis_label3);
            panel1.Controls.Add(cum_net_label);
            panel1.Controls.Add(cum_brut_label);
            panel1.Controls.Add(cp_droits_suiv_label4);
            panel1.Controls.Add(cum_heures_label);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label2);
            panel1.Location = new System.Drawing.Point(0, 186);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(739, 60);
            panel1.TabIndex = 40;
            //
            // allegementpanel2
            //
            allegementpanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            allegementpanel2.Controls.Add(allegemnt_cotis_label30);
            allegementpanel2.Controls.Add(label29);
            allegementpanel2.Controls.Add(label27);
            allegementpanel2.Location = new System.Drawing.Point(639, 0);
            allegementpanel2.Name = "allegementpanel2";
            allegementpanel2.Size = new System.Drawing.Size(100, 55);
            allegementpanel2.TabIndex = 45;
            allegementpanel2.Visible = false;
            //
            // allegemnt_cotis_label30
            //
            allegemnt_cotis_label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            allegemnt_cotis_label30.Location = new System.Drawing.Point(0, 33);
            allegemnt_cotis_label30.Margin = new System.Windows.Forms.Padding(0);
            allegemnt_cotis_label30.Name = "allegemnt_cotis_label30";
            allegemnt_cotis_label30.Size = new System.Drawing.Size(100, 22);
            allegemnt_cotis_label30.TabIndex = 42;
            allegemnt_cotis_label30.Text = "0.00";
            allegemnt_cotis_label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label29
            //
            label29.Dock = System.Windows.Forms.DockStyle.Top;
            label29.Location = new System.Drawing.Point(0, 16);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(98, 16);
            label29.TabIndex = 41;
            label29.Text = "cotisations";
            label29.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label27
            //
            label27.Dock = System.Windows.Forms.DockStyle.Top;
            label27.Location = new System.Drawing.Point(0, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(98, 16);
            label27.TabIndex = 40;
            label27.Text = "Allègement de";
            label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // cum_net_label
            //
            cum_net_label.Location = new System.Drawing.Point(531, 2);
            cum_net_label.Name = "cum_net_label";
            cum_net_label.Size = new System.Drawing.Size(98, 16);
            cum_net_label.TabIndex = 44;
            cum_net_label.Text = "0.00";
            //
            // cum_brut_label
            //
            cum_brut_label.Location = new System.Drawing.Point(339, 2);
            cum_brut_label.Name = "cum_brut_label";
            cum_brut_label.Size = new System.Drawing.Size(98, 16);
            cum_brut_label.TabIndex = 43;
            cum_brut_label.Text = "0.00";
            //
            // cum_heures_label
            //
            cum_heures_label.Location = new System.Drawing.Point(118, 2);
            cum_heures_label.Name = "cum_heures_label";
            cum_heures_label.Size = new System.Drawing.Size(98, 16);
            cum_heures_label.TabIndex = 42;
            cum_heures_label.Text = "0.00";
            //
            // label7
            //
            label7.Location = new System.Drawing.Point(456, 2);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(83, 16);
            label7.TabIndex = 41;
            label7.Text = "Cumul Net :";
            //
            // label6
            //
            label6.Location = new System.Drawing.Point(264, 2);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(83, 16);
            label6.TabIndex = 40;
            label6.Text = "Cumul Brut :";
            //
            // label2
            //
            label2.Location = new System.Drawing.Point(3, 2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(125, 16);
            label2.TabIndex = 39;
            label2.Text = "Cumul Heures :";
            //
            // label25
            //
            label25.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label25.Location = new System.Drawing.Point(3, 259);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(667, 16);
            label25.TabIndex = 39;
            label25.Text = "Toute information sur le bulletin de paie sur www.service-public.fr";
            //
            // conserv_label16
            //
            conserv_label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            conserv_label16.Location = new System.Drawing.Point(3, 275);
            conserv_label16.Name = "conserv_label16";
            conserv_label16.Size = new System.Drawing.Size(725, 16);
            conserv_label16.TabIndex = 38;
            conserv_label16.Text = "Dans votre intérêt et pour faire valoir vos droits, ce bulletin de paie doit être conservé sans limitation de durée.";
            //
            // panel_bonus_csg
            //
            panel_bonus_csg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_bonus_csg.Dock = System.Windows.Forms.DockStyle.Top;
            panel_bonus_csg.Location = new System.Drawing.Point(0, 146);
            panel_bonus_csg.Name = "panel_bonus_csg";
            panel_bonus_csg.Size = new System.Drawing.Size(739, 12);
            panel_bonus_csg.TabIndex = 48;
            //
            // panel_total_charges
            //
            panel_total_charges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_total_charges.Controls.Add(tot_charges_emp_label26);
            panel_total_charges.Controls.Add(tot_charges_sal_label);
            panel_total_charges.Controls.Add(tot_charges_lib_label25);
            panel_total_charges.Dock = System.Windows.Forms.DockStyle.Top;
            panel_total_charges.Location = new System.Drawing.Point(0, 126);
            panel_total_charges.Margin = new System.Windows.Forms.Padding(0);
            panel_total_charges.Name = "panel_total_charges";
            panel_total_charges.Size = new System.Drawing.Size(739, 20);
            panel_total_charges.TabIndex = 47;
            //
            // tot_charges_emp_label26
            //
            tot_charges_emp_label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tot_charges_emp_label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_emp_label26.Location = new System.Drawing.Point(609, 0);
            tot_charges_emp_label26.Name = "tot_charges_emp_label26";
            tot_charges_emp_label26.Size = new System.Drawing.Size(130, 20);
            tot_charges_emp_label26.TabIndex = 47;
            tot_charges_emp_label26.Text = "0.00";
            tot_charges_emp_label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tot_charges_sal_label
            //
            tot_charges_sal_label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tot_charges_sal_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_sal_label.Location = new System.Drawing.Point(479, 0);
            tot_charges_sal_label.Name = "tot_charges_sal_label";
            tot_charges_sal_label.Size = new System.Drawing.Size(130, 20);
            tot_charges_sal_label.TabIndex = 32;
            tot_charges_sal_label.Text = "0.00";
            tot_charges_sal_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tot_charges_lib_label25
            //
            tot_charges_lib_label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tot_charges_lib_label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_charges_lib_label25.Location = new System.Drawing.Point(0, 0);
            tot_charges_lib_label25.Name = "tot_charges_lib_label25";
            tot_charges_lib_label25.Size = new System.Drawing.Size(479, 20);
            tot_charges_lib_label25.TabIndex = 28;
            tot_charges_lib_label25.Text = "TOTAL DES COTISATIONS ET CONTRIBUTIONS";
            tot_charges_lib_label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // panel_detail_charges
            //
            panel_detail_charges.Controls.Add(mt_emp_panel);
            panel_detail_charges.Controls.Add(to_emp_panel);
            panel_detail_charges.Controls.Add(mt_sal_panel);
            panel_detail_charges.Controls.Add(to_sal_panel);
            panel_detail_charges.Controls.Add(base_panel);
            panel_detail_charges.Controls.Add(libelle_panel);
            panel_detail_charges.Controls.Add(panel_charges_entete);
            panel_detail_charges.Dock = System.Windows.Forms.DockStyle.Top;
            panel_detail_charges.Location = new System.Drawing.Point(0, 68);
            panel_detail_charges.Name = "panel_detail_charges";
            panel_detail_charges.Size = new System.Drawing.Size(739, 58);
            panel_detail_charges.TabIndex = 48;
            //
            // mt_emp_panel
            //
            mt_emp_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mt_emp_panel.Dock = System.Windows.Forms.DockStyle.Left;
            mt_emp_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_emp_panel.Location = new System.Drawing.Point(669, 40);
            mt_emp_panel.Name = "mt_emp_panel";
            mt_emp_panel.Size = new System.Drawing.Size(70, 18);
            mt_emp_panel.TabIndex = 26;
            //
            // to_emp_panel
            //
            to_emp_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            to_emp_panel.Dock = System.Windows.Forms.DockStyle.Left;
            to_emp_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_emp_panel.Location = new System.Drawing.Point(609, 40);
            to_emp_panel.Name = "to_emp_panel";
            to_emp_panel.Size = new System.Drawing.Size(60, 18);
            to_emp_panel.TabIndex = 25;
            //
            // mt_sal_panel
            //
            mt_sal_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            mt_sal_panel.Dock = System.Windows.Forms.DockStyle.Left;
            mt_sal_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            mt_sal_panel.Location = new System.Drawing.Point(539, 40);
            mt_sal_panel.Name = "mt_sal_panel";
            mt_sal_panel.Size = new System.Drawing.Size(70, 18);
            mt_sal_panel.TabIndex = 28;
            //
            // to_sal_panel
            //
            to_sal_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            to_sal_panel.Dock = System.Windows.Forms.DockStyle.Left;
            to_sal_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            to_sal_panel.Location = new System.Drawing.Point(479, 40);
            to_sal_panel.Name = "to_sal_panel";
            to_sal_panel.Size = new System.Drawing.Size(60, 18);
            to_sal_panel.TabIndex = 27;
            //
            // base_panel
            //
            base_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            base_panel.Dock = System.Windows.Forms.DockStyle.Left;
            base_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base_panel.Location = new System.Drawing.Point(409, 40);
            base_panel.Name = "base_panel";
            base_panel.Size = new System.Drawing.Size(70, 18);
            base_panel.TabIndex = 24;
            //
            // libelle_panel
            //
            libelle_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            libelle_panel.Dock = System.Windows.Forms.DockStyle.Left;
            libelle_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            libelle_panel.Location = new System.Drawing.Point(0, 40);
            libelle_panel.Name = "libelle_panel";
            libelle_panel.Size = new System.Drawing.Size(409, 18);
            libelle_panel.TabIndex = 23;
            //
            // panel_charges_entete
            //
            panel_charges_entete.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel_charges_entete.Controls.Add(panelSal);
            panel_charges_entete.Controls.Add(panelEmp);
            panel_charges_entete.Controls.Add(label17);
            panel_charges_entete.Controls.Add(label16);
            panel_charges_entete.Dock = System.Windows.Forms.DockStyle.Top;
            panel_charges_entete.Location = new System.Drawing.Point(0, 0);
            panel_charges_entete.Name = "panel_charges_entete";
            panel_charges_entete.Size = new System.Drawing.Size(739, 40);
            panel_charges_entete.TabIndex = 2;
            //
            // panelSal
            //
            panelSal.Controls.Add(label23);
            panelSal.Controls.Add(label24);
            panelSal.Controls.Add(label19);
            panelSal.Dock = System.Windows.Forms.DockStyle.Left;
            panelSal.Location = new System.Drawing.Point(609, 0);
            panelSal.Margin = new System.Windows.Forms.Padding(0);
            panelSal.Name = "panelSal";
            panelSal.Size = new System.Drawing.Size(130, 40);
            panelSal.TabIndex = 19;
            //
            // label23
            //
            label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label23.Dock = System.Windows.Forms.DockStyle.Fill;
            label23.Location = new System.Drawing.Point(60, 22);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(70, 18);
            label23.TabIndex = 22;
            label23.Text = "Montant";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label24
            //
            label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label24.Dock = System.Windows.Forms.DockStyle.Left;
            label24.Location = new System.Drawing.Point(0, 22);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(60, 18);
            label24.TabIndex = 21;
            label24.Text = "Taux";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label19
            //
            label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label19.Dock = System.Windows.Forms.DockStyle.Top;
            label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(0, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(130, 22);
            label19.TabIndex = 19;
            label19.Text = "Employeur";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panelEmp
            //
            panelEmp.Controls.Add(label22);
            panelEmp.Controls.Add(label21);
            panelEmp.Controls.Add(label18);
            panelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            panelEmp.Location = new System.Drawing.Point(479, 0);
            panelEmp.Margin = new System.Windows.Forms.Padding(0);
            panelEmp.Name = "panelEmp";
            panelEmp.Size = new System.Drawing.Size(130, 40);
            panelEmp.TabIndex = 18;
            //
            // label22
            //
            label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label22.Dock = System.Windows.Forms.DockStyle.Fill;
            label22.Location = new System.Drawing.Point(60, 22);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(70, 18);
            label22.TabIndex = 20;
            label22.Text = "Retenue";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label21
            //
            label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label21.Dock = System.Windows.Forms.DockStyle.Left;
            label21.Location = new System.Drawing.Point(0, 22);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(60, 18);
            label21.TabIndex = 19;
            label21.Text = "Taux";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label18
            //
            label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label18.Dock = System.Windows.Forms.DockStyle.Top;
            label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(0, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(130, 22);
            label18.TabIndex = 18;
            label18.Text = "Salarié";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label17
            //
            label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label17.Dock = System.Windows.Forms.DockStyle.Left;
            label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(409, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(70, 40);
            label17.TabIndex = 17;
            label17.Text = "Base";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // label16
            //
            label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label16.Dock = System.Windows.Forms.DockStyle.Left;
            label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(0, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(409, 40);
            label16.TabIndex = 16;
            label16.Text = "Cotisations et contributions sociales";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // non_ded_panel
            //
            non_ded_panel.BackColor = System.Drawing.Color.White;
            non_ded_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            non_ded_panel.Controls.Add(indem_apayer_panel);
            non_ded_panel.Controls.Add(lib_nonded_panel);
            non_ded_panel.Dock = System.Windows.Forms.DockStyle.Top;
            non_ded_panel.Location = new System.Drawing.Point(0, 158);
            non_ded_panel.Name = "non_ded_panel";
            non_ded_panel.Size = new System.Drawing.Size(739, 0);
            non_ded_panel.TabIndex = 2;
            //
            // lib_nonded_panel
            //
            lib_nonded_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lib_nonded_panel.BackColor = System.Drawing.Color.White;
            lib_nonded_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lib_nonded_panel.Location = new System.Drawing.Point(0, 0);
            lib_nonded_panel.Name = "lib_nonded_panel";
            lib_nonded_panel.Size = new System.Drawing.Size(578, 2);
            lib_nonded_panel.TabIndex = 25;
            //
            // elems_panel
            //
            elems_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            elems_panel.Controls.Add(label48);
            elems_panel.Controls.Add(brut_label);
            elems_panel.Controls.Add(tot_heures_trav_label);
            elems_panel.Controls.Add(heures_base_label);
            elems_panel.Controls.Add(elem_apayer_panel2);
            elems_panel.Dock = System.Windows.Forms.DockStyle.Top;
            elems_panel.Location = new System.Drawing.Point(0, 0);
            elems_panel.Name = "elems_panel";
            elems_panel.Size = new System.Drawing.Size(739, 68);
            elems_panel.TabIndex = 0;
            //
            // label48
            //
            label48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label48.Location = new System.Drawing.Point(0, 0);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(649, 24);
            label48.TabIndex = 38;
            label48.Text = "LIBELLE";
            label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // brut_label
            //
            brut_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            brut_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            brut_label.Location = new System.Drawing.Point(476, 44);
            brut_label.Name = "brut_label";
            brut_label.Size = new System.Drawing.Size(169, 19);
            brut_label.TabIndex = 13;
            brut_label.Text = "SALAIRE BRUT ";
            brut_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tot_heures_trav_label
            //
            tot_heures_trav_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tot_heures_trav_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_heures_trav_label.Location = new System.Drawing.Point(4, 44);
            tot_heures_trav_label.Name = "tot_heures_trav_label";
            tot_heures_trav_label.Size = new System.Drawing.Size(444, 19);
            tot_heures_trav_label.TabIndex = 12;
            tot_heures_trav_label.Text = "151.67 Heures travailées";
            tot_heures_trav_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // heures_base_label
            //
            heures_base_label.Location = new System.Drawing.Point(4, 28);
            heures_base_label.Name = "heures_base_label";
            heures_base_label.Size = new System.Drawing.Size(612, 14);
            heures_base_label.TabIndex = 10;
            heures_base_label.Text = "SALAIRE DE BASE POUR 151.67 Heures";
            heures_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // elem_apayer_panel2
            //
            elem_apayer_panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            elem_apayer_panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            elem_apayer_panel2.Controls.Add(trait_elem_paye_panel);
            elem_apayer_panel2.Controls.Add(apayer_base_label);
            elem_apayer_panel2.Controls.Add(tot_brut_label);
            elem_apayer_panel2.Controls.Add(label20);
            elem_apayer_panel2.Location = new System.Drawing.Point(649, 0);
            elem_apayer_panel2.Name = "elem_apayer_panel2";
            elem_apayer_panel2.Size = new System.Drawing.Size(90, 68);
            elem_apayer_panel2.TabIndex = 37;
            //
            // trait_elem_paye_panel
            //
            trait_elem_paye_panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            trait_elem_paye_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            trait_elem_paye_panel.Location = new System.Drawing.Point(16, 42);
            trait_elem_paye_panel.Name = "trait_elem_paye_panel";
            trait_elem_paye_panel.Size = new System.Drawing.Size(79, 0);
            trait_elem_paye_panel.TabIndex = 16;
            //
            // apayer_base_label
            //
            apayer_base_label.Location = new System.Drawing.Point(15, 27);
            apayer_base_label.Name = "apayer_base_label";
            apayer_base_label.Size = new System.Drawing.Size(70, 14);
            apayer_base_label.TabIndex = 11;
            apayer_base_label.Text = "1280.09";
            apayer_base_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tot_brut_label
            //
            tot_brut_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tot_brut_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_brut_label.Location = new System.Drawing.Point(1, 43);
            tot_brut_label.Name = "tot_brut_label";
            tot_brut_label.Size = new System.Drawing.Size(85, 19);
            tot_brut_label.TabIndex = 14;
            tot_brut_label.Text = "31280.09 ";
            tot_brut_label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label20
            //
            label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(0, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(90, 24);
            label20.TabIndex = 19;
            label20.Text = "A PAYER";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // toolStrip1
            //
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { imprim_toolStripButton1, mail_toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 2);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(165, 26);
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
            imprim_toolStripButton1.Click += new System.EventHandler(Imprim_toolStripButton1_Click);
            //
            // mail_toolStripButton1
            //
            mail_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("mail_toolStripButton1.Image");
            mail_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            mail_toolStripButton1.Name = "mail_toolStripButton1";
            mail_toolStripButton1.Size = new System.Drawing.Size(57, 23);
            mail_toolStripButton1.Text = "Mail";
            mail_toolStripButton1.Click += new System.EventHandler(Mail_toolStripButton1_Click);
            //
            // printDialog1
            //
            printDialog1.UseEXDialog = true;
            //
            // panel7
            //
            panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel7.Controls.Add(tot_verse_emp_label30);
            panel7.Controls.Add(label28);
            panel7.Location = new System.Drawing.Point(0, 159);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(739, 20);
            panel7.TabIndex = 53;
            //
            // tot_verse_emp_label30
            //
            tot_verse_emp_label30.BackColor = System.Drawing.SystemColors.ButtonFace;
            tot_verse_emp_label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tot_verse_emp_label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tot_verse_emp_label30.Location = new System.Drawing.Point(409, 0);
            tot_verse_emp_label30.Name = "tot_verse_emp_label30";
            tot_verse_emp_label30.Size = new System.Drawing.Size(330, 20);
            tot_verse_emp_label30.TabIndex = 44;
            tot_verse_emp_label30.Text = "0.00";
            tot_verse_emp_label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // label28
            //
            label28.BackColor = System.Drawing.SystemColors.ButtonFace;
            label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label28.Location = new System.Drawing.Point(0, 0);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(409, 20);
            label28.TabIndex = 6;
            label28.Text = "TOTAL VERSE PAR L'EMPLOYEUR       (EN EUROS)";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Form_bulletin_paie_2022
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            AutoScroll = true;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(789, 668);
            Controls.Add(toolStrip1);
            Controls.Add(fond_panel);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximumSize = new System.Drawing.Size(805, 3000);
            Name = "Form_bulletin_paie_2022";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "BULLETIN DE SALAIRE";
            fond_panel.ResumeLayout(false);
            date_paie_panel1.ResumeLayout(false);
            infos_emploi_panel.ResumeLayout(false);
            salarie_panel.ResumeLayout(false);
            infos_cgss_panel.ResumeLayout(false);
            tableau_panel.ResumeLayout(false);
            conges_panel.ResumeLayout(false);
            panel_impot.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel_evo_remun_suppr_cotis.ResumeLayout(false);
            panel_conges.ResumeLayout(false);
            net_panel.ResumeLayout(false);
            net_panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            allegementpanel2.ResumeLayout(false);
            panel_total_charges.ResumeLayout(false);
            panel_detail_charges.ResumeLayout(false);
            panel_charges_entete.ResumeLayout(false);
            panelSal.ResumeLayout(false);
            panelEmp.ResumeLayout(false);
            non_ded_panel.ResumeLayout(false);
            elems_panel.ResumeLayout(false);
            elem_apayer_panel2.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel7.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
