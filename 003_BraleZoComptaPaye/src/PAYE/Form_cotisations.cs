/*
 * Loads the payroll contribution rates in force today and the declaration schedule of each body
 * into a Windows Forms settings screen, reading both through ClassBD. Charger_cotisations queries
 * taux_cotisation for the periods that cover today's date and keeps the one with the latest start.
 * It stores that period's bounds in date_debut_cot and date_fin_cot, switches the layout for later
 * periods, copies each column into its control and fills some blank rates with fixed fallbacks.
 * Charger_periodicite reads the first row of periodicite_decl and turns letter codes into combo
 * box indexes and day counts into up-down values. Each method builds its own ClassBD, fills a
 * DataTable through the adapter and sends any exception to ClassErreur.Erreur, so a failure leaves
 * the controls filled only up to the failing step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_cotisations : Form
    {
        /// <summary>
        /// Start of the displayed rate period. This default stays when no row is found or the query
        /// fails. Once a row is read, that row's start replaces it.
        /// </summary>
        DateTime date_debut_cot = System.Convert.ToDateTime("01/01/2008");
        /// <summary>
        /// End of the displayed period, with a far-future default. It is overwritten only when the
        /// loaded row has a non-empty end, so an open-ended period leaves whatever value it already
        /// held.
        /// </summary>
        DateTime date_fin_cot = System.Convert.ToDateTime("01/01/3000");
        private bool nvo;
        private IContainer components;
        private GroupBox urssaf_groupBox;
        private GroupBox unedic_groupBox;
        private GroupBox arcco_groupBox;
        private GroupBox charges_groupBox;
        private NumericBox numericBox27;
        private NumericBox ags_pp_numericBox;
        private NumericBox ass_chom_pp_numericBox29;
        private Label label16;
        private Label label17;
        private Label label18;
        private NumericBox ass_chom_po_numericBox;
        private Label label19;
        private NumericBox plaf_gmp_mens_numericBox;
        private NumericBox forf_gmp_mens_po_numericBox;
        private NumericBox forfo_gmp_mens_pp_numericBox;
        private NumericBox prev_cadre_po_numericBox;
        private NumericBox arrco_A_po_numericBox;
        private NumericBox agirc_C_po_numericBox;
        private NumericBox cet_po_numericBox;
        private NumericBox agff_A_po_numericBox;
        private NumericBox arrco_A_pp_numericBox;
        private NumericBox arrco_2_pp_numericBox;
        private NumericBox agirc_B_pp_numericBox;
        private NumericBox agirc_C_pp_numericBox;
        private NumericBox cet_pp_numericBox;
        private NumericBox agff_A_pp_numericBox;
        private NumericBox agff_B_pp_numericBox;
        private NumericBox agff_B_po_numericBox;
        private NumericBox apec_pp_numericBox;
        private NumericBox forf_an_apec_pp_numericBox;
        private NumericBox prev_cadre_pp_numericBox;
        private NumericBox forf_an_apec_po_numericBox;
        private NumericBox apec_po_numericBox;
        private NumericBox agirc_B_po_numericBox;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private NumericBox arrco_2_po_numericBox;
        private Label label33;
        private ToolStrip toolStrip1;
        private NumericBox formation_20_numericBox;
        private Label label38;
        private NumericBox formation_10_numericBox;
        private Label label37;
        private NumericBox formation_numericBox;
        private Label label36;
        private NumericBox contrib_app_numericBox;
        private Label label35;
        private NumericBox taxe_app_numericBox;
        private Label label34;
        private NumericBox taxe_sal_numericBox;
        private Label label40;
        private NumericBox construction_numericBox;
        private Label label39;
        private NumericBox formation_CDD_numericBox;
        private Label label41;
        private TabControl urssaf_tabControl;
        private TabPage urssaf_tabPage;
        private TabPage arrco_tabPage;
        private TabPage unedic_tabPage;
        private TabPage charges_tabPage;
        private GroupBox groupBox1;
        private NumericUpDown jour_lim_urssaf_numericUpDown;
        private Label label42;
        private ComboBox perio_urssaf_comboBox;
        private Label label44;
        private NumericUpDown rappel_urssaf_numericUpDown;
        private Label label43;
        private GroupBox groupBox2;
        private Label label45;
        private NumericUpDown rappel_arrco_numericUpDown;
        private Label label46;
        private NumericUpDown jour_lim_arrco_numericUpDown;
        private Label label47;
        private ComboBox perio_arrco_comboBox;
        private GroupBox groupBox3;
        private Label label48;
        private NumericUpDown rappel_unedic_numericUpDown;
        private Label label49;
        private NumericUpDown jour_lim_unedic_numericUpDown;
        private Label label50;
        private ComboBox perio_unedic_comboBox;
        private ToolStripButton enregistre_toolStripButton;
        private Label periode_label;
        private Label label51;
        private NumericBox smic_mens_numericBox;
        private NumericBox smic_horaire_numericBox;
        private Label label52;
        private NumericBox plaf_ss_numericBox;
        private Label label53;
        private Label label56;
        private Label label55;
        private Label label54;
        private ToolStripButton nvo_taux_toolStripButton;
        private GroupBox groupBox4;
        private Label label57;
        private Label label58;
        private Label label59;
        private ComboBox perio_taxe_comboBox;
        private DateTimePicker nvelle_date_dateTimePicker;
        private Panel nvelle_periode_panel;
        private Label label60;
        private ToolStripButton prec_toolStripButton1;
        private ToolStripButton suiv_toolStripButton1;
        private NumericUpDown rappel_taxe_numericUpDown;
        private NumericUpDown jour_lim_taxe_numericUpDown;
        private Label label63;
        private Label label62;
        private Label label64;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tranche_C_ultraMaskedEdit2;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tranche_B_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tranche_2_ultraMaskedEdit1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit base_csg_ultraMaskedEdit1;
        private Panel panel1;
        private Label label66;
        private NumericBox numericBox2;
        private NumericBox forf_soc_bis_numericBox1;
        private Label label65;
        private NumericBox forf_soc_numericBox1;
        private Label label61;
        private NumericBox numericBox26;
        private NumericBox prev_pp_numericBox;
        private NumericBox crds_po_numericBox;
        private NumericBox csg_non_ded_po_numericBox;
        private NumericBox numericBox22;
        private NumericBox csg_ded_po_numericBox;
        private NumericBox numericBox20;
        private NumericBox fnal_20_pp_numericBox;
        private NumericBox transport_pp_numericBox;
        private NumericBox numericBox5;
        private NumericBox transport_po_numericBox;
        private NumericBox fnal_20_po_numericBox;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private NumericBox mal_po_numericBox;
        private NumericBox alloc_po_numericBox;
        private NumericBox at_po_numericBox;
        private NumericBox solidarite_po_numericBox;
        private NumericBox mal_pp_numericbox;
        private NumericBox vieil_plaf_pp_numericBox;
        private NumericBox vieil_deplaf_pp_numericBox;
        private NumericBox alloc_pp_numericBox;
        private NumericBox at_pp_numericBox;
        private NumericBox solidarite_pp_numericBox;
        private NumericBox fnal_pp_numericBox;
        private NumericBox fnal_po_numericBox;
        private NumericBox vieil_deplaf_po_numericBox;
        private Label label15;
        private Label label14;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private NumericBox vieil_plaf_po_numericBox;
        private Label label1;
        private NumericBox syndicat_numericBox3;
        private NumericBox af_cplt_numericBox1;
        private Label label67;
        private NumericBox peniPlusFacnumericBox1;
        private NumericBox penib1FacnumericBox3;
        private Label label68;
        private Label label69;
        private NumericBox penUnivnumericBox4;
        private Label label70;
        private NumericBox compl_mal_pp_numericBox1;
        private Label label71;
      
        public Form_cotisations()
        {
           
            InitializeComponent();
            // InitializeComponent runs first, so the form passed here already holds all its
            // designer controls. The data loaders are not called from this constructor.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        
        /// <summary>
        /// Fills the rate screen from the one taux_cotisation row in force today. With no row it
        /// only shows a message. In every case it ends by hiding the toolbar buttons the user has
        /// no right to.
        /// </summary>
        private void Charger_cotisations()
        {
            // A new connection object is built from the current settings on each call, so nothing
            // is cached between loads.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            // The period test keeps rows that start on or before today and end after today or have
            // no end. A period ending today is therefore already excluded. If periods overlap, the
            // descending sort puts the most recent start in row zero, the only row read. Example:
            // two open-ended rows starting in successive years both match, and the later one wins.
            bd.Cmd.CommandText = "select * from taux_cotisation where tc_debut_periode<=@date and (tc_fin_periode>@date or tc_fin_periode is null) order by tc_debut_periode desc";
            // One named parameter serves both places where @date appears in the query.
            // DateTime.Today has no time part, so the comparisons are made at midnight.
            bd.AjouterParam("@date", DateTime.Today);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            try
            {
                // Fill runs the query and loads every matching row. A database error here goes
                // straight to the catch before any control is touched.
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Row zero's start is used by the layout switch, the period label and the
                    // fallback year test below, so it has to be read before all three.
                    date_debut_cot = System.Convert.ToDateTime(dt.Rows[0]["tc_debut_periode"]);
                    // From the threshold date onward the layout changes. The tranche B and C
                    // inputs, the separate AGIRC B and C rates and the GMP and annual APEC
                    // flat-rate fields are hidden, and the ARRCO labels are renamed to tranche 1
                    // and tranche 2. Nothing in this method makes these controls visible again.
                    if (date_debut_cot >= System.Convert.ToDateTime("01/01/2019"))
                    {
                        label62.Text = "TRANCHE 2";
                        label63.Visible = false;
                        tranche_B_ultraMaskedEdit1.Visible = false;
                        label64.Visible = false;
                        tranche_C_ultraMaskedEdit2.Visible = false;
                        label33.Text = "AGIRC-ARRCO TRANCHE 1";
                        label32.Text = "AGIRC-ARRCO TRANCHE 2";
                        label31.Visible = false;
                        agirc_B_po_numericBox.Visible = false;
                        agirc_B_pp_numericBox.Visible = false;
                        label30.Visible = false;
                        agirc_C_po_numericBox.Visible = false;
                        agirc_C_pp_numericBox.Visible = false;

                        // Only the label text changes here. The columns copied into the boxes
                        // beside these labels are the same for both layouts.
                        label29.Text = "Contribution Equilibre Technique (CET)";
                        label28.Text = "Contribution Equilibre général (CEG) T1";
                        label27.Text = "Contribution Equilibre général (CEG) T2";
                        // Hidden boxes are still filled further down, because the copying below
                        // does not depend on the layout.
                        label25.Visible = false;
                        forf_gmp_mens_po_numericBox.Visible = false;
                        forfo_gmp_mens_pp_numericBox.Visible = false;
                        label26.Visible = false;
                        plaf_gmp_mens_numericBox.Visible = false;
                        label23.Visible = false;
                        forf_an_apec_po_numericBox.Visible = false;
                        forf_an_apec_pp_numericBox.Visible = false;


                    }
                    // A null end date turns into an empty string here, which marks an open-ended
                    // period.
                    if (dt.Rows[0]["tc_fin_periode"].ToString()!="")
                    {
                        date_fin_cot = System.Convert.ToDateTime(dt.Rows[0]["tc_fin_periode"]);
                        periode_label.Text = "Taux applicables du " + date_debut_cot.ToShortDateString() + " au " + date_fin_cot.ToShortDateString();
                    }
                    else
                    {
                        // An open-ended period shows only its start date, and date_fin_cot keeps
                        // its previous value.
                        periode_label.Text = "Taux applicables au " + date_debut_cot.ToShortDateString();
                    }
                    // From here each column is copied in its text form. A null column gives an
                    // empty box, and no range or format check is made before display.
                    smic_mens_numericBox.Text = dt.Rows[0]["tc_smic_mensuel"].ToString();
                    smic_horaire_numericBox.Text = dt.Rows[0]["tc_smic_horaire"].ToString();
                    plaf_ss_numericBox.Text = dt.Rows[0]["tc_tranche_A"].ToString();
                    // The tranche values go to masked editors through Value rather than Text, but
                    // still as strings.
                    tranche_2_ultraMaskedEdit1.Value = dt.Rows[0]["tc_tranche_2"].ToString();
                    tranche_B_ultraMaskedEdit1.Value = dt.Rows[0]["tc_tranche_B"].ToString();
                    tranche_C_ultraMaskedEdit2.Value = dt.Rows[0]["tc_tranche_C"].ToString();
                    mal_po_numericBox.Text = dt.Rows[0]["tc_maladie_po"].ToString();
                    mal_pp_numericbox.Text = dt.Rows[0]["tc_maladie_pp"].ToString();
                    vieil_plaf_po_numericBox.Text = dt.Rows[0]["tc_vieillesse_po_plaf"].ToString();
                    vieil_plaf_pp_numericBox.Text = dt.Rows[0]["tc_vieillesse_pp_plaf"].ToString();
                    vieil_deplaf_po_numericBox.Text = dt.Rows[0]["tc_vieillesse_po_deplaf"].ToString();
                    vieil_deplaf_pp_numericBox.Text = dt.Rows[0]["tc_vieillesse_pp_deplaf"].ToString();
                    alloc_pp_numericBox.Text = dt.Rows[0]["tc_alloc_fam_pp"].ToString();
                    at_pp_numericBox.Text = dt.Rows[0]["tc_at_pp"].ToString();
                    solidarite_pp_numericBox.Text = dt.Rows[0]["tc_contrib_sol_pp"].ToString();
                    fnal_pp_numericBox.Text = dt.Rows[0]["tc_fnal_pp_plaf"].ToString();
                    fnal_20_pp_numericBox.Text = dt.Rows[0]["tc_fnal_pp_deplaf"].ToString();
                    transport_pp_numericBox.Text = dt.Rows[0]["tc_transport_pp"].ToString();
                    // This is the only rate converted to a decimal rather than copied as text. An
                    // empty or badly formatted value throws here and jumps to the catch. Every
                    // field after this line is then left unfilled; the rights-based hiding of
                    // buttons still runs.
                    base_csg_ultraMaskedEdit1.Value = System.Convert.ToDecimal(dt.Rows[0]["tc_taux_base_csg"].ToString());
                    csg_ded_po_numericBox.Text = dt.Rows[0]["tc_csg_ded_impo_po"].ToString();
                    csg_non_ded_po_numericBox.Text = dt.Rows[0]["tc_csg_non_ded_impo_po"].ToString();
                    crds_po_numericBox.Text = dt.Rows[0]["tc_crds_po"].ToString();
                    prev_pp_numericBox.Text = dt.Rows[0]["tc_prevoyance_pp"].ToString();
                    // A blank forfait social, null included, is replaced by a fixed default so
                    // this box is not left empty when the row has no value.
                    if (dt.Rows[0]["tc_forfait_social"].ToString().Trim()!="")
                    {
                        forf_soc_numericBox1.Text = dt.Rows[0]["tc_forfait_social"].ToString();
                    }
                    else
                    {
                        forf_soc_numericBox1.Text = "8";
                    }
                    syndicat_numericBox3.Text = dt.Rows[0]["tc_syndicat"].ToString();
                    af_cplt_numericBox1.Text = dt.Rows[0]["tc_complt_af"].ToString();
                    // The complement fallback applies only when the column is blank and the period
                    // starts in or after the year in the test. For an earlier year a blank stays
                    // blank. The same step may also lower the family allowance rate shown.
                    if (af_cplt_numericBox1.Text.Trim()=="" && date_debut_cot.Year>=2015)
                    {
                        af_cplt_numericBox1.Text = "1,80";
                        // The allowance text is switched to comma decimals before conversion.
                        // Under a culture that uses the comma as its decimal separator, a stored
                        // "5.25" becomes "5,25", converts to 5.25, exceeds 3.45, and the box then
                        // shows "3,45". A stored "3.45" is equal, not greater, so it is kept. An
                        // empty allowance text makes ToDecimal throw, which sends control to the
                        // catch with every later field unset.
                        if (System.Convert.ToDecimal(alloc_pp_numericBox.Text.Replace(".",","))> Convert.ToDecimal(3.45))
                        {
                            alloc_pp_numericBox.Text = "3,45"; ;
                        }
                    }
                    // Columns are read by name. A column missing from the table makes the row
                    // indexer throw, which sends control to the catch and leaves every later box
                    // as it was.
                    compl_mal_pp_numericBox1.Text = dt.Rows[0]["tc_compl_maladie_pp"].ToString();
                    ags_pp_numericBox.Text = dt.Rows[0]["tc_AGS_pp"].ToString();
                    ass_chom_po_numericBox.Text = dt.Rows[0]["tc_ass_chomage_po"].ToString();
                    ass_chom_pp_numericBox29.Text = dt.Rows[0]["tc_ass_chomage_pp"].ToString();
                    arrco_A_po_numericBox.Text = dt.Rows[0]["tc_arcco_cadre_A_po"].ToString();
                    arrco_A_pp_numericBox.Text = dt.Rows[0]["tc_arcco_cadre_A_pp"].ToString();
                    arrco_2_po_numericBox.Text = dt.Rows[0]["tc_arcco_non_cadre_2_po"].ToString();
                    arrco_2_pp_numericBox.Text = dt.Rows[0]["tc_arcco_non_cadre_2_pp"].ToString();
                    agirc_B_po_numericBox.Text = dt.Rows[0]["tc_agirc_cadre_B_po"].ToString();
                    agirc_B_pp_numericBox.Text = dt.Rows[0]["tc_agirc_cadre_B_pp"].ToString();
                    agirc_C_po_numericBox.Text = dt.Rows[0]["tc_agirc_cadre_C_po"].ToString();
                    agirc_C_pp_numericBox.Text = dt.Rows[0]["tc_agirc_cadre_C_pp"].ToString();
                    cet_po_numericBox.Text = dt.Rows[0]["tc_cet_cadre_ABC_po"].ToString();
                    cet_pp_numericBox.Text = dt.Rows[0]["tc_cet_cadre_ABC_pp"].ToString();
                    agff_A_po_numericBox.Text = dt.Rows[0]["tc_agff_A_po"].ToString();
                    agff_A_pp_numericBox.Text = dt.Rows[0]["tc_agff_A_pp"].ToString();
                    agff_B_po_numericBox.Text = dt.Rows[0]["tc_agff_non_cadre_2_po"].ToString();
                    agff_B_pp_numericBox.Text = dt.Rows[0]["tc_agff_non_cadre_2_pp"].ToString();
                    prev_cadre_pp_numericBox.Text = dt.Rows[0]["tc_prevoyance_cadre_A_pp"].ToString();
                    forf_an_apec_po_numericBox.Text = dt.Rows[0]["tc_forf_apec_an_cadre_po"].ToString();
                    forf_an_apec_pp_numericBox.Text = dt.Rows[0]["tc_forf_apec_an_cadre_pp"].ToString();
                    apec_po_numericBox.Text = dt.Rows[0]["tc_apec_B_po"].ToString();
                    apec_pp_numericBox.Text = dt.Rows[0]["tc_apec_B_pp"].ToString();
                    forf_gmp_mens_po_numericBox.Text = dt.Rows[0]["tc_forf_gmp_mens_cadre_po"].ToString();
                    forfo_gmp_mens_pp_numericBox.Text = dt.Rows[0]["tc_forf_gmp_mens_cadre_pp"].ToString();
                    plaf_gmp_mens_numericBox.Text = dt.Rows[0]["tc_plafond_gmp_mens"].ToString();
                    taxe_app_numericBox.Text = dt.Rows[0]["tc_taxe_apprentissage"].ToString();
                    contrib_app_numericBox.Text = dt.Rows[0]["tc_contribution_dvlpt_apprent"].ToString();
                    formation_10_numericBox.Text = dt.Rows[0]["tc_participation_formation_10"].ToString();
                    formation_numericBox.Text = dt.Rows[0]["tc_participation_formation_0"].ToString();
                    formation_20_numericBox.Text = dt.Rows[0]["tc_participation_formation_20"].ToString();
                    formation_CDD_numericBox.Text = dt.Rows[0]["tc_participation_formation_cdd"].ToString();
                    construction_numericBox.Text = dt.Rows[0]["tc_participation_construction_20"].ToString();
                    taxe_sal_numericBox.Text = dt.Rows[0]["tc_taxe_salaire"].ToString();
                    // Copied as stored, with no fallback, unlike the first forfait social box.
                    forf_soc_bis_numericBox1.Text= dt.Rows[0]["tc_forfait_social_bis"].ToString();
                    // This line reloads tc_complt_af from the row only when a value is stored, so
                    // the fallback set above for a blank rate stays shown.
                    if (dt.Rows[0]["tc_complt_af"].ToString().Trim() != "")
                        af_cplt_numericBox1.Text = dt.Rows[0]["tc_complt_af"].ToString();
                    syndicat_numericBox3.Text = dt.Rows[0]["tc_syndicat"].ToString();
                    // These three fields are the last step, so any exception thrown earlier leaves
                    // them unset.
                    penUnivnumericBox4.Text= dt.Rows[0]["tc_penibilite_universelle"].ToString();
                    penib1FacnumericBox3.Text= dt.Rows[0]["tc_penibilite_expo_1_facteur"].ToString();
                    peniPlusFacnumericBox1.Text= dt.Rows[0]["tc_penibilite_expo_plus_facteur"].ToString();

                }
                else
                {
                    // With no matching row, every field keeps its designer value. The rights
                    // checks in the finally still run.
                    MessageBox.Show("Pas de taux de cotisation définis pour la période courante");
                }
            }
            catch (Exception e)
            {
                // Any failure in the query or while copying ends up here. The full exception text
                // is reported with the current company name and Program.maj, and the controls keep
                // whatever was set before the failure.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // This runs after success, after a missing row and after an exception alike. In
                // test mode every button stays as designed. Otherwise each right is read from
                // tab_droits as a bool, and a false right hides its group of buttons. An exception
                // thrown in this block is not caught by the catch above.
                if (!Class_societe.testPaye && !(bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_taux_nvo"])
                {
                    nvo_taux_toolStripButton.Visible = false;
                }
                if (!Class_societe.testPaye && !(bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_taux_enr"])
                {
                    enregistre_toolStripButton.Visible = false;
                    
                }
                // One right covers both the next and the previous navigation buttons.
                if (!Class_societe.testPaye && !(bool)Utilisateur.Class_user.tab_droits["ua_paye_taux_taux_suiv_prec"])
                {
                    suiv_toolStripButton1.Visible = false;
                    prec_toolStripButton1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sets the declaration schedule controls for four bodies from the first row of
        /// periodicite_decl. With no row, nothing changes and no message is shown.
        /// </summary>
        private void Charger_periodicite()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The query has no filter and no ordering, so row zero is whichever row the database
            // returns first.
            bd.Cmd.CommandText = "select * from periodicite_decl ";
            bd.AjouterParam("@date", DateTime.Today);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            try
            {
                // As in the rate loader, a database error here skips every control and goes to the
                // catch.
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Each body's letter code maps to a combo index: M to 0, T to 1, A to 2. Any
                    // other value, an empty one included, leaves the current selection unchanged.
                    // The same mapping is repeated for the next three bodies, so reordering the
                    // combo items means changing all four switches.
                    switch (dt.Rows[0]["pd_cgss"].ToString())
                    {
                        case "T":
                            perio_urssaf_comboBox.SelectedIndex = 1;
                            break;
                        case "M":
                            perio_urssaf_comboBox.SelectedIndex = 0;
                            break;
                        case "A":
                            perio_urssaf_comboBox.SelectedIndex = 2;
                            break;
                        default:
                            break;
                    }
                    // The day-of-month and reminder values go through Int16 into
                    // NumericUpDown.Value. A null column makes the conversion throw, and a value
                    // outside the control's Minimum and Maximum makes the setter throw. In either
                    // case every later control is skipped.
                    jour_lim_urssaf_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_date_cgss"]);
                    rappel_urssaf_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_rappel_cgss"]);

                    // Same mapping and conversions for the pd_crr columns. They are reached only
                    // if the first block finished without an exception.
                    switch (dt.Rows[0]["pd_crr"].ToString())
                    {
                        case "T":
                            perio_arrco_comboBox.SelectedIndex = 1;
                            break;
                        case "M":
                            perio_arrco_comboBox.SelectedIndex = 0;
                            break;
                        case "A":
                            perio_arrco_comboBox.SelectedIndex = 2;
                            break;
                        default:
                            break;
                    }
                    jour_lim_arrco_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_date_crr"]);
                    rappel_arrco_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_rappel_crr"]);

                    // Same pattern for the pd_assedic columns, feeding the unedic controls.
                    switch (dt.Rows[0]["pd_assedic"].ToString())
                    {
                        case "T":
                            perio_unedic_comboBox.SelectedIndex = 1;
                            break;
                        case "M":
                            perio_unedic_comboBox.SelectedIndex = 0;
                            break;
                        case "A":
                            perio_unedic_comboBox.SelectedIndex = 2;
                            break;
                        default:
                            break;
                    }
                    jour_lim_unedic_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_date_assedic"]);
                    rappel_unedic_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_rappel_assedic"]);

                    // The salary tax block comes last, so an exception in any earlier block leaves
                    // it at its previous values.
                    switch (dt.Rows[0]["pd_taxe_salaire"].ToString())
                    {
                        case "T":
                            perio_taxe_comboBox.SelectedIndex = 1;
                            break;
                        case "M":
                            perio_taxe_comboBox.SelectedIndex = 0;
                            break;
                        case "A":
                            perio_taxe_comboBox.SelectedIndex = 2;
                            break;
                        default:
                            break;
                    }
                    jour_lim_taxe_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_date_taxe"]);
                    rappel_taxe_numericUpDown.Value = System.Convert.ToInt16(dt.Rows[0]["pd_rappel_taxe"]);

                 
                }
                 
            }
            catch (Exception e)
            {
                // Errors are reported the same way as in Charger_cotisations. This method has no
                // finally block and no rights checks.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
