#pragma warning disable CS1591

namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_cotisations
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_cotisations));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.urssaf_groupBox = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.compl_mal_pp_numericBox1 = new BraleZo.ComptaPaye.NumericBox();
            this.label71 = new System.Windows.Forms.Label();
            this.peniPlusFacnumericBox1 = new BraleZo.ComptaPaye.NumericBox();
            this.syndicat_numericBox3 = new BraleZo.ComptaPaye.NumericBox();
            this.af_cplt_numericBox1 = new BraleZo.ComptaPaye.NumericBox();
            this.penib1FacnumericBox3 = new BraleZo.ComptaPaye.NumericBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.numericBox2 = new BraleZo.ComptaPaye.NumericBox();
            this.forf_soc_bis_numericBox1 = new BraleZo.ComptaPaye.NumericBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.forf_soc_numericBox1 = new BraleZo.ComptaPaye.NumericBox();
            this.penUnivnumericBox4 = new BraleZo.ComptaPaye.NumericBox();
            this.label61 = new System.Windows.Forms.Label();
            this.numericBox26 = new BraleZo.ComptaPaye.NumericBox();
            this.label70 = new System.Windows.Forms.Label();
            this.prev_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.crds_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.csg_non_ded_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.numericBox22 = new BraleZo.ComptaPaye.NumericBox();
            this.csg_ded_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.numericBox20 = new BraleZo.ComptaPaye.NumericBox();
            this.fnal_20_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.transport_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.numericBox5 = new BraleZo.ComptaPaye.NumericBox();
            this.transport_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.fnal_20_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.mal_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.alloc_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.at_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.solidarite_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.mal_pp_numericbox = new BraleZo.ComptaPaye.NumericBox();
            this.vieil_plaf_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.vieil_deplaf_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.alloc_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.at_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.solidarite_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.fnal_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.fnal_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.vieil_deplaf_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.vieil_plaf_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label1 = new System.Windows.Forms.Label();
            this.unedic_groupBox = new System.Windows.Forms.GroupBox();
            this.numericBox27 = new BraleZo.ComptaPaye.NumericBox();
            this.ags_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.ass_chom_pp_numericBox29 = new BraleZo.ComptaPaye.NumericBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ass_chom_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label19 = new System.Windows.Forms.Label();
            this.arcco_groupBox = new System.Windows.Forms.GroupBox();
            this.plaf_gmp_mens_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.forf_gmp_mens_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.forfo_gmp_mens_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.prev_cadre_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.arrco_A_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agirc_C_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.cet_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agff_A_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.arrco_A_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.arrco_2_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agirc_B_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agirc_C_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.cet_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agff_A_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agff_B_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agff_B_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.apec_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.forf_an_apec_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.prev_cadre_pp_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.forf_an_apec_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.apec_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.agirc_B_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.arrco_2_po_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label33 = new System.Windows.Forms.Label();
            this.charges_groupBox = new System.Windows.Forms.GroupBox();
            this.formation_CDD_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label41 = new System.Windows.Forms.Label();
            this.taxe_sal_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label40 = new System.Windows.Forms.Label();
            this.construction_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label39 = new System.Windows.Forms.Label();
            this.formation_20_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label38 = new System.Windows.Forms.Label();
            this.formation_10_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label37 = new System.Windows.Forms.Label();
            this.formation_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label36 = new System.Windows.Forms.Label();
            this.contrib_app_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label35 = new System.Windows.Forms.Label();
            this.taxe_app_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.label34 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enregistre_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_taux_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.prec_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.suiv_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.urssaf_tabControl = new System.Windows.Forms.TabControl();
            this.urssaf_tabPage = new System.Windows.Forms.TabPage();
            this.base_csg_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.rappel_urssaf_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.jour_lim_urssaf_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.perio_urssaf_comboBox = new System.Windows.Forms.ComboBox();
            this.arrco_tabPage = new System.Windows.Forms.TabPage();
            this.tranche_C_ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tranche_B_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tranche_2_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.rappel_arrco_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.jour_lim_arrco_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label47 = new System.Windows.Forms.Label();
            this.perio_arrco_comboBox = new System.Windows.Forms.ComboBox();
            this.unedic_tabPage = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.rappel_unedic_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.jour_lim_unedic_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.perio_unedic_comboBox = new System.Windows.Forms.ComboBox();
            this.charges_tabPage = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rappel_taxe_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.jour_lim_taxe_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.perio_taxe_comboBox = new System.Windows.Forms.ComboBox();
            this.periode_label = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.nvelle_date_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nvelle_periode_panel = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.plaf_ss_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.smic_horaire_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.smic_mens_numericBox = new BraleZo.ComptaPaye.NumericBox();
            this.urssaf_groupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.unedic_groupBox.SuspendLayout();
            this.arcco_groupBox.SuspendLayout();
            this.charges_groupBox.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.urssaf_tabControl.SuspendLayout();
            this.urssaf_tabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_urssaf_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_urssaf_numericUpDown)).BeginInit();
            this.arrco_tabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_arrco_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_arrco_numericUpDown)).BeginInit();
            this.unedic_tabPage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_unedic_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_unedic_numericUpDown)).BeginInit();
            this.charges_tabPage.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_taxe_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_taxe_numericUpDown)).BeginInit();
            this.nvelle_periode_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // urssaf_groupBox
            // 
            this.urssaf_groupBox.Controls.Add(this.panel1);
            this.urssaf_groupBox.Location = new System.Drawing.Point(425, 14);
            this.urssaf_groupBox.Name = "urssaf_groupBox";
            this.urssaf_groupBox.Size = new System.Drawing.Size(529, 496);
            this.urssaf_groupBox.TabIndex = 0;
            this.urssaf_groupBox.TabStop = false;
            this.urssaf_groupBox.Text = "Tableau des Charges";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.compl_mal_pp_numericBox1);
            this.panel1.Controls.Add(this.label71);
            this.panel1.Controls.Add(this.peniPlusFacnumericBox1);
            this.panel1.Controls.Add(this.syndicat_numericBox3);
            this.panel1.Controls.Add(this.af_cplt_numericBox1);
            this.panel1.Controls.Add(this.penib1FacnumericBox3);
            this.panel1.Controls.Add(this.label67);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.label68);
            this.panel1.Controls.Add(this.numericBox2);
            this.panel1.Controls.Add(this.forf_soc_bis_numericBox1);
            this.panel1.Controls.Add(this.label69);
            this.panel1.Controls.Add(this.label65);
            this.panel1.Controls.Add(this.forf_soc_numericBox1);
            this.panel1.Controls.Add(this.penUnivnumericBox4);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Controls.Add(this.numericBox26);
            this.panel1.Controls.Add(this.label70);
            this.panel1.Controls.Add(this.prev_pp_numericBox);
            this.panel1.Controls.Add(this.crds_po_numericBox);
            this.panel1.Controls.Add(this.csg_non_ded_po_numericBox);
            this.panel1.Controls.Add(this.numericBox22);
            this.panel1.Controls.Add(this.csg_ded_po_numericBox);
            this.panel1.Controls.Add(this.numericBox20);
            this.panel1.Controls.Add(this.fnal_20_pp_numericBox);
            this.panel1.Controls.Add(this.transport_pp_numericBox);
            this.panel1.Controls.Add(this.numericBox5);
            this.panel1.Controls.Add(this.transport_po_numericBox);
            this.panel1.Controls.Add(this.fnal_20_po_numericBox);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.mal_po_numericBox);
            this.panel1.Controls.Add(this.alloc_po_numericBox);
            this.panel1.Controls.Add(this.at_po_numericBox);
            this.panel1.Controls.Add(this.solidarite_po_numericBox);
            this.panel1.Controls.Add(this.mal_pp_numericbox);
            this.panel1.Controls.Add(this.vieil_plaf_pp_numericBox);
            this.panel1.Controls.Add(this.vieil_deplaf_pp_numericBox);
            this.panel1.Controls.Add(this.alloc_pp_numericBox);
            this.panel1.Controls.Add(this.at_pp_numericBox);
            this.panel1.Controls.Add(this.solidarite_pp_numericBox);
            this.panel1.Controls.Add(this.fnal_pp_numericBox);
            this.panel1.Controls.Add(this.fnal_po_numericBox);
            this.panel1.Controls.Add(this.vieil_deplaf_po_numericBox);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.vieil_plaf_po_numericBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(6, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 470);
            this.panel1.TabIndex = 46;
            // 
            // compl_mal_pp_numericBox1
            // 
            this.compl_mal_pp_numericBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.compl_mal_pp_numericBox1.Location = new System.Drawing.Point(385, 618);
            this.compl_mal_pp_numericBox1.MaxLength = 5;
            this.compl_mal_pp_numericBox1.Multiline = true;
            this.compl_mal_pp_numericBox1.Name = "compl_mal_pp_numericBox1";
            this.compl_mal_pp_numericBox1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.compl_mal_pp_numericBox1.Size = new System.Drawing.Size(109, 28);
            this.compl_mal_pp_numericBox1.TabIndex = 91;
            this.compl_mal_pp_numericBox1.Text = "0.2";
            this.compl_mal_pp_numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label71.Location = new System.Drawing.Point(3, 618);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(292, 28);
            this.label71.TabIndex = 90;
            this.label71.Text = "Complément maladie PP";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // peniPlusFacnumericBox1
            // 
            this.peniPlusFacnumericBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.peniPlusFacnumericBox1.Location = new System.Drawing.Point(385, 590);
            this.peniPlusFacnumericBox1.MaxLength = 5;
            this.peniPlusFacnumericBox1.Multiline = true;
            this.peniPlusFacnumericBox1.Name = "peniPlusFacnumericBox1";
            this.peniPlusFacnumericBox1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.peniPlusFacnumericBox1.Size = new System.Drawing.Size(109, 28);
            this.peniPlusFacnumericBox1.TabIndex = 89;
            this.peniPlusFacnumericBox1.Text = "0.2";
            this.peniPlusFacnumericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.peniPlusFacnumericBox1.TextChanged += new System.EventHandler(this.NumericBox1_TextChanged);
            // 
            // syndicat_numericBox3
            // 
            this.syndicat_numericBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.syndicat_numericBox3.Location = new System.Drawing.Point(385, 506);
            this.syndicat_numericBox3.MaxLength = 5;
            this.syndicat_numericBox3.Multiline = true;
            this.syndicat_numericBox3.Name = "syndicat_numericBox3";
            this.syndicat_numericBox3.Size = new System.Drawing.Size(109, 28);
            this.syndicat_numericBox3.TabIndex = 83;
            this.syndicat_numericBox3.Text = "0.016";
            this.syndicat_numericBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // af_cplt_numericBox1
            // 
            this.af_cplt_numericBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.af_cplt_numericBox1.Location = new System.Drawing.Point(385, 478);
            this.af_cplt_numericBox1.MaxLength = 5;
            this.af_cplt_numericBox1.Multiline = true;
            this.af_cplt_numericBox1.Name = "af_cplt_numericBox1";
            this.af_cplt_numericBox1.Size = new System.Drawing.Size(109, 28);
            this.af_cplt_numericBox1.TabIndex = 82;
            this.af_cplt_numericBox1.Text = "1.80";
            this.af_cplt_numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // penib1FacnumericBox3
            // 
            this.penib1FacnumericBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.penib1FacnumericBox3.Location = new System.Drawing.Point(385, 562);
            this.penib1FacnumericBox3.MaxLength = 5;
            this.penib1FacnumericBox3.Multiline = true;
            this.penib1FacnumericBox3.Name = "penib1FacnumericBox3";
            this.penib1FacnumericBox3.Size = new System.Drawing.Size(109, 28);
            this.penib1FacnumericBox3.TabIndex = 88;
            this.penib1FacnumericBox3.Text = "0.1";
            this.penib1FacnumericBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.Location = new System.Drawing.Point(3, 506);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(292, 28);
            this.label67.TabIndex = 81;
            this.label67.Text = "Fond financement syndicat";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label66
            // 
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label66.Location = new System.Drawing.Point(3, 478);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(292, 28);
            this.label66.TabIndex = 80;
            this.label66.Text = "Complément AF";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Location = new System.Drawing.Point(3, 590);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(292, 28);
            this.label68.TabIndex = 87;
            this.label68.Text = "Pénibilité expo. plusieurs facteurs";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericBox2
            // 
            this.numericBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox2.Location = new System.Drawing.Point(385, 422);
            this.numericBox2.MaxLength = 5;
            this.numericBox2.Multiline = true;
            this.numericBox2.Name = "numericBox2";
            this.numericBox2.Size = new System.Drawing.Size(109, 28);
            this.numericBox2.TabIndex = 77;
            this.numericBox2.Text = "8";
            this.numericBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox2.Visible = false;
            // 
            // forf_soc_bis_numericBox1
            // 
            this.forf_soc_bis_numericBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forf_soc_bis_numericBox1.Location = new System.Drawing.Point(385, 450);
            this.forf_soc_bis_numericBox1.MaxLength = 5;
            this.forf_soc_bis_numericBox1.Multiline = true;
            this.forf_soc_bis_numericBox1.Name = "forf_soc_bis_numericBox1";
            this.forf_soc_bis_numericBox1.Size = new System.Drawing.Size(109, 28);
            this.forf_soc_bis_numericBox1.TabIndex = 79;
            this.forf_soc_bis_numericBox1.Text = "20";
            this.forf_soc_bis_numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label69
            // 
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label69.Location = new System.Drawing.Point(3, 562);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(292, 28);
            this.label69.TabIndex = 86;
            this.label69.Text = "Pénibilité expo 1 facteur";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label65.Location = new System.Drawing.Point(3, 450);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(292, 28);
            this.label65.TabIndex = 78;
            this.label65.Text = "Forfait social bis ( bonus excep)";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // forf_soc_numericBox1
            // 
            this.forf_soc_numericBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forf_soc_numericBox1.Location = new System.Drawing.Point(385, 422);
            this.forf_soc_numericBox1.MaxLength = 5;
            this.forf_soc_numericBox1.Multiline = true;
            this.forf_soc_numericBox1.Name = "forf_soc_numericBox1";
            this.forf_soc_numericBox1.Size = new System.Drawing.Size(109, 28);
            this.forf_soc_numericBox1.TabIndex = 76;
            this.forf_soc_numericBox1.Text = "8";
            this.forf_soc_numericBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // penUnivnumericBox4
            // 
            this.penUnivnumericBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.penUnivnumericBox4.Location = new System.Drawing.Point(385, 534);
            this.penUnivnumericBox4.MaxLength = 5;
            this.penUnivnumericBox4.Multiline = true;
            this.penUnivnumericBox4.Name = "penUnivnumericBox4";
            this.penUnivnumericBox4.Size = new System.Drawing.Size(109, 28);
            this.penUnivnumericBox4.TabIndex = 85;
            this.penUnivnumericBox4.Text = "0";
            this.penUnivnumericBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label61
            // 
            this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label61.Location = new System.Drawing.Point(3, 422);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(292, 28);
            this.label61.TabIndex = 75;
            this.label61.Text = "Forfait social (prevoyance >=11)";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericBox26
            // 
            this.numericBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox26.Location = new System.Drawing.Point(295, 372);
            this.numericBox26.MaxLength = 5;
            this.numericBox26.Multiline = true;
            this.numericBox26.Name = "numericBox26";
            this.numericBox26.Size = new System.Drawing.Size(88, 50);
            this.numericBox26.TabIndex = 74;
            this.numericBox26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox26.Visible = false;
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label70.Location = new System.Drawing.Point(3, 534);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(292, 28);
            this.label70.TabIndex = 84;
            this.label70.Text = "Pénibilité universelle";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prev_pp_numericBox
            // 
            this.prev_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prev_pp_numericBox.Location = new System.Drawing.Point(385, 372);
            this.prev_pp_numericBox.MaxLength = 5;
            this.prev_pp_numericBox.Multiline = true;
            this.prev_pp_numericBox.Name = "prev_pp_numericBox";
            this.prev_pp_numericBox.Size = new System.Drawing.Size(109, 50);
            this.prev_pp_numericBox.TabIndex = 73;
            this.prev_pp_numericBox.Text = "0";
            this.prev_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // crds_po_numericBox
            // 
            this.crds_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crds_po_numericBox.Location = new System.Drawing.Point(295, 344);
            this.crds_po_numericBox.MaxLength = 5;
            this.crds_po_numericBox.Multiline = true;
            this.crds_po_numericBox.Name = "crds_po_numericBox";
            this.crds_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.crds_po_numericBox.TabIndex = 72;
            this.crds_po_numericBox.Text = "0.50";
            this.crds_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // csg_non_ded_po_numericBox
            // 
            this.csg_non_ded_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.csg_non_ded_po_numericBox.Location = new System.Drawing.Point(295, 316);
            this.csg_non_ded_po_numericBox.MaxLength = 5;
            this.csg_non_ded_po_numericBox.Multiline = true;
            this.csg_non_ded_po_numericBox.Name = "csg_non_ded_po_numericBox";
            this.csg_non_ded_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.csg_non_ded_po_numericBox.TabIndex = 71;
            this.csg_non_ded_po_numericBox.Text = "2.40";
            this.csg_non_ded_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericBox22
            // 
            this.numericBox22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox22.Location = new System.Drawing.Point(385, 316);
            this.numericBox22.MaxLength = 5;
            this.numericBox22.Multiline = true;
            this.numericBox22.Name = "numericBox22";
            this.numericBox22.Size = new System.Drawing.Size(109, 28);
            this.numericBox22.TabIndex = 70;
            this.numericBox22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox22.Visible = false;
            // 
            // csg_ded_po_numericBox
            // 
            this.csg_ded_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.csg_ded_po_numericBox.Location = new System.Drawing.Point(295, 288);
            this.csg_ded_po_numericBox.MaxLength = 5;
            this.csg_ded_po_numericBox.Multiline = true;
            this.csg_ded_po_numericBox.Name = "csg_ded_po_numericBox";
            this.csg_ded_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.csg_ded_po_numericBox.TabIndex = 69;
            this.csg_ded_po_numericBox.Text = "5.10";
            this.csg_ded_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericBox20
            // 
            this.numericBox20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox20.Location = new System.Drawing.Point(385, 344);
            this.numericBox20.MaxLength = 5;
            this.numericBox20.Multiline = true;
            this.numericBox20.Name = "numericBox20";
            this.numericBox20.Size = new System.Drawing.Size(109, 28);
            this.numericBox20.TabIndex = 68;
            this.numericBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox20.Visible = false;
            // 
            // fnal_20_pp_numericBox
            // 
            this.fnal_20_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fnal_20_pp_numericBox.Location = new System.Drawing.Point(385, 232);
            this.fnal_20_pp_numericBox.MaxLength = 5;
            this.fnal_20_pp_numericBox.Multiline = true;
            this.fnal_20_pp_numericBox.Name = "fnal_20_pp_numericBox";
            this.fnal_20_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.fnal_20_pp_numericBox.TabIndex = 67;
            this.fnal_20_pp_numericBox.Text = "0.5";
            this.fnal_20_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // transport_pp_numericBox
            // 
            this.transport_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.transport_pp_numericBox.Location = new System.Drawing.Point(385, 260);
            this.transport_pp_numericBox.MaxLength = 5;
            this.transport_pp_numericBox.Multiline = true;
            this.transport_pp_numericBox.Name = "transport_pp_numericBox";
            this.transport_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.transport_pp_numericBox.TabIndex = 66;
            this.transport_pp_numericBox.Text = "1.8";
            this.transport_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numericBox5
            // 
            this.numericBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox5.Location = new System.Drawing.Point(385, 288);
            this.numericBox5.MaxLength = 5;
            this.numericBox5.Multiline = true;
            this.numericBox5.Name = "numericBox5";
            this.numericBox5.Size = new System.Drawing.Size(109, 28);
            this.numericBox5.TabIndex = 65;
            this.numericBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox5.Visible = false;
            // 
            // transport_po_numericBox
            // 
            this.transport_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.transport_po_numericBox.Location = new System.Drawing.Point(295, 260);
            this.transport_po_numericBox.MaxLength = 5;
            this.transport_po_numericBox.Multiline = true;
            this.transport_po_numericBox.Name = "transport_po_numericBox";
            this.transport_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.transport_po_numericBox.TabIndex = 64;
            this.transport_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.transport_po_numericBox.Visible = false;
            // 
            // fnal_20_po_numericBox
            // 
            this.fnal_20_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fnal_20_po_numericBox.Location = new System.Drawing.Point(295, 232);
            this.fnal_20_po_numericBox.MaxLength = 5;
            this.fnal_20_po_numericBox.Multiline = true;
            this.fnal_20_po_numericBox.Name = "fnal_20_po_numericBox";
            this.fnal_20_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.fnal_20_po_numericBox.TabIndex = 63;
            this.fnal_20_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fnal_20_po_numericBox.Visible = false;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(3, 372);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(292, 50);
            this.label13.TabIndex = 62;
            this.label13.Text = "Contribution patronale de prévoyance (>= 9 sal)";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(3, 232);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(292, 28);
            this.label12.TabIndex = 61;
            this.label12.Text = "fnal (> 20 salariés)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Location = new System.Drawing.Point(3, 260);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(292, 28);
            this.label11.TabIndex = 60;
            this.label11.Text = "Transport (>= 11 salariés)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(3, 288);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(292, 28);
            this.label10.TabIndex = 59;
            this.label10.Text = "CSG déductible";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(3, 316);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(292, 28);
            this.label9.TabIndex = 58;
            this.label9.Text = "CSG non déductible";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(3, 344);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(292, 28);
            this.label8.TabIndex = 57;
            this.label8.Text = "CRDS";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mal_po_numericBox
            // 
            this.mal_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mal_po_numericBox.Location = new System.Drawing.Point(295, 36);
            this.mal_po_numericBox.MaxLength = 5;
            this.mal_po_numericBox.Multiline = true;
            this.mal_po_numericBox.Name = "mal_po_numericBox";
            this.mal_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.mal_po_numericBox.TabIndex = 56;
            this.mal_po_numericBox.Text = "0.75";
            this.mal_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // alloc_po_numericBox
            // 
            this.alloc_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alloc_po_numericBox.Location = new System.Drawing.Point(295, 120);
            this.alloc_po_numericBox.MaxLength = 5;
            this.alloc_po_numericBox.Multiline = true;
            this.alloc_po_numericBox.Name = "alloc_po_numericBox";
            this.alloc_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.alloc_po_numericBox.TabIndex = 55;
            this.alloc_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alloc_po_numericBox.Visible = false;
            // 
            // at_po_numericBox
            // 
            this.at_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.at_po_numericBox.Location = new System.Drawing.Point(295, 148);
            this.at_po_numericBox.MaxLength = 5;
            this.at_po_numericBox.Multiline = true;
            this.at_po_numericBox.Name = "at_po_numericBox";
            this.at_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.at_po_numericBox.TabIndex = 54;
            this.at_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.at_po_numericBox.Visible = false;
            // 
            // solidarite_po_numericBox
            // 
            this.solidarite_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.solidarite_po_numericBox.Location = new System.Drawing.Point(295, 176);
            this.solidarite_po_numericBox.MaxLength = 5;
            this.solidarite_po_numericBox.Multiline = true;
            this.solidarite_po_numericBox.Name = "solidarite_po_numericBox";
            this.solidarite_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.solidarite_po_numericBox.TabIndex = 53;
            this.solidarite_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.solidarite_po_numericBox.Visible = false;
            // 
            // mal_pp_numericbox
            // 
            this.mal_pp_numericbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mal_pp_numericbox.Location = new System.Drawing.Point(385, 36);
            this.mal_pp_numericbox.MaxLength = 5;
            this.mal_pp_numericbox.Multiline = true;
            this.mal_pp_numericbox.Name = "mal_pp_numericbox";
            this.mal_pp_numericbox.Size = new System.Drawing.Size(109, 28);
            this.mal_pp_numericbox.TabIndex = 52;
            this.mal_pp_numericbox.Text = "12.8";
            this.mal_pp_numericbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // vieil_plaf_pp_numericBox
            // 
            this.vieil_plaf_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vieil_plaf_pp_numericBox.Location = new System.Drawing.Point(385, 64);
            this.vieil_plaf_pp_numericBox.MaxLength = 5;
            this.vieil_plaf_pp_numericBox.Multiline = true;
            this.vieil_plaf_pp_numericBox.Name = "vieil_plaf_pp_numericBox";
            this.vieil_plaf_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.vieil_plaf_pp_numericBox.TabIndex = 51;
            this.vieil_plaf_pp_numericBox.Text = "8.50";
            this.vieil_plaf_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // vieil_deplaf_pp_numericBox
            // 
            this.vieil_deplaf_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vieil_deplaf_pp_numericBox.Location = new System.Drawing.Point(385, 92);
            this.vieil_deplaf_pp_numericBox.MaxLength = 5;
            this.vieil_deplaf_pp_numericBox.Multiline = true;
            this.vieil_deplaf_pp_numericBox.Name = "vieil_deplaf_pp_numericBox";
            this.vieil_deplaf_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.vieil_deplaf_pp_numericBox.TabIndex = 50;
            this.vieil_deplaf_pp_numericBox.Text = "1.80";
            this.vieil_deplaf_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // alloc_pp_numericBox
            // 
            this.alloc_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alloc_pp_numericBox.Location = new System.Drawing.Point(385, 120);
            this.alloc_pp_numericBox.MaxLength = 5;
            this.alloc_pp_numericBox.Multiline = true;
            this.alloc_pp_numericBox.Name = "alloc_pp_numericBox";
            this.alloc_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.alloc_pp_numericBox.TabIndex = 49;
            this.alloc_pp_numericBox.Text = "3.45";
            this.alloc_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // at_pp_numericBox
            // 
            this.at_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.at_pp_numericBox.Location = new System.Drawing.Point(385, 148);
            this.at_pp_numericBox.MaxLength = 5;
            this.at_pp_numericBox.Multiline = true;
            this.at_pp_numericBox.Name = "at_pp_numericBox";
            this.at_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.at_pp_numericBox.TabIndex = 48;
            this.at_pp_numericBox.Text = "2.57";
            this.at_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // solidarite_pp_numericBox
            // 
            this.solidarite_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.solidarite_pp_numericBox.Location = new System.Drawing.Point(385, 176);
            this.solidarite_pp_numericBox.MaxLength = 5;
            this.solidarite_pp_numericBox.Multiline = true;
            this.solidarite_pp_numericBox.Name = "solidarite_pp_numericBox";
            this.solidarite_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.solidarite_pp_numericBox.TabIndex = 47;
            this.solidarite_pp_numericBox.Text = "0.3";
            this.solidarite_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fnal_pp_numericBox
            // 
            this.fnal_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fnal_pp_numericBox.Location = new System.Drawing.Point(385, 204);
            this.fnal_pp_numericBox.MaxLength = 5;
            this.fnal_pp_numericBox.Multiline = true;
            this.fnal_pp_numericBox.Name = "fnal_pp_numericBox";
            this.fnal_pp_numericBox.Size = new System.Drawing.Size(109, 28);
            this.fnal_pp_numericBox.TabIndex = 46;
            this.fnal_pp_numericBox.Text = "0.1";
            this.fnal_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fnal_po_numericBox
            // 
            this.fnal_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fnal_po_numericBox.Location = new System.Drawing.Point(295, 204);
            this.fnal_po_numericBox.MaxLength = 5;
            this.fnal_po_numericBox.Multiline = true;
            this.fnal_po_numericBox.Name = "fnal_po_numericBox";
            this.fnal_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.fnal_po_numericBox.TabIndex = 45;
            this.fnal_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.fnal_po_numericBox.Visible = false;
            // 
            // vieil_deplaf_po_numericBox
            // 
            this.vieil_deplaf_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vieil_deplaf_po_numericBox.Location = new System.Drawing.Point(295, 92);
            this.vieil_deplaf_po_numericBox.MaxLength = 5;
            this.vieil_deplaf_po_numericBox.Multiline = true;
            this.vieil_deplaf_po_numericBox.Name = "vieil_deplaf_po_numericBox";
            this.vieil_deplaf_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.vieil_deplaf_po_numericBox.TabIndex = 44;
            this.vieil_deplaf_po_numericBox.Text = "0.30";
            this.vieil_deplaf_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(385, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 36);
            this.label15.TabIndex = 43;
            this.label15.Text = "Employeur";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(295, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 36);
            this.label14.TabIndex = 42;
            this.label14.Text = "Salarié";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(3, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(292, 28);
            this.label7.TabIndex = 41;
            this.label7.Text = "Cotisation logement fnal";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(3, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(292, 28);
            this.label6.TabIndex = 40;
            this.label6.Text = "Contribution solidarité autonomie";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(3, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(292, 28);
            this.label5.TabIndex = 39;
            this.label5.Text = "Accidents du travail";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(3, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(292, 28);
            this.label4.TabIndex = 38;
            this.label4.Text = "Allocations familiales";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(3, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(292, 28);
            this.label3.TabIndex = 37;
            this.label3.Text = "Vieillesse déplafonnée";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(3, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 28);
            this.label2.TabIndex = 36;
            this.label2.Text = "Vieillesse plafonnée";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vieil_plaf_po_numericBox
            // 
            this.vieil_plaf_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vieil_plaf_po_numericBox.Location = new System.Drawing.Point(295, 64);
            this.vieil_plaf_po_numericBox.MaxLength = 5;
            this.vieil_plaf_po_numericBox.Multiline = true;
            this.vieil_plaf_po_numericBox.Name = "vieil_plaf_po_numericBox";
            this.vieil_plaf_po_numericBox.Size = new System.Drawing.Size(88, 28);
            this.vieil_plaf_po_numericBox.TabIndex = 35;
            this.vieil_plaf_po_numericBox.Text = "6.85";
            this.vieil_plaf_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(3, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(292, 28);
            this.label1.TabIndex = 34;
            this.label1.Text = "Maladie, maternité, décés";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unedic_groupBox
            // 
            this.unedic_groupBox.Controls.Add(this.numericBox27);
            this.unedic_groupBox.Controls.Add(this.ags_pp_numericBox);
            this.unedic_groupBox.Controls.Add(this.ass_chom_pp_numericBox29);
            this.unedic_groupBox.Controls.Add(this.label16);
            this.unedic_groupBox.Controls.Add(this.label17);
            this.unedic_groupBox.Controls.Add(this.label18);
            this.unedic_groupBox.Controls.Add(this.ass_chom_po_numericBox);
            this.unedic_groupBox.Controls.Add(this.label19);
            this.unedic_groupBox.Location = new System.Drawing.Point(450, 63);
            this.unedic_groupBox.Name = "unedic_groupBox";
            this.unedic_groupBox.Size = new System.Drawing.Size(484, 172);
            this.unedic_groupBox.TabIndex = 2;
            this.unedic_groupBox.TabStop = false;
            this.unedic_groupBox.Text = "Tableau des Charges";
            // 
            // numericBox27
            // 
            this.numericBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericBox27.Location = new System.Drawing.Point(262, 58);
            this.numericBox27.MaxLength = 5;
            this.numericBox27.Multiline = true;
            this.numericBox27.Name = "numericBox27";
            this.numericBox27.Size = new System.Drawing.Size(106, 55);
            this.numericBox27.TabIndex = 41;
            this.numericBox27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericBox27.Visible = false;
            // 
            // ags_pp_numericBox
            // 
            this.ags_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ags_pp_numericBox.Location = new System.Drawing.Point(368, 58);
            this.ags_pp_numericBox.MaxLength = 5;
            this.ags_pp_numericBox.Multiline = true;
            this.ags_pp_numericBox.Name = "ags_pp_numericBox";
            this.ags_pp_numericBox.Size = new System.Drawing.Size(106, 55);
            this.ags_pp_numericBox.TabIndex = 40;
            this.ags_pp_numericBox.Text = "0.30";
            this.ags_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ass_chom_pp_numericBox29
            // 
            this.ass_chom_pp_numericBox29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ass_chom_pp_numericBox29.Location = new System.Drawing.Point(368, 113);
            this.ass_chom_pp_numericBox29.MaxLength = 5;
            this.ass_chom_pp_numericBox29.Multiline = true;
            this.ass_chom_pp_numericBox29.Name = "ass_chom_pp_numericBox29";
            this.ass_chom_pp_numericBox29.Size = new System.Drawing.Size(106, 35);
            this.ass_chom_pp_numericBox29.TabIndex = 39;
            this.ass_chom_pp_numericBox29.Text = "4.00";
            this.ass_chom_pp_numericBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(368, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 36);
            this.label16.TabIndex = 38;
            this.label16.Text = "Employeur";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(262, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(106, 36);
            this.label17.TabIndex = 37;
            this.label17.Text = "Salarié";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(14, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(248, 35);
            this.label18.TabIndex = 36;
            this.label18.Text = "Assurance chomage";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ass_chom_po_numericBox
            // 
            this.ass_chom_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ass_chom_po_numericBox.Location = new System.Drawing.Point(262, 113);
            this.ass_chom_po_numericBox.MaxLength = 5;
            this.ass_chom_po_numericBox.Multiline = true;
            this.ass_chom_po_numericBox.Name = "ass_chom_po_numericBox";
            this.ass_chom_po_numericBox.Size = new System.Drawing.Size(106, 35);
            this.ass_chom_po_numericBox.TabIndex = 35;
            this.ass_chom_po_numericBox.Text = "2.40";
            this.ass_chom_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(14, 58);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(248, 55);
            this.label19.TabIndex = 34;
            this.label19.Text = "Fond de garanti des salaires (AGS)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // arcco_groupBox
            // 
            this.arcco_groupBox.Controls.Add(this.plaf_gmp_mens_numericBox);
            this.arcco_groupBox.Controls.Add(this.forf_gmp_mens_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.forfo_gmp_mens_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.prev_cadre_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.arrco_A_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.agirc_C_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.cet_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.agff_A_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.arrco_A_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.arrco_2_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.agirc_B_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.agirc_C_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.cet_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.agff_A_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.agff_B_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.agff_B_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.apec_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.forf_an_apec_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.prev_cadre_pp_numericBox);
            this.arcco_groupBox.Controls.Add(this.forf_an_apec_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.apec_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.agirc_B_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.label20);
            this.arcco_groupBox.Controls.Add(this.label21);
            this.arcco_groupBox.Controls.Add(this.label22);
            this.arcco_groupBox.Controls.Add(this.label23);
            this.arcco_groupBox.Controls.Add(this.label24);
            this.arcco_groupBox.Controls.Add(this.label25);
            this.arcco_groupBox.Controls.Add(this.label26);
            this.arcco_groupBox.Controls.Add(this.label27);
            this.arcco_groupBox.Controls.Add(this.label28);
            this.arcco_groupBox.Controls.Add(this.label29);
            this.arcco_groupBox.Controls.Add(this.label30);
            this.arcco_groupBox.Controls.Add(this.label31);
            this.arcco_groupBox.Controls.Add(this.label32);
            this.arcco_groupBox.Controls.Add(this.arrco_2_po_numericBox);
            this.arcco_groupBox.Controls.Add(this.label33);
            this.arcco_groupBox.Location = new System.Drawing.Point(346, 38);
            this.arcco_groupBox.Name = "arcco_groupBox";
            this.arcco_groupBox.Size = new System.Drawing.Size(608, 410);
            this.arcco_groupBox.TabIndex = 3;
            this.arcco_groupBox.TabStop = false;
            this.arcco_groupBox.Text = "Tableau des Charges";
            // 
            // plaf_gmp_mens_numericBox
            // 
            this.plaf_gmp_mens_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.plaf_gmp_mens_numericBox.Location = new System.Drawing.Point(383, 369);
            this.plaf_gmp_mens_numericBox.MaxLength = 8;
            this.plaf_gmp_mens_numericBox.Multiline = true;
            this.plaf_gmp_mens_numericBox.Name = "plaf_gmp_mens_numericBox";
            this.plaf_gmp_mens_numericBox.Size = new System.Drawing.Size(214, 28);
            this.plaf_gmp_mens_numericBox.TabIndex = 76;
            this.plaf_gmp_mens_numericBox.Text = "3492.82";
            this.plaf_gmp_mens_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // forf_gmp_mens_po_numericBox
            // 
            this.forf_gmp_mens_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forf_gmp_mens_po_numericBox.Location = new System.Drawing.Point(383, 341);
            this.forf_gmp_mens_po_numericBox.MaxLength = 5;
            this.forf_gmp_mens_po_numericBox.Multiline = true;
            this.forf_gmp_mens_po_numericBox.Name = "forf_gmp_mens_po_numericBox";
            this.forf_gmp_mens_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.forf_gmp_mens_po_numericBox.TabIndex = 75;
            this.forf_gmp_mens_po_numericBox.Text = "25.17";
            this.forf_gmp_mens_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // forfo_gmp_mens_pp_numericBox
            // 
            this.forfo_gmp_mens_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forfo_gmp_mens_pp_numericBox.Location = new System.Drawing.Point(490, 341);
            this.forfo_gmp_mens_pp_numericBox.MaxLength = 5;
            this.forfo_gmp_mens_pp_numericBox.Multiline = true;
            this.forfo_gmp_mens_pp_numericBox.Name = "forfo_gmp_mens_pp_numericBox";
            this.forfo_gmp_mens_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.forfo_gmp_mens_pp_numericBox.TabIndex = 74;
            this.forfo_gmp_mens_pp_numericBox.Text = "41.17";
            this.forfo_gmp_mens_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prev_cadre_po_numericBox
            // 
            this.prev_cadre_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prev_cadre_po_numericBox.Location = new System.Drawing.Point(383, 313);
            this.prev_cadre_po_numericBox.MaxLength = 5;
            this.prev_cadre_po_numericBox.Multiline = true;
            this.prev_cadre_po_numericBox.Name = "prev_cadre_po_numericBox";
            this.prev_cadre_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.prev_cadre_po_numericBox.TabIndex = 73;
            this.prev_cadre_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.prev_cadre_po_numericBox.Visible = false;
            // 
            // arrco_A_po_numericBox
            // 
            this.arrco_A_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrco_A_po_numericBox.Location = new System.Drawing.Point(383, 61);
            this.arrco_A_po_numericBox.MaxLength = 5;
            this.arrco_A_po_numericBox.Multiline = true;
            this.arrco_A_po_numericBox.Name = "arrco_A_po_numericBox";
            this.arrco_A_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.arrco_A_po_numericBox.TabIndex = 71;
            this.arrco_A_po_numericBox.Text = "3.10";
            this.arrco_A_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agirc_C_po_numericBox
            // 
            this.agirc_C_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agirc_C_po_numericBox.Location = new System.Drawing.Point(383, 145);
            this.agirc_C_po_numericBox.MaxLength = 5;
            this.agirc_C_po_numericBox.Multiline = true;
            this.agirc_C_po_numericBox.Name = "agirc_C_po_numericBox";
            this.agirc_C_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agirc_C_po_numericBox.TabIndex = 70;
            this.agirc_C_po_numericBox.Text = "0";
            this.agirc_C_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cet_po_numericBox
            // 
            this.cet_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cet_po_numericBox.Location = new System.Drawing.Point(383, 173);
            this.cet_po_numericBox.MaxLength = 5;
            this.cet_po_numericBox.Multiline = true;
            this.cet_po_numericBox.Name = "cet_po_numericBox";
            this.cet_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.cet_po_numericBox.TabIndex = 69;
            this.cet_po_numericBox.Text = "0.13";
            this.cet_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agff_A_po_numericBox
            // 
            this.agff_A_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agff_A_po_numericBox.Location = new System.Drawing.Point(383, 201);
            this.agff_A_po_numericBox.MaxLength = 5;
            this.agff_A_po_numericBox.Multiline = true;
            this.agff_A_po_numericBox.Name = "agff_A_po_numericBox";
            this.agff_A_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agff_A_po_numericBox.TabIndex = 68;
            this.agff_A_po_numericBox.Text = "0.80";
            this.agff_A_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // arrco_A_pp_numericBox
            // 
            this.arrco_A_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrco_A_pp_numericBox.Location = new System.Drawing.Point(490, 61);
            this.arrco_A_pp_numericBox.MaxLength = 5;
            this.arrco_A_pp_numericBox.Multiline = true;
            this.arrco_A_pp_numericBox.Name = "arrco_A_pp_numericBox";
            this.arrco_A_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.arrco_A_pp_numericBox.TabIndex = 67;
            this.arrco_A_pp_numericBox.Text = "4.65";
            this.arrco_A_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // arrco_2_pp_numericBox
            // 
            this.arrco_2_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrco_2_pp_numericBox.Location = new System.Drawing.Point(490, 89);
            this.arrco_2_pp_numericBox.MaxLength = 5;
            this.arrco_2_pp_numericBox.Multiline = true;
            this.arrco_2_pp_numericBox.Name = "arrco_2_pp_numericBox";
            this.arrco_2_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.arrco_2_pp_numericBox.TabIndex = 66;
            this.arrco_2_pp_numericBox.Text = "12.15";
            this.arrco_2_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agirc_B_pp_numericBox
            // 
            this.agirc_B_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agirc_B_pp_numericBox.Location = new System.Drawing.Point(490, 117);
            this.agirc_B_pp_numericBox.MaxLength = 5;
            this.agirc_B_pp_numericBox.Multiline = true;
            this.agirc_B_pp_numericBox.Name = "agirc_B_pp_numericBox";
            this.agirc_B_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agirc_B_pp_numericBox.TabIndex = 65;
            this.agirc_B_pp_numericBox.Text = "12.75";
            this.agirc_B_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agirc_C_pp_numericBox
            // 
            this.agirc_C_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agirc_C_pp_numericBox.Location = new System.Drawing.Point(490, 145);
            this.agirc_C_pp_numericBox.MaxLength = 5;
            this.agirc_C_pp_numericBox.Multiline = true;
            this.agirc_C_pp_numericBox.Name = "agirc_C_pp_numericBox";
            this.agirc_C_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agirc_C_pp_numericBox.TabIndex = 64;
            this.agirc_C_pp_numericBox.Text = "0";
            this.agirc_C_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cet_pp_numericBox
            // 
            this.cet_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cet_pp_numericBox.Location = new System.Drawing.Point(490, 173);
            this.cet_pp_numericBox.MaxLength = 5;
            this.cet_pp_numericBox.Multiline = true;
            this.cet_pp_numericBox.Name = "cet_pp_numericBox";
            this.cet_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.cet_pp_numericBox.TabIndex = 63;
            this.cet_pp_numericBox.Text = "0.22";
            this.cet_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agff_A_pp_numericBox
            // 
            this.agff_A_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agff_A_pp_numericBox.Location = new System.Drawing.Point(490, 201);
            this.agff_A_pp_numericBox.MaxLength = 5;
            this.agff_A_pp_numericBox.Multiline = true;
            this.agff_A_pp_numericBox.Name = "agff_A_pp_numericBox";
            this.agff_A_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agff_A_pp_numericBox.TabIndex = 62;
            this.agff_A_pp_numericBox.Text = "1.20";
            this.agff_A_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agff_B_pp_numericBox
            // 
            this.agff_B_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agff_B_pp_numericBox.Location = new System.Drawing.Point(490, 229);
            this.agff_B_pp_numericBox.MaxLength = 5;
            this.agff_B_pp_numericBox.Multiline = true;
            this.agff_B_pp_numericBox.Name = "agff_B_pp_numericBox";
            this.agff_B_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agff_B_pp_numericBox.TabIndex = 61;
            this.agff_B_pp_numericBox.Text = "1.30";
            this.agff_B_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agff_B_po_numericBox
            // 
            this.agff_B_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agff_B_po_numericBox.Location = new System.Drawing.Point(383, 229);
            this.agff_B_po_numericBox.MaxLength = 5;
            this.agff_B_po_numericBox.Multiline = true;
            this.agff_B_po_numericBox.Name = "agff_B_po_numericBox";
            this.agff_B_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agff_B_po_numericBox.TabIndex = 60;
            this.agff_B_po_numericBox.Text = "0.90";
            this.agff_B_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // apec_pp_numericBox
            // 
            this.apec_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.apec_pp_numericBox.Location = new System.Drawing.Point(490, 257);
            this.apec_pp_numericBox.MaxLength = 5;
            this.apec_pp_numericBox.Multiline = true;
            this.apec_pp_numericBox.Name = "apec_pp_numericBox";
            this.apec_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.apec_pp_numericBox.TabIndex = 59;
            this.apec_pp_numericBox.Text = "0.036";
            this.apec_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // forf_an_apec_pp_numericBox
            // 
            this.forf_an_apec_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forf_an_apec_pp_numericBox.Location = new System.Drawing.Point(490, 285);
            this.forf_an_apec_pp_numericBox.MaxLength = 5;
            this.forf_an_apec_pp_numericBox.Multiline = true;
            this.forf_an_apec_pp_numericBox.Name = "forf_an_apec_pp_numericBox";
            this.forf_an_apec_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.forf_an_apec_pp_numericBox.TabIndex = 58;
            this.forf_an_apec_pp_numericBox.Text = "0";
            this.forf_an_apec_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prev_cadre_pp_numericBox
            // 
            this.prev_cadre_pp_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.prev_cadre_pp_numericBox.Location = new System.Drawing.Point(490, 313);
            this.prev_cadre_pp_numericBox.MaxLength = 5;
            this.prev_cadre_pp_numericBox.Multiline = true;
            this.prev_cadre_pp_numericBox.Name = "prev_cadre_pp_numericBox";
            this.prev_cadre_pp_numericBox.Size = new System.Drawing.Size(107, 28);
            this.prev_cadre_pp_numericBox.TabIndex = 57;
            this.prev_cadre_pp_numericBox.Text = "1.50";
            this.prev_cadre_pp_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // forf_an_apec_po_numericBox
            // 
            this.forf_an_apec_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.forf_an_apec_po_numericBox.Location = new System.Drawing.Point(383, 285);
            this.forf_an_apec_po_numericBox.MaxLength = 5;
            this.forf_an_apec_po_numericBox.Multiline = true;
            this.forf_an_apec_po_numericBox.Name = "forf_an_apec_po_numericBox";
            this.forf_an_apec_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.forf_an_apec_po_numericBox.TabIndex = 56;
            this.forf_an_apec_po_numericBox.Text = "0";
            this.forf_an_apec_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // apec_po_numericBox
            // 
            this.apec_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.apec_po_numericBox.Location = new System.Drawing.Point(383, 257);
            this.apec_po_numericBox.MaxLength = 5;
            this.apec_po_numericBox.Multiline = true;
            this.apec_po_numericBox.Name = "apec_po_numericBox";
            this.apec_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.apec_po_numericBox.TabIndex = 55;
            this.apec_po_numericBox.Text = "0.024";
            this.apec_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // agirc_B_po_numericBox
            // 
            this.agirc_B_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.agirc_B_po_numericBox.Location = new System.Drawing.Point(383, 117);
            this.agirc_B_po_numericBox.MaxLength = 5;
            this.agirc_B_po_numericBox.Multiline = true;
            this.agirc_B_po_numericBox.Name = "agirc_B_po_numericBox";
            this.agirc_B_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.agirc_B_po_numericBox.TabIndex = 54;
            this.agirc_B_po_numericBox.Text = "7.80";
            this.agirc_B_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.Location = new System.Drawing.Point(490, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(107, 36);
            this.label20.TabIndex = 53;
            this.label20.Text = "Employeur";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(383, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 36);
            this.label21.TabIndex = 52;
            this.label21.Text = "Salarié";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(9, 257);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(374, 28);
            this.label22.TabIndex = 51;
            this.label22.Text = "APEC";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(9, 285);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(374, 28);
            this.label23.TabIndex = 50;
            this.label23.Text = "forfait annuel (APEC)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.Location = new System.Drawing.Point(9, 313);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(374, 28);
            this.label24.TabIndex = 49;
            this.label24.Text = "Prévoyance des cadres";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Location = new System.Drawing.Point(9, 341);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(374, 28);
            this.label25.TabIndex = 48;
            this.label25.Text = "Forfait GMP mensuel";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(9, 369);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(374, 28);
            this.label26.TabIndex = 47;
            this.label26.Text = "Plafond GMP mensuel";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(9, 229);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(374, 28);
            this.label27.TabIndex = 46;
            this.label27.Text = "AGFF / Tranche B";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Location = new System.Drawing.Point(9, 201);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(374, 28);
            this.label28.TabIndex = 45;
            this.label28.Text = "AGFF / Tranche A";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(9, 173);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(374, 28);
            this.label29.TabIndex = 44;
            this.label29.Text = "Contribution exceptionnelle (CET)";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(9, 145);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(374, 28);
            this.label30.TabIndex = 43;
            this.label30.Text = "AGIRC / Tranche C";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(9, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(374, 28);
            this.label31.TabIndex = 42;
            this.label31.Text = "AGIRC / Tranche B";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(9, 89);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(374, 28);
            this.label32.TabIndex = 41;
            this.label32.Text = "ARRCO / Tranche 2";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // arrco_2_po_numericBox
            // 
            this.arrco_2_po_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrco_2_po_numericBox.Location = new System.Drawing.Point(383, 89);
            this.arrco_2_po_numericBox.MaxLength = 5;
            this.arrco_2_po_numericBox.Multiline = true;
            this.arrco_2_po_numericBox.Name = "arrco_2_po_numericBox";
            this.arrco_2_po_numericBox.Size = new System.Drawing.Size(107, 28);
            this.arrco_2_po_numericBox.TabIndex = 40;
            this.arrco_2_po_numericBox.Text = "8.10";
            this.arrco_2_po_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(9, 61);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(374, 28);
            this.label33.TabIndex = 39;
            this.label33.Text = "ARRCO / Tranche 1";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // charges_groupBox
            // 
            this.charges_groupBox.Controls.Add(this.formation_CDD_numericBox);
            this.charges_groupBox.Controls.Add(this.label41);
            this.charges_groupBox.Controls.Add(this.taxe_sal_numericBox);
            this.charges_groupBox.Controls.Add(this.label40);
            this.charges_groupBox.Controls.Add(this.construction_numericBox);
            this.charges_groupBox.Controls.Add(this.label39);
            this.charges_groupBox.Controls.Add(this.formation_20_numericBox);
            this.charges_groupBox.Controls.Add(this.label38);
            this.charges_groupBox.Controls.Add(this.formation_10_numericBox);
            this.charges_groupBox.Controls.Add(this.label37);
            this.charges_groupBox.Controls.Add(this.formation_numericBox);
            this.charges_groupBox.Controls.Add(this.label36);
            this.charges_groupBox.Controls.Add(this.contrib_app_numericBox);
            this.charges_groupBox.Controls.Add(this.label35);
            this.charges_groupBox.Controls.Add(this.taxe_app_numericBox);
            this.charges_groupBox.Controls.Add(this.label34);
            this.charges_groupBox.Location = new System.Drawing.Point(427, 62);
            this.charges_groupBox.Name = "charges_groupBox";
            this.charges_groupBox.Size = new System.Drawing.Size(516, 293);
            this.charges_groupBox.TabIndex = 4;
            this.charges_groupBox.TabStop = false;
            this.charges_groupBox.Text = "CHARGES FISCALES";
            // 
            // formation_CDD_numericBox
            // 
            this.formation_CDD_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formation_CDD_numericBox.Location = new System.Drawing.Point(409, 188);
            this.formation_CDD_numericBox.MaxLength = 5;
            this.formation_CDD_numericBox.Multiline = true;
            this.formation_CDD_numericBox.Name = "formation_CDD_numericBox";
            this.formation_CDD_numericBox.Size = new System.Drawing.Size(86, 28);
            this.formation_CDD_numericBox.TabIndex = 92;
            this.formation_CDD_numericBox.Text = "1.00";
            this.formation_CDD_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.Location = new System.Drawing.Point(75, 188);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(334, 28);
            this.label41.TabIndex = 91;
            this.label41.Text = "PAF ( CDD )";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxe_sal_numericBox
            // 
            this.taxe_sal_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taxe_sal_numericBox.Location = new System.Drawing.Point(409, 244);
            this.taxe_sal_numericBox.MaxLength = 5;
            this.taxe_sal_numericBox.Multiline = true;
            this.taxe_sal_numericBox.Name = "taxe_sal_numericBox";
            this.taxe_sal_numericBox.Size = new System.Drawing.Size(86, 28);
            this.taxe_sal_numericBox.TabIndex = 90;
            this.taxe_sal_numericBox.Text = "2.95";
            this.taxe_sal_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.Location = new System.Drawing.Point(75, 244);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(334, 28);
            this.label40.TabIndex = 89;
            this.label40.Text = "Taxe sur les salaires";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // construction_numericBox
            // 
            this.construction_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.construction_numericBox.Location = new System.Drawing.Point(409, 216);
            this.construction_numericBox.MaxLength = 5;
            this.construction_numericBox.Multiline = true;
            this.construction_numericBox.Name = "construction_numericBox";
            this.construction_numericBox.Size = new System.Drawing.Size(86, 28);
            this.construction_numericBox.TabIndex = 88;
            this.construction_numericBox.Text = "0.45";
            this.construction_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.Location = new System.Drawing.Point(75, 216);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(334, 28);
            this.label39.TabIndex = 87;
            this.label39.Text = "Participation construct° (n>=50 sal)";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formation_20_numericBox
            // 
            this.formation_20_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formation_20_numericBox.Location = new System.Drawing.Point(409, 160);
            this.formation_20_numericBox.MaxLength = 5;
            this.formation_20_numericBox.Multiline = true;
            this.formation_20_numericBox.Name = "formation_20_numericBox";
            this.formation_20_numericBox.Size = new System.Drawing.Size(86, 28);
            this.formation_20_numericBox.TabIndex = 86;
            this.formation_20_numericBox.Text = "1.60";
            this.formation_20_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Location = new System.Drawing.Point(75, 160);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(334, 28);
            this.label38.TabIndex = 85;
            this.label38.Text = "PAF ( n>20 )";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formation_10_numericBox
            // 
            this.formation_10_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formation_10_numericBox.Location = new System.Drawing.Point(409, 132);
            this.formation_10_numericBox.MaxLength = 5;
            this.formation_10_numericBox.Multiline = true;
            this.formation_10_numericBox.Name = "formation_10_numericBox";
            this.formation_10_numericBox.Size = new System.Drawing.Size(86, 28);
            this.formation_10_numericBox.TabIndex = 84;
            this.formation_10_numericBox.Text = "1.05";
            this.formation_10_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(75, 132);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(334, 28);
            this.label37.TabIndex = 83;
            this.label37.Text = "PAF ( 10<=n<=20 )";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // formation_numericBox
            // 
            this.formation_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.formation_numericBox.Location = new System.Drawing.Point(409, 104);
            this.formation_numericBox.MaxLength = 5;
            this.formation_numericBox.Multiline = true;
            this.formation_numericBox.Name = "formation_numericBox";
            this.formation_numericBox.Size = new System.Drawing.Size(86, 28);
            this.formation_numericBox.TabIndex = 82;
            this.formation_numericBox.Text = "0.55";
            this.formation_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(75, 104);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(334, 28);
            this.label36.TabIndex = 81;
            this.label36.Text = "Participation à la Formation (n<10)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contrib_app_numericBox
            // 
            this.contrib_app_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contrib_app_numericBox.Location = new System.Drawing.Point(409, 76);
            this.contrib_app_numericBox.MaxLength = 5;
            this.contrib_app_numericBox.Multiline = true;
            this.contrib_app_numericBox.Name = "contrib_app_numericBox";
            this.contrib_app_numericBox.Size = new System.Drawing.Size(86, 28);
            this.contrib_app_numericBox.TabIndex = 80;
            this.contrib_app_numericBox.Text = "0.18";
            this.contrib_app_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(75, 76);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(334, 28);
            this.label35.TabIndex = 79;
            this.label35.Text = "Contrib. dvlpt Apprentissage";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // taxe_app_numericBox
            // 
            this.taxe_app_numericBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taxe_app_numericBox.Location = new System.Drawing.Point(409, 48);
            this.taxe_app_numericBox.MaxLength = 5;
            this.taxe_app_numericBox.Multiline = true;
            this.taxe_app_numericBox.Name = "taxe_app_numericBox";
            this.taxe_app_numericBox.Size = new System.Drawing.Size(86, 28);
            this.taxe_app_numericBox.TabIndex = 78;
            this.taxe_app_numericBox.Text = "0.50";
            this.taxe_app_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(75, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(334, 28);
            this.label34.TabIndex = 77;
            this.label34.Text = "Taxe d\'apprentissage";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enregistre_toolStripButton,
            this.nvo_taux_toolStripButton,
            this.prec_toolStripButton1,
            this.suiv_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(992, 26);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enregistre_toolStripButton
            // 
            this.enregistre_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enregistre_toolStripButton.Image")));
            this.enregistre_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enregistre_toolStripButton.Name = "enregistre_toolStripButton";
            this.enregistre_toolStripButton.Size = new System.Drawing.Size(106, 23);
            this.enregistre_toolStripButton.Text = "Enregistrer";
            this.enregistre_toolStripButton.Click += new System.EventHandler(this.Enregistre_toolStripButton_Click);
            // 
            // nvo_taux_toolStripButton
            // 
            this.nvo_taux_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_taux_toolStripButton.Image")));
            this.nvo_taux_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_taux_toolStripButton.Name = "nvo_taux_toolStripButton";
            this.nvo_taux_toolStripButton.Size = new System.Drawing.Size(277, 23);
            this.nvo_taux_toolStripButton.Text = "Nouvelle période taux de cotisation";
            this.nvo_taux_toolStripButton.Click += new System.EventHandler(this.Nvo_taux_toolStripButton_Click);
            // 
            // prec_toolStripButton1
            // 
            this.prec_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("prec_toolStripButton1.Image")));
            this.prec_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.prec_toolStripButton1.Name = "prec_toolStripButton1";
            this.prec_toolStripButton1.Size = new System.Drawing.Size(145, 23);
            this.prec_toolStripButton1.Text = "Taux précedents";
            this.prec_toolStripButton1.Click += new System.EventHandler(this.Prec_toolStripButton1_Click);
            // 
            // suiv_toolStripButton1
            // 
            this.suiv_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("suiv_toolStripButton1.Image")));
            this.suiv_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.suiv_toolStripButton1.Name = "suiv_toolStripButton1";
            this.suiv_toolStripButton1.Size = new System.Drawing.Size(126, 23);
            this.suiv_toolStripButton1.Text = "Taux suivants";
            this.suiv_toolStripButton1.Click += new System.EventHandler(this.Suiv_toolStripButton1_Click);
            // 
            // urssaf_tabControl
            // 
            this.urssaf_tabControl.Controls.Add(this.urssaf_tabPage);
            this.urssaf_tabControl.Controls.Add(this.arrco_tabPage);
            this.urssaf_tabControl.Controls.Add(this.unedic_tabPage);
            this.urssaf_tabControl.Controls.Add(this.charges_tabPage);
            this.urssaf_tabControl.Location = new System.Drawing.Point(12, 131);
            this.urssaf_tabControl.Name = "urssaf_tabControl";
            this.urssaf_tabControl.SelectedIndex = 0;
            this.urssaf_tabControl.Size = new System.Drawing.Size(968, 553);
            this.urssaf_tabControl.TabIndex = 6;
            // 
            // urssaf_tabPage
            // 
            this.urssaf_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.urssaf_tabPage.Controls.Add(this.base_csg_ultraMaskedEdit1);
            this.urssaf_tabPage.Controls.Add(this.label56);
            this.urssaf_tabPage.Controls.Add(this.label55);
            this.urssaf_tabPage.Controls.Add(this.label54);
            this.urssaf_tabPage.Controls.Add(this.groupBox1);
            this.urssaf_tabPage.Controls.Add(this.urssaf_groupBox);
            this.urssaf_tabPage.Location = new System.Drawing.Point(4, 33);
            this.urssaf_tabPage.Name = "urssaf_tabPage";
            this.urssaf_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.urssaf_tabPage.Size = new System.Drawing.Size(960, 516);
            this.urssaf_tabPage.TabIndex = 0;
            this.urssaf_tabPage.Text = "URSSAF (CGSS)";
            // 
            // base_csg_ultraMaskedEdit1
            // 
            this.base_csg_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.base_csg_ultraMaskedEdit1.InputMask = "{double:3.2}";
            this.base_csg_ultraMaskedEdit1.Location = new System.Drawing.Point(315, 289);
            this.base_csg_ultraMaskedEdit1.Name = "base_csg_ultraMaskedEdit1";
            this.base_csg_ultraMaskedEdit1.Size = new System.Drawing.Size(73, 29);
            this.base_csg_ultraMaskedEdit1.TabIndex = 8;
            this.base_csg_ultraMaskedEdit1.Text = "98,25";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(5, 319);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(395, 76);
            this.label56.TabIndex = 7;
            this.label56.Text = "de la totalité du salaire et des contributions patronales supplémentaires de retr" +
    "aite et prévoyance";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(394, 293);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(25, 24);
            this.label55.TabIndex = 6;
            this.label55.Text = "%";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(5, 293);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(304, 24);
            this.label54.TabIndex = 2;
            this.label54.Text = "Base de calcul pour la CSG - RDS :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.rappel_urssaf_numericUpDown);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.jour_lim_urssaf_numericUpDown);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.perio_urssaf_comboBox);
            this.groupBox1.Location = new System.Drawing.Point(6, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(395, 237);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Périodicité";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(219, 170);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(100, 24);
            this.label44.TabIndex = 5;
            this.label44.Text = "jours avant";
            // 
            // rappel_urssaf_numericUpDown
            // 
            this.rappel_urssaf_numericUpDown.Location = new System.Drawing.Point(139, 168);
            this.rappel_urssaf_numericUpDown.Name = "rappel_urssaf_numericUpDown";
            this.rappel_urssaf_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.rappel_urssaf_numericUpDown.TabIndex = 4;
            this.rappel_urssaf_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rappel_urssaf_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(25, 168);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(92, 24);
            this.label43.TabIndex = 3;
            this.label43.Text = "Rappeler ";
            // 
            // jour_lim_urssaf_numericUpDown
            // 
            this.jour_lim_urssaf_numericUpDown.Location = new System.Drawing.Point(260, 114);
            this.jour_lim_urssaf_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jour_lim_urssaf_numericUpDown.Name = "jour_lim_urssaf_numericUpDown";
            this.jour_lim_urssaf_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.jour_lim_urssaf_numericUpDown.TabIndex = 2;
            this.jour_lim_urssaf_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jour_lim_urssaf_numericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(25, 116);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(229, 24);
            this.label42.TabIndex = 1;
            this.label42.Text = "Jour limite de déclaration :";
            // 
            // perio_urssaf_comboBox
            // 
            this.perio_urssaf_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.perio_urssaf_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.perio_urssaf_comboBox.FormattingEnabled = true;
            this.perio_urssaf_comboBox.Items.AddRange(new object[] {
            "MENSUEL",
            "TRIMESTRIEL",
            "ANNUEL"});
            this.perio_urssaf_comboBox.Location = new System.Drawing.Point(119, 41);
            this.perio_urssaf_comboBox.Name = "perio_urssaf_comboBox";
            this.perio_urssaf_comboBox.Size = new System.Drawing.Size(257, 32);
            this.perio_urssaf_comboBox.TabIndex = 0;
            // 
            // arrco_tabPage
            // 
            this.arrco_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.arrco_tabPage.Controls.Add(this.tranche_C_ultraMaskedEdit2);
            this.arrco_tabPage.Controls.Add(this.tranche_B_ultraMaskedEdit1);
            this.arrco_tabPage.Controls.Add(this.tranche_2_ultraMaskedEdit1);
            this.arrco_tabPage.Controls.Add(this.label64);
            this.arrco_tabPage.Controls.Add(this.label63);
            this.arrco_tabPage.Controls.Add(this.label62);
            this.arrco_tabPage.Controls.Add(this.groupBox2);
            this.arrco_tabPage.Controls.Add(this.arcco_groupBox);
            this.arrco_tabPage.Location = new System.Drawing.Point(4, 22);
            this.arrco_tabPage.Name = "arrco_tabPage";
            this.arrco_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.arrco_tabPage.Size = new System.Drawing.Size(960, 527);
            this.arrco_tabPage.TabIndex = 1;
            this.arrco_tabPage.Text = "ARCCO / AGIRC (Retraite CRR)";
            // 
            // tranche_C_ultraMaskedEdit2
            // 
            appearance5.TextHAlignAsString = "Center";
            this.tranche_C_ultraMaskedEdit2.Appearance = appearance5;
            this.tranche_C_ultraMaskedEdit2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tranche_C_ultraMaskedEdit2.InputMask = "nnnnn";
            this.tranche_C_ultraMaskedEdit2.Location = new System.Drawing.Point(240, 380);
            this.tranche_C_ultraMaskedEdit2.Name = "tranche_C_ultraMaskedEdit2";
            this.tranche_C_ultraMaskedEdit2.Size = new System.Drawing.Size(100, 29);
            this.tranche_C_ultraMaskedEdit2.TabIndex = 10;
            this.tranche_C_ultraMaskedEdit2.Text = "25360";
            // 
            // tranche_B_ultraMaskedEdit1
            // 
            appearance4.TextHAlignAsString = "Center";
            this.tranche_B_ultraMaskedEdit1.Appearance = appearance4;
            this.tranche_B_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tranche_B_ultraMaskedEdit1.InputMask = "nnnnn";
            this.tranche_B_ultraMaskedEdit1.Location = new System.Drawing.Point(240, 338);
            this.tranche_B_ultraMaskedEdit1.Name = "tranche_B_ultraMaskedEdit1";
            this.tranche_B_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 29);
            this.tranche_B_ultraMaskedEdit1.TabIndex = 9;
            this.tranche_B_ultraMaskedEdit1.Text = "12680";
            // 
            // tranche_2_ultraMaskedEdit1
            // 
            appearance3.TextHAlignAsString = "Center";
            this.tranche_2_ultraMaskedEdit1.Appearance = appearance3;
            this.tranche_2_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Double;
            this.tranche_2_ultraMaskedEdit1.InputMask = "nnnnn";
            this.tranche_2_ultraMaskedEdit1.Location = new System.Drawing.Point(240, 295);
            this.tranche_2_ultraMaskedEdit1.Name = "tranche_2_ultraMaskedEdit1";
            this.tranche_2_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 29);
            this.tranche_2_ultraMaskedEdit1.TabIndex = 8;
            this.tranche_2_ultraMaskedEdit1.Text = "9510";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(120, 384);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(114, 24);
            this.label64.TabIndex = 7;
            this.label64.Text = "Tranche C : ";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(52, 342);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(182, 24);
            this.label63.TabIndex = 6;
            this.label63.Text = "Tranche B (cadres) :";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 299);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(228, 24);
            this.label62.TabIndex = 5;
            this.label62.Text = "Tranche 2 ( non cadres) : ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.rappel_arrco_numericUpDown);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.jour_lim_arrco_numericUpDown);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.perio_arrco_comboBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 237);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Périodicité";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(219, 170);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(100, 24);
            this.label45.TabIndex = 5;
            this.label45.Text = "jours avant";
            // 
            // rappel_arrco_numericUpDown
            // 
            this.rappel_arrco_numericUpDown.Location = new System.Drawing.Point(139, 168);
            this.rappel_arrco_numericUpDown.Name = "rappel_arrco_numericUpDown";
            this.rappel_arrco_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.rappel_arrco_numericUpDown.TabIndex = 4;
            this.rappel_arrco_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rappel_arrco_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(25, 168);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(92, 24);
            this.label46.TabIndex = 3;
            this.label46.Text = "Rappeler ";
            // 
            // jour_lim_arrco_numericUpDown
            // 
            this.jour_lim_arrco_numericUpDown.Location = new System.Drawing.Point(260, 114);
            this.jour_lim_arrco_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jour_lim_arrco_numericUpDown.Name = "jour_lim_arrco_numericUpDown";
            this.jour_lim_arrco_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.jour_lim_arrco_numericUpDown.TabIndex = 2;
            this.jour_lim_arrco_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jour_lim_arrco_numericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(25, 116);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(229, 24);
            this.label47.TabIndex = 1;
            this.label47.Text = "Jour limite de déclaration :";
            // 
            // perio_arrco_comboBox
            // 
            this.perio_arrco_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.perio_arrco_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.perio_arrco_comboBox.FormattingEnabled = true;
            this.perio_arrco_comboBox.Items.AddRange(new object[] {
            "MENSUEL",
            "TRIMESTRIEL",
            "ANNUEL"});
            this.perio_arrco_comboBox.Location = new System.Drawing.Point(29, 46);
            this.perio_arrco_comboBox.Name = "perio_arrco_comboBox";
            this.perio_arrco_comboBox.Size = new System.Drawing.Size(257, 32);
            this.perio_arrco_comboBox.TabIndex = 0;
            // 
            // unedic_tabPage
            // 
            this.unedic_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.unedic_tabPage.Controls.Add(this.groupBox3);
            this.unedic_tabPage.Controls.Add(this.unedic_groupBox);
            this.unedic_tabPage.Location = new System.Drawing.Point(4, 22);
            this.unedic_tabPage.Name = "unedic_tabPage";
            this.unedic_tabPage.Size = new System.Drawing.Size(960, 527);
            this.unedic_tabPage.TabIndex = 2;
            this.unedic_tabPage.Text = "UNEDIC (Assedic)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.rappel_unedic_numericUpDown);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.jour_lim_unedic_numericUpDown);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.perio_unedic_comboBox);
            this.groupBox3.Location = new System.Drawing.Point(26, 63);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(395, 237);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Périodicité";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(219, 170);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 24);
            this.label48.TabIndex = 5;
            this.label48.Text = "jours avant";
            // 
            // rappel_unedic_numericUpDown
            // 
            this.rappel_unedic_numericUpDown.Location = new System.Drawing.Point(139, 168);
            this.rappel_unedic_numericUpDown.Name = "rappel_unedic_numericUpDown";
            this.rappel_unedic_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.rappel_unedic_numericUpDown.TabIndex = 4;
            this.rappel_unedic_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rappel_unedic_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(25, 168);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(92, 24);
            this.label49.TabIndex = 3;
            this.label49.Text = "Rappeler ";
            // 
            // jour_lim_unedic_numericUpDown
            // 
            this.jour_lim_unedic_numericUpDown.Location = new System.Drawing.Point(260, 114);
            this.jour_lim_unedic_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jour_lim_unedic_numericUpDown.Name = "jour_lim_unedic_numericUpDown";
            this.jour_lim_unedic_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.jour_lim_unedic_numericUpDown.TabIndex = 2;
            this.jour_lim_unedic_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jour_lim_unedic_numericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(25, 116);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(229, 24);
            this.label50.TabIndex = 1;
            this.label50.Text = "Jour limite de déclaration :";
            // 
            // perio_unedic_comboBox
            // 
            this.perio_unedic_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.perio_unedic_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.perio_unedic_comboBox.FormattingEnabled = true;
            this.perio_unedic_comboBox.Items.AddRange(new object[] {
            "MENSUEL",
            "TRIMESTRIEL",
            "ANNUEL"});
            this.perio_unedic_comboBox.Location = new System.Drawing.Point(119, 41);
            this.perio_unedic_comboBox.Name = "perio_unedic_comboBox";
            this.perio_unedic_comboBox.Size = new System.Drawing.Size(257, 32);
            this.perio_unedic_comboBox.TabIndex = 0;
            // 
            // charges_tabPage
            // 
            this.charges_tabPage.BackColor = System.Drawing.SystemColors.Control;
            this.charges_tabPage.Controls.Add(this.charges_groupBox);
            this.charges_tabPage.Controls.Add(this.groupBox4);
            this.charges_tabPage.Location = new System.Drawing.Point(4, 33);
            this.charges_tabPage.Name = "charges_tabPage";
            this.charges_tabPage.Size = new System.Drawing.Size(960, 516);
            this.charges_tabPage.TabIndex = 3;
            this.charges_tabPage.Text = "CHARGES FISCALES ";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rappel_taxe_numericUpDown);
            this.groupBox4.Controls.Add(this.jour_lim_taxe_numericUpDown);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.perio_taxe_comboBox);
            this.groupBox4.Location = new System.Drawing.Point(17, 62);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(395, 237);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Périodicité";
            // 
            // rappel_taxe_numericUpDown
            // 
            this.rappel_taxe_numericUpDown.Location = new System.Drawing.Point(150, 158);
            this.rappel_taxe_numericUpDown.Name = "rappel_taxe_numericUpDown";
            this.rappel_taxe_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.rappel_taxe_numericUpDown.TabIndex = 9;
            this.rappel_taxe_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rappel_taxe_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // jour_lim_taxe_numericUpDown
            // 
            this.jour_lim_taxe_numericUpDown.Location = new System.Drawing.Point(260, 114);
            this.jour_lim_taxe_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.jour_lim_taxe_numericUpDown.Name = "jour_lim_taxe_numericUpDown";
            this.jour_lim_taxe_numericUpDown.Size = new System.Drawing.Size(58, 29);
            this.jour_lim_taxe_numericUpDown.TabIndex = 7;
            this.jour_lim_taxe_numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.jour_lim_taxe_numericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(228, 160);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(100, 24);
            this.label57.TabIndex = 5;
            this.label57.Text = "jours avant";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(25, 160);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(92, 24);
            this.label58.TabIndex = 3;
            this.label58.Text = "Rappeler ";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(25, 116);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(229, 24);
            this.label59.TabIndex = 1;
            this.label59.Text = "Jour limite de déclaration :";
            // 
            // perio_taxe_comboBox
            // 
            this.perio_taxe_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.perio_taxe_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.perio_taxe_comboBox.FormattingEnabled = true;
            this.perio_taxe_comboBox.Items.AddRange(new object[] {
            "MENSUEL",
            "TRIMESTRIEL",
            "ANNUEL"});
            this.perio_taxe_comboBox.Location = new System.Drawing.Point(119, 41);
            this.perio_taxe_comboBox.Name = "perio_taxe_comboBox";
            this.perio_taxe_comboBox.Size = new System.Drawing.Size(257, 32);
            this.perio_taxe_comboBox.TabIndex = 0;
            // 
            // periode_label
            // 
            this.periode_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.periode_label.BackColor = System.Drawing.SystemColors.ControlLight;
            this.periode_label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.periode_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periode_label.Location = new System.Drawing.Point(204, 36);
            this.periode_label.Name = "periode_label";
            this.periode_label.Size = new System.Drawing.Size(585, 32);
            this.periode_label.TabIndex = 7;
            this.periode_label.Text = "Taux applicables au 01/01/2008";
            this.periode_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 92);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(143, 24);
            this.label51.TabIndex = 8;
            this.label51.Text = "SMIC mensuel :";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(353, 92);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(129, 24);
            this.label52.TabIndex = 10;
            this.label52.Text = "SMIC horaire :";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(645, 92);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(218, 24);
            this.label53.TabIndex = 12;
            this.label53.Text = "Plafond SS (Tranche A) :";
            // 
            // nvelle_date_dateTimePicker
            // 
            this.nvelle_date_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.nvelle_date_dateTimePicker.Location = new System.Drawing.Point(355, 13);
            this.nvelle_date_dateTimePicker.Name = "nvelle_date_dateTimePicker";
            this.nvelle_date_dateTimePicker.Size = new System.Drawing.Size(122, 29);
            this.nvelle_date_dateTimePicker.TabIndex = 14;
            this.nvelle_date_dateTimePicker.ValueChanged += new System.EventHandler(this.Nvelle_date_dateTimePicker_ValueChanged);
            // 
            // nvelle_periode_panel
            // 
            this.nvelle_periode_panel.Controls.Add(this.label60);
            this.nvelle_periode_panel.Controls.Add(this.nvelle_date_dateTimePicker);
            this.nvelle_periode_panel.Location = new System.Drawing.Point(163, 29);
            this.nvelle_periode_panel.Name = "nvelle_periode_panel";
            this.nvelle_periode_panel.Size = new System.Drawing.Size(667, 54);
            this.nvelle_periode_panel.TabIndex = 15;
            this.nvelle_periode_panel.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(16, 15);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(333, 24);
            this.label60.TabIndex = 15;
            this.label60.Text = "Date d\'application des nouveaux taux :";
            // 
            // plaf_ss_numericBox
            // 
            this.plaf_ss_numericBox.Location = new System.Drawing.Point(869, 89);
            this.plaf_ss_numericBox.MaxLength = 8;
            this.plaf_ss_numericBox.Name = "plaf_ss_numericBox";
            this.plaf_ss_numericBox.Size = new System.Drawing.Size(107, 29);
            this.plaf_ss_numericBox.TabIndex = 13;
            this.plaf_ss_numericBox.Text = "3170";
            this.plaf_ss_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // smic_horaire_numericBox
            // 
            this.smic_horaire_numericBox.Location = new System.Drawing.Point(488, 89);
            this.smic_horaire_numericBox.MaxLength = 8;
            this.smic_horaire_numericBox.Name = "smic_horaire_numericBox";
            this.smic_horaire_numericBox.Size = new System.Drawing.Size(81, 29);
            this.smic_horaire_numericBox.TabIndex = 11;
            this.smic_horaire_numericBox.Text = "9,67";
            this.smic_horaire_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // smic_mens_numericBox
            // 
            this.smic_mens_numericBox.Location = new System.Drawing.Point(163, 89);
            this.smic_mens_numericBox.MaxLength = 8;
            this.smic_mens_numericBox.Name = "smic_mens_numericBox";
            this.smic_mens_numericBox.Size = new System.Drawing.Size(110, 29);
            this.smic_mens_numericBox.TabIndex = 9;
            this.smic_mens_numericBox.Text = "1466,62";
            this.smic_mens_numericBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Form_cotisations
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(992, 696);
            this.Controls.Add(this.nvelle_periode_panel);
            this.Controls.Add(this.plaf_ss_numericBox);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.smic_horaire_numericBox);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.smic_mens_numericBox);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.periode_label);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.urssaf_tabControl);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_cotisations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TABLEAU DES CHARGES SOCIALES";
            this.Load += new System.EventHandler(this.Form_cotisations_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_cotisations_KeyDown);
            this.urssaf_groupBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.unedic_groupBox.ResumeLayout(false);
            this.unedic_groupBox.PerformLayout();
            this.arcco_groupBox.ResumeLayout(false);
            this.arcco_groupBox.PerformLayout();
            this.charges_groupBox.ResumeLayout(false);
            this.charges_groupBox.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.urssaf_tabControl.ResumeLayout(false);
            this.urssaf_tabPage.ResumeLayout(false);
            this.urssaf_tabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_urssaf_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_urssaf_numericUpDown)).EndInit();
            this.arrco_tabPage.ResumeLayout(false);
            this.arrco_tabPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_arrco_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_arrco_numericUpDown)).EndInit();
            this.unedic_tabPage.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_unedic_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_unedic_numericUpDown)).EndInit();
            this.charges_tabPage.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rappel_taxe_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_lim_taxe_numericUpDown)).EndInit();
            this.nvelle_periode_panel.ResumeLayout(false);
            this.nvelle_periode_panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
#pragma warning restore CS1591
