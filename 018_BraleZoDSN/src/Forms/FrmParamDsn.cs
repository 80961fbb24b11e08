/*
 * A WinForms dialog for editing DSN settings. It fills its controls from three sources in order.
 * First, the active Infos_Dsn row is read through ClassBd's shared command and data adapter. Next,
 * an entity context built from the same connection loads users, services, bank, fiscal liability
 * and social protection bodies into binding sources. Last, SQL instance and catalog names are read
 * from conf_dsn.xml. The Load handler runs InitForm, which registers required-field validation,
 * before Raz, which does all loading. A ClassBd must therefore be passed to the constructor before
 * the form is shown, and any loading error is reported through ClassErreur instead of being
 * thrown.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;
using BraleZo.DSN.DAL;
using System.Xml.Serialization;
using BraleZo.DSN.Services;
using static BraleZo.DSN.Classe.C_Enum;


namespace BraleZo.DSN.Forms
{
    public partial class FrmParamDsn : Form
    {

        #region controles

        /// <summary>
        /// Container for designer-created components; it is only populated by InitializeComponent.
        /// </summary>
        private IContainer components;
        private ToolStrip toolStrip1;
        protected internal ToolStripButton enr_toolStripButton;
        /// <summary>
        /// Holds the required-field rules that InitForm attaches to the three declarant controls.
        /// </summary>
        private UltraValidator ultraValidator1;
        private UltraToolbarsManager ultraToolbarsManager1;
        private TabControl tbparam;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        public UltraGroupBox ultraGroupBox1;
        private UltraTextEditor emet_tel_ultraTextEditor4;
        private UltraTextEditor emet_fax_ultraTextEditor3;
        /// <summary>
        /// Raz sets this to index 0 before reading the database, then to the stored
        /// dsn_emetteur_domaine value minus one.
        /// </summary>
        private ComboBox emet_domaine_comboBox2;
        private UltraTextEditor emet_mail_ultraTextEditor2;
        /// <summary>
        /// Raz sets this to index 0 by default, then to the stored dsn_emetteur_civ value minus
        /// one, so a stored 1 selects the first item.
        /// </summary>
        private ComboBox emet_civ_comboBox1;
        private UltraTextEditor emet_nom_ultraTextEditor1;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        public UltraGroupBox ultraGroupBox5;
        private UltraMaskedEdit txtDeclTel;
        private UltraTextEditor decl_mail_ultraTextEditor3;
        private UltraTextEditor txtBoxDecNom;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel6;
        public UltraGroupBox ultraGroupBox4;
        private UltraTextEditor dest_cre_mail_ultraTextEditor5;
        private UltraTextEditor dest_cre_nic_ultraTextEditor6;
        private UltraTextEditor dest_cre_siren_ultraTextEditor8;
        private UltraLabel ultraLabel22;
        private UltraLabel ultraLabel24;
        private UltraLabel ultraLabel25;
        public UltraGroupBox ultraGroupBox2;
        private UltraLabel ultraLabel26;
        private UltraTextEditor siege_serv_distrib_ultraTextEditor8;
        private UltraTextEditor siege_complt_loc_ultraTextEditor7;
        private UltraTextEditor siege_cpost_ultraTextEditor6;
        private UltraTextEditor siege_adr_ultraTextEditor5;
        private UltraTextEditor siege_apen_ultraTextEditor2;
        private UltraLabel ultraLabel17;
        private UltraLabel ultraLabel16;
        private UltraLabel ultraLabel11;
        private UltraTextEditor siege_nic_ultraTextEditor1;
        private UltraTextEditor siege_loc_ultraTextEditor3;
        private UltraTextEditor siege_siren_ultraTextEditor4;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel13;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel15;
        private TabPage tabPage4;
        public UltraGroupBox ultraGroupBox3;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel19;
        private UltraTextEditor numero_fraction_ultraTextEditor1;
        private UltraLabel ultraLabel18;
        private UltraTextEditor etab_apet_ultraTextEditor5;
        private UltraTextEditor etab_nic_ultraTextEditor6;
        private UltraLabel ultraLabel21;
        private UltraLabel ultraLabel23;
        private TabPage tabPage5;
        public UltraGroupBox ultraGroupBox6;
        private TextBox utilisateurTextBox;
        private BindingSource dSN_Utilisateur_V1BindingSource;
        private UltraGrid dSN_Utilisateur_V1UltraGrid;
        private UltraTextEditor txtMotPasse;
        /// <summary>
        /// Shows the dsn_dest_cre_password column after it has passed through C_Encryption.Func_Xor
        /// with the key literal used in Raz.
        /// </summary>
        private TextBox dsn_dest_cre_passwordTextBox;
        private BindingSource infos_dsnBindingSource;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private TabPage tabPage6;
        public UltraGroupBox ultraGroupBox7;
        private UltraGrid dSN_ServicesUltraGrid;
        private BindingSource dSN_ServicesBindingSource;
        private BindingNavigator bindingNavigator2;
        private ToolStripButton bindingNavigatorAddNewItem1;
        private ToolStripLabel bindingNavigatorCountItem1;
        private ToolStripButton bindingNavigatorDeleteItem1;
        private ToolStripButton bindingNavigatorMoveFirstItem1;
        private ToolStripButton bindingNavigatorMovePreviousItem1;
        private ToolStripSeparator bindingNavigatorSeparator3;
        private ToolStripTextBox bindingNavigatorPositionItem1;
        private ToolStripSeparator bindingNavigatorSeparator4;
        private ToolStripButton bindingNavigatorMoveNextItem1;
        private ToolStripButton bindingNavigatorMoveLastItem1;
        private ToolStripSeparator bindingNavigatorSeparator5;
        private TabPage tabPage7;
        public UltraGroupBox grpBxValidateur;
        public UltraGroupBox gpBxDsnBD;
        private TextBox txtNomBase;
        private TextBox txtInstanceSql;
        public UltraGroupBox gpBxGestatio;
        private TextBox txtRepertoireBaseV1;
        private TextBox txtFileOut;
        private TextBox txtFileIn;
        private TextBox txtWorkingDirectory;
        private Button btnChangeSociété;
        private UltraTextEditor txtSiegeNom;
        private UltraLabel lblNomSiege;
        private UltraTextEditor txtEtablissementNom;
        private UltraLabel lblEtablissementNom;
        /// <summary>
        /// Its index is the stored dsn_ops_mode_paiement value minus one; an empty stored value
        /// leaves the current selection untouched.
        /// </summary>
        private ComboBox cmbModeDePaiement;
        private UltraLabel lblModeDePaiement;
        private TextBox db_agenceTextBox;
        private BindingSource dSN_BANQUEBindingSource;
        private TextBox db_bicTextBox;
        private TextBox db_cle_ribTextBox;
        private TextBox db_code_banqueTextBox;
        private TextBox db_code_guichetTextBox;
        private TextBox db_code_ibanTextBox;
        private TextBox db_compteTextBox;
        private TextBox db_nomTextBox;
        private TabPage tabPage8;
        public UltraGroupBox gbxOps;
        /// <summary>
        /// Created by the designer but taken out of tbparam in the constructor, so the tab is never
        /// shown although Raz still fills the controls on it.
        /// </summary>
        private TabPage tabPageAssujetissementFical;
        public UltraGroupBox gbxAssujettissementFiscal;
        private ToolTip toolTip1;
        private TextBox daf_assiette_taxe_salaire_taux_1TextBox;
        private BindingSource dSN_Assujettissement_FiscalBindingSource;
        private TextBox daf_assiette_taxe_salaire_taux_2TextBox;
        private TextBox daf_assiette_taxe_salaire_taux_3TextBox;
        private CheckBox daf_assujetis_taxe_apprentisageCheckBox;
        private CheckBox daf_assujettis_contrib_supplem_apprentissageCheckBox;
        private CheckBox daf_assujettis_cvaeCheckBox;
        private CheckBox daf_assujettis_fpcCheckBox;
        private CheckBox daf_assujettis_peecCheckBox;
        private CheckBox daf_assujettis_taxe_salaireCheckBox;
        private DateTimePicker daf_dateDateTimePicker;
        private CheckBox daf_pefc_cddCheckBox;
        private TextBox ops_codeTextBox;
        private BindingSource dSN_Organisme_Protection_SocialBindingSource;
        private TextBox ops_IdentifiantTextBox;
        private TextBox ops_libelleTextBox;
        private ComboBox ops_mode_de_paiementComboBox;
        private UltraGrid dSN_Organisme_Protection_SocialUltraGrid;
        private UltraTextEditor txtDeclarantPrenom;
        public UltraGroupBox ultraGroupBox8;
        /// <summary>
        /// Raz selects index 1 when the "Type Envoi" service row has URL "Reel", and index 0 for
        /// any other URL.
        /// </summary>
        private ComboBox cmbModefonctionnementDSN;
        private UltraLabel ultraLabel27;
        private UltraTextEditor txtCodeInseeCommune;
        private ComboBox ops_periodicite_comboBox1;

        #endregion

        #region proprietes

        /// <summary>
        /// Gets or sets the class bd.
        /// </summary>
        /// <value>The class bd.</value>
        public ClassBD ClassBd { get; set; }

        /// <summary>
        /// Gets or sets the dsn identifier.
        /// </summary>
        /// <value>The dsn identifier.</value>
        public int DsnId { get; set; }

        /// <summary>
        /// Gets or sets the current banque.
        /// </summary>
        /// <value>The current banque.</value>
        public DSN_BANQUE CurrentBanque { get; set; }

        /// <summary>
        /// Gets or sets the current daf.
        /// </summary>
        /// <value>The current daf.</value>
        public DSN_Assujettissement_Fiscal CurrentDaf { get; set; }



        #endregion

        #region constructeur


        /// <summary>
        /// Initializes a new instance of the <see cref="FrmParamDsn"/> class.
        /// </summary>
        /// <param name="classBd">The class bd.</param>
        public FrmParamDsn(ClassBD classBd)
        {
            // Must run before anything else here, because the tab removal below and every later
            // method use controls it creates.
            this.InitializeComponent();

            // Stored before Load fires, since Raz uses ClassBd.Cmd and ClassBd.DataAdapter as soon
            // as the form loads.
            ClassBd = classBd;

            // Only detaches the fiscal liability page from the tab control. Its child controls and
            // their bindings still exist and are still written by Raz.
            this.tbparam.Controls.Remove(this.tabPageAssujetissementFical);

        }
        #endregion


        #region Load & AES


        /// <summary>
        /// Handles the Load event of the Form_param_dsn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Form_param_dsn_Load(object sender, EventArgs e)
        {
            // Validation settings are registered first so they are in place before Raz writes
            // values into the validated controls.
            InitForm();
            // Fills every tab. Errors are caught inside Raz, so the form still opens, possibly
            // only partly filled.
            Raz();
        }

        /// <summary>
        /// Initialisation du formulaire.
        /// </summary>
        private void InitForm()
        {
            // GetValidationSettings returns the settings object for the given control, so the
            // assignments below change the validator's rules for txtBoxDecNom directly.
            var s1 = ultraValidator1.GetValidationSettings(txtBoxDecNom);

            s1.IsRequired = true;

            s1.RetainFocusOnError = true;

            // With a programmatic trigger the validator never checks on focus change or typing;
            // these rules act only when code asks the validator to validate.
            s1.ValidationTrigger = Infragistics.Win.Misc.ValidationTrigger.Programmatic;

            s1.NotificationSettings.Caption = "Champs requis";

            s1.NotificationSettings.Text = "Vous devez renseigner le champ nom du déclarant.";

            // On failure an error indicator appears next to the control, and RetainFocusOnError
            // keeps the focus there.
            s1.NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.ShowErrorIndicator;

            // Same rule set as the declarant name, applied to the declarant first name.
            var s2 = ultraValidator1.GetValidationSettings(txtDeclarantPrenom);

            s2.IsRequired = true;

            s2.RetainFocusOnError = true;

            s2.ValidationTrigger = Infragistics.Win.Misc.ValidationTrigger.Programmatic;

            s2.NotificationSettings.Caption = "Champs requis";

            s2.NotificationSettings.Text = "Vous devez renseigner le champ prénom du déclarant.";

            s2.NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.ShowErrorIndicator;

            // Same rule set again for the masked declarant telephone field, so all three declarant
            // contact fields are required.
            var s3 = ultraValidator1.GetValidationSettings(txtDeclTel);

            s3.IsRequired = true;

            s3.RetainFocusOnError = true;

            s3.ValidationTrigger = Infragistics.Win.Misc.ValidationTrigger.Programmatic;

            s3.NotificationSettings.Caption = "Champs requis";

            s3.NotificationSettings.Text = "Vous devez renseigner le champ Tel du déclarant.";

            s3.NotificationSettings.Action = Infragistics.Win.Misc.NotificationAction.ShowErrorIndicator;

        }

        /// <summary>
        /// Raz this instance.
        /// </summary>
        private void Raz()
        {

            // Every step below shares this single try block, so the first exception skips all
            // later loading, including the XML configuration.
            try
            {
                // Fallback identifier, used when no Infos_Dsn row is marked active. It is replaced
                // by the row's dsn_id otherwise.
                DsnId = 1;

                #region Infos_Dsn
                //Chargement a partir de la base
                ClassBd.Cmd.CommandText = "select * from Infos_Dsn where dsn_actif=1";

                // The query runs through the shared ClassBd command and adapter, so it overwrites
                // whatever CommandText and SelectCommand they held before.
                var donnee = new DataTable();

                ClassBd.DataAdapter.SelectCommand = ClassBd.Cmd;

                ClassBd.DataAdapter.Fill(donnee);

                // The default selections are set before the row check, so both combos still have a
                // selection when the table has no active row.
                emet_civ_comboBox1.SelectedIndex = 0;
                emet_domaine_comboBox2.SelectedIndex = 0;
                // Only the first active row is used. Any further rows with dsn_actif=1 are
                // ignored.
                if (donnee.Rows.Count > 0)
                {
                    var row = donnee.Rows[0];

                    DsnId = Convert.ToInt32(row["dsn_id"].ToString());

                    #region row management

                    txtBoxDecNom.Text = row["dsn_contact_decl_nom"].ToString();
                    txtDeclarantPrenom.Text = row["dsn_contact_decl_prenom"].ToString();
                    txtDeclTel.Text = row["dsn_contact_decl_tel"].ToString();
                    decl_mail_ultraTextEditor3.Text = row["dsn_contact_decl_mail"].ToString();

                    // The empty check makes a blank payment mode keep the current selection. With
                    // a stored value of 2, the trace is Convert.ToInt32("2") - 1 = 1, which
                    // selects the second item.
                    if (!string.IsNullOrEmpty(row["dsn_ops_mode_paiement"].ToString()))
                    {
                        cmbModeDePaiement.SelectedIndex = Convert.ToInt32(row["dsn_ops_mode_paiement"].ToString()) - 1;
                    }

                    // There is no empty check here. A blank civility throws FormatException, which
                    // jumps to the catch block and ends Raz.
                    emet_civ_comboBox1.SelectedIndex = Convert.ToInt32(row["dsn_emetteur_civ"].ToString()) - 1;
                    emet_nom_ultraTextEditor1.Text = row["dsn_emetteur_nom_prenom"].ToString();
                    // Converts the raw column object rather than its string. A DBNull value throws
                    // InvalidCastException, which also ends Raz through the catch.
                    emet_domaine_comboBox2.SelectedIndex = Convert.ToInt32(row["dsn_emetteur_domaine"]) - 1;
                    emet_tel_ultraTextEditor4.Text = row["dsn_emetteur_tel"].ToString();
                    emet_fax_ultraTextEditor3.Text = row["dsn_emetteur_fax"].ToString();
                    emet_mail_ultraTextEditor2.Text = row["dsn_emetteur_mail"].ToString();
                    siege_siren_ultraTextEditor4.Text = row["dsn_siege_siren"].ToString();
                    siege_nic_ultraTextEditor1.Text = row["dsn_siege_nic"].ToString();
                    siege_apen_ultraTextEditor2.Text = row["dsn_siege_code_apen"].ToString();
                    siege_adr_ultraTextEditor5.Text = row["dsn_siege_adr1"].ToString();
                    siege_cpost_ultraTextEditor6.Text = row["dsn_siege_cpost"].ToString();
                    siege_loc_ultraTextEditor3.Text = row["dsn_siege_localite"].ToString();
                    txtCodeInseeCommune.Text = row["dsn_code_insee_commune"].ToString();
                    siege_complt_loc_ultraTextEditor7.Text = row["dsn_siege_compl_loc"].ToString();
                    siege_serv_distrib_ultraTextEditor8.Text = row["dsn_siege_service_distrib"].ToString();
                    etab_nic_ultraTextEditor6.Text = row["dsn_etab_nic"].ToString();
                    etab_apet_ultraTextEditor5.Text = row["dsn_etab_APET"].ToString();
                    dest_cre_siren_ultraTextEditor8.Text = row["dsn_dest_cre_siren"].ToString();
                    dest_cre_nic_ultraTextEditor6.Text = row["dsn_dest_cre_nic"].ToString();
                    dest_cre_mail_ultraTextEditor5.Text = row["dsn_dest_cre_mail"].ToString();
                    numero_fraction_ultraTextEditor1.Text = row["dsn_numero_fraction"].ToString();
                    // The stored password goes through C_Encryption.Func_Xor with the same key
                    // literal that is used for user passwords below.
                    dsn_dest_cre_passwordTextBox.Text = C_Encryption.Func_Xor(row["dsn_dest_cre_password"].ToString(), "XOR_KEY_PLACEHOLDER");
                    txtSiegeNom.Text = row["dsn_Societe_Nom"].ToString();
                    txtEtablissementNom.Text = row["dsn_Etablissement_Nom"].ToString();

                    #endregion
                }


                // The context is built from ClassBd's connection and disposed at the end of this
                // block, which is why every binding source receives a materialized list or entity.
                using (var ctx = new DsnEntities(C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
                {

                    var e = from util in ctx.DSN_Utilisateur_V1
                            select util;

                    // Enumerating the query replaces each user's motdepasse in memory with the
                    // Func_Xor result. Nothing in Raz saves the context, so the change stays in
                    // memory only.
                    foreach (var util in e)
                    {
                        var pass = C_Encryption.Func_Xor(util.motdepasse, "XOR_KEY_PLACEHOLDER");
                        util.motdepasse = pass;
                    }
                    // ToList enumerates the user query a second time to produce the list bound to
                    // the user grid.
                    dSN_Utilisateur_V1BindingSource.DataSource = e.ToList();

                    var services = from ser in ctx.DSN_Services
                                   select ser;
                    dSN_ServicesBindingSource.DataSource = services.ToList();

                    var banques = from b in ctx.DSN_BANQUE
                                  select b;
                    // Only the first bank row is used. When the table is empty, CurrentBanque is
                    // null and the bank text boxes keep their designer values.
                    CurrentBanque = banques.FirstOrDefault();
                    dSN_BANQUEBindingSource.DataSource = CurrentBanque;
                    if (CurrentBanque != null)
                    {
                        // The text boxes are also filled by hand, alongside the binding source.
                        db_nomTextBox.Text = CurrentBanque.db_nom;
                        db_compteTextBox.Text = CurrentBanque.db_compte;
                        db_code_ibanTextBox.Text = CurrentBanque.db_code_iban;
                        db_code_guichetTextBox.Text = CurrentBanque.db_code_guichet;
                        db_code_banqueTextBox.Text = CurrentBanque.db_code_banque;
                        db_cle_ribTextBox.Text = CurrentBanque.db_cle_rib;
                        db_bicTextBox.Text = CurrentBanque.db_bic;
                        db_agenceTextBox.Text = CurrentBanque.db_agence;

                    }

                    // The service grid's list and this lookup both come from DSN_Services. The
                    // "Type Envoi" row's URL field holds the send mode rather than an address.
                    var service = (from s in ctx.DSN_Services
                                   where s.Service.Equals("Type Envoi")
                                   select s).FirstOrDefault();

                    cmbModefonctionnementDSN.SelectedIndex = service.URL.Equals("Reel") ? 1 : 0;


                    // The ascending order is replaced by the descending order applied next. The
                    // net effect is that the fiscal record with the latest daf_date becomes
                    // CurrentDaf.
                    var d = from a in ctx.DSN_Assujettissement_Fiscal
                            orderby a.daf_date
                            select a;

                    CurrentDaf = (from daf in d
                                  orderby daf.daf_date descending
                                  select daf).FirstOrDefault();
                    // With no fiscal record stored, the default below has all rates and bases set
                    // to zero, all flags set to false, and daf_date set to 1 January of the
                    // current year. It is not added to the context, so nothing is persisted here.
                    if (CurrentDaf == null)
                    {
                        CurrentDaf = new DSN_Assujettissement_Fiscal
                        {
                            daf_date = new DateTime(DateTime.Now.Year, 1, 1),
                            daf_assiette_taxe_salaire_taux_1 = 0.0m,
                            daf_assiette_taxe_salaire_taux_2 = 0.0m,
                            daf_assiette_taxe_salaire_taux_3 = 0.0m,
                            daf_assujetis_taxe_apprentisage = false,
                            daf_assujettis_contrib_supplem_apprentissage = false,
                            daf_assujettis_cvae = false,
                            daf_assujettis_fpc = false,
                            daf_assujettis_peec = false,
                            daf_assujettis_taxe_salaire = false,
                            daf_pefc_cdd = false,
                            daf_base_taxe_apprentissage = 0,
                            daf_base_contrib_supplem_apprentissage = 0,
                            daf_base_peec = 0,
                            daf_base_fpc = 0,
                            daf_base_taxe_salaire = 0,
                            daf_base_cvae = 0,
                            daf_base_pefc_cdd = 0,
                            daf_millesime = 0
                        };
                    }

                    // A single entity is bound rather than a list. ResetBindings(false) makes
                    // bound controls reread their values without rebuilding the property metadata.
                    dSN_Assujettissement_FiscalBindingSource.DataSource = CurrentDaf;
                    dSN_Assujettissement_FiscalBindingSource.ResetBindings(false);


                    daf_assiette_taxe_salaire_taux_1TextBox.Text = CurrentDaf.daf_assiette_taxe_salaire_taux_1.ToString();
                    daf_assiette_taxe_salaire_taux_2TextBox.Text = CurrentDaf.daf_assiette_taxe_salaire_taux_2.ToString();
                    daf_assiette_taxe_salaire_taux_3TextBox.Text = CurrentDaf.daf_assiette_taxe_salaire_taux_3.ToString();
                    // These casts show the flags are nullable. A null flag in a stored record
                    // throws InvalidOperationException, which goes to the catch block.
                    daf_assujetis_taxe_apprentisageCheckBox.Checked = (bool)CurrentDaf.daf_assujetis_taxe_apprentisage;
                    daf_assujettis_contrib_supplem_apprentissageCheckBox.Checked = (bool)CurrentDaf.daf_assujettis_contrib_supplem_apprentissage;
                    daf_assujettis_cvaeCheckBox.Checked = (bool)CurrentDaf.daf_assujettis_cvae;
                    daf_assujettis_fpcCheckBox.Checked = (bool)CurrentDaf.daf_assujettis_fpc;
                    daf_assujettis_peecCheckBox.Checked = (bool)CurrentDaf.daf_assujettis_peec;
                    daf_assujettis_taxe_salaireCheckBox.Checked = (bool)CurrentDaf.daf_assujettis_taxe_salaire;
                    daf_pefc_cddCheckBox.Checked = (bool)CurrentDaf.daf_pefc_cdd;

                    // The payment mode combo on the social protection tab is filled from the
                    // EModePaiement values and starts on the first one.
                    LoadCombo(ops_mode_de_paiementComboBox, typeof(EModePaiement));


                    // All social protection bodies are loaded into a list, so the grid stays
                    // usable after the context is disposed.
                    dSN_Organisme_Protection_SocialBindingSource.DataSource = ctx.DSN_Organisme_Protection_Social.ToList();

                }
                #endregion

                #region Config param
                // Runs with FileAccess.Read before the XML file is inspected.
                ManageConfigParam(FileAccess.Read);
                // The folder of the running assembly, used to check whether conf_dsn.xml exists.
                string executablePath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                XmlTextReader reader = null;

                if (File.Exists(executablePath + "\\conf_dsn.xml"))
                {
                    reader = new XmlTextReader("conf_dsn.xml");
                    // A null resolver stops the reader from fetching any external resources
                    // referenced by the file.
                    reader.XmlResolver = null;
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // Only the instance and catalog elements are read. If one appears more
                            // than once, the last occurrence's text is the one shown.
                            if (reader.LocalName == "instance")
                            {
                                txtInstanceSql.Text = reader.ReadString();
                            }
                            else if (reader.LocalName == "catalog")
                            {
                                txtNomBase.Text = reader.ReadString();
                            }
                        }
                    }
                    reader.Close();
                }
                else
                {
                    // When the file is missing, Program.Creer_Enregistrer_Fichier_Configuration is
                    // called, and the instance and catalog boxes keep their current text.
                    Program.Creer_Enregistrer_Fichier_Configuration();
                }
                #endregion

            }
            catch (Exception ex)
            {
                // The full exception text is reported, with a caption built from
                // Societe.NomCourant, " v." and C_Var.Maj.
                ClassErreur.Erreur(ex.ToString(),
                                   Societe.NomCourant + " v." + C_Var.Maj);
            }
        }
        /// <summary>
        /// Loads the combo.
        /// </summary>
        /// <param name="combo">The combo.</param>
        /// <param name="type">The type.</param>
        public void LoadCombo(ComboBox combo, Type type)
        {
            // Clearing first means repeated calls replace the items instead of appending
            // duplicates.
            combo.Items.Clear();
            // Enum.GetValues returns the values sorted by their underlying numbers. Only the ID of
            // each anonymous pair is used afterwards.
            foreach (var e in Enum.GetValues(type).Cast<Enum>().Select(
                en => new { ID = en, Titre = en.ToString() }))
            {
                var description = Luhn.GetDescription(e.ID);
                // The combo holds description texts rather than enum values. Item positions
                // therefore follow the sorted enum values: the value with the lowest underlying
                // number is at index 0.
                combo.Items.Add(description);
               
            }
            // This selects the first description. An enum with no values would leave the combo
            // empty, and this assignment would throw ArgumentOutOfRangeException.
            combo.SelectedIndex = 0;
        }
        #endregion
    }
}
