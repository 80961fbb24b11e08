using FonctionSocket;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    /// <summary>
    /// Classe heritée de la classe mère <see cref="Form"/>
    /// </summary>
    public partial class Form_parametrage : Form
    {
        private string serveur_etiq = "";
        bool init = true;
        string _message_ouverture = "";
        /// <summary>
        /// Variable privée de la classe <see cref="Form_parametrage"/> de gestion de mise à jour des étiquettes modifiées passées à true uniquement lors d'une modification par l'utilisateur.
        /// </summary>
        private bool maj_etik = false;

        /// <summary>
        /// This stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// The group boxes are public while the other controls are private, so code outside this
        /// form can reach them. Renaming one or making it private can break those callers.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.CheckBox affiche_credit_tiket_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private System.Windows.Forms.CheckBox inventaire_scanne_checkBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel ultraLabel43;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        private System.Windows.Forms.TextBox id_textBox1;
        private System.Windows.Forms.CheckBox date_bl_checkBox11;
        private System.Windows.Forms.CheckBox prorata_tva_checkBox10;
        private System.Windows.Forms.CheckBox edit_caisse_auto_checkBox9;
        private System.Windows.Forms.CheckBox ref_vet_auto_checkBox8;
        private System.Windows.Forms.CheckBox cadenciier_checkBox6;
        private System.Windows.Forms.CheckBox location_veh_checkBox5;
        private System.Windows.Forms.CheckBox planning_checkBox4;
        private System.Windows.Forms.CheckBox paye_checkBox2;
        private System.Windows.Forms.CheckBox compta_checkBox1;
        private System.Windows.Forms.CheckBox kheops_checkBox15;
        private System.Windows.Forms.CheckBox etiket_electroniques_checkBox14;
        private System.Windows.Forms.CheckBox gmvending_checkBox13;
        private System.Windows.Forms.TextBox util_id_textbox;
        private System.Windows.Forms.TextBox agence_id_textBox4;
        private System.Windows.Forms.TextBox soc_id_textBox3;
        private System.Windows.Forms.TextBox date_textBox2;
        /// <summary>
        /// Assigning NumericUpDown.Value outside its Minimum..Maximum range throws
        /// ArgumentOutOfRangeException. Any stored value written into these controls must therefore
        /// fall within the range set on each one. The value read back is a decimal, so storing it
        /// as an integer needs an explicit conversion.
        /// </summary>
        private System.Windows.Forms.NumericUpDown echap_numericUpDown5;
        private System.Windows.Forms.NumericUpDown nivo_qte_neg_numericUpDown4;
        private System.Windows.Forms.NumericUpDown nivo_max_rectif_stk_numericUpDown3;
        private System.Windows.Forms.NumericUpDown histo_achat_numericUpDown2;
        private System.Windows.Forms.NumericUpDown compte_soc_max_numericUpDown1;
        private System.Windows.Forms.TextBox code_compte_textBox7;
        private System.Windows.Forms.NumericUpDown rectif_carb_numericUpDown7;
        private System.Windows.Forms.NumericUpDown interval_jaugeage_numericUpDown6;
        private System.Windows.Forms.TextBox redevance_carbu_textBox6;
        private System.Windows.Forms.CheckBox raz_index_checkBox17;
        private System.Windows.Forms.CheckBox gel_pompes_checkBox16;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 while nothing is selected. Code that reads the choice
        /// should allow for that state.
        /// </summary>
        private System.Windows.Forms.ComboBox index_litrage_comboBox1;
        private System.Windows.Forms.NumericUpDown modif_index_carb_numericUpDown8;
        private System.Windows.Forms.ComboBox telecollecte_comboBox2;
        private System.Windows.Forms.TextBox message_tiket_textBox8;
        private System.Windows.Forms.CheckBox chauffeur_tiket_checkBox18;
        private System.Windows.Forms.ComboBox pied_facture_comboBox3;
        private System.Windows.Forms.NumericUpDown jour_blocage_credit_numericUpDown11;
        private System.Windows.Forms.NumericUpDown delai_reglement_numericUpDown10;
        private System.Windows.Forms.NumericUpDown periode_facturation_numericUpDown9;
        private System.Windows.Forms.TextBox comm_pompiste_textBox9;
        private System.Windows.Forms.ComboBox sous_caisse_comboBox5;
        private System.Windows.Forms.ComboBox caisse_comboBox4;
        private System.Windows.Forms.CheckBox affiche_remise_tiket_checkBox19;
        private System.Windows.Forms.TextBox points_clients_fideles_textBox10;
        private System.Windows.Forms.TextBox vent_kdo_textBox1;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private System.Windows.Forms.CheckBox garage_checkBox1;
        private System.Windows.Forms.NumericUpDown force_montant_numericUpDown1;
        public Infragistics.Win.Misc.UltraGroupBox DIVERS_ultraGroupBox7;
        private System.Windows.Forms.TextBox client_divers_textBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel52;
        private System.Windows.Forms.TextBox etiquette_electronique_textBox1;
        private System.Windows.Forms.TextBox gmvend_textBox1;
        private System.Windows.Forms.NumericUpDown affich_qte_caisse_numericUpDown1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel48;
        private System.Windows.Forms.TextBox ardp_fourn_id_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel50;
        private System.Windows.Forms.TextBox ardp_comm_textBox1;
        private System.Windows.Forms.CheckBox ardp_checkBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.TextBox affacturage_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tpe_toolStripButton1;
        private System.Windows.Forms.TextBox lect_sauv_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private System.Windows.Forms.NumericUpDown nb_tiket_numericUpDown1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private System.Windows.Forms.CheckBox nb_transac_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private System.Windows.Forms.CheckBox reglement_checkBox1;
        private System.Windows.Forms.CheckBox facturation_immediate_checkBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton exo_cpt_toolStripButton1;
        private System.Windows.Forms.CheckBox multi_stock_checkBox1;
        /// <summary>
        /// UltraNumericEditor.Value is typed as object, unlike NumericUpDown.Value, which is
        /// decimal. Reading or writing it needs a conversion, and the two kinds of numeric control
        /// cannot be handled by the same code path.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor depot_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel56;
        private System.Windows.Forms.CheckBox prix_client_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel57;
        private System.Windows.Forms.NumericUpDown stock_caisse_numericUpDown;
        private Infragistics.Win.Misc.UltraLabel ultraLabel58;
        private System.Windows.Forms.CheckBox detail_portefeuille_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor sav_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel59;
        private System.Windows.Forms.TextBox eco_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel60;
        private System.Windows.Forms.CheckBox vendeur_checkBox1;
        private System.Windows.Forms.CheckBox num_bl_libre_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel61;
        private System.Windows.Forms.NumericUpDown bloc_saise_controle_numericUpDown1;
        private System.Windows.Forms.CheckBox une_sous_caisse_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel62;
        private System.Windows.Forms.CheckBox imp_caisse_pdf_checkBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private System.Windows.Forms.CheckBox ticket_auto_checkBox1;
        private Infragistics.Win.Misc.UltraButton hor_ultraButton1;
        private System.Windows.Forms.CheckBox edit_ticket_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel64;
        private System.Windows.Forms.CheckBox fond_caisse_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel65;
        private System.Windows.Forms.CheckBox aff_remise_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel66;
        private Infragistics.Win.Misc.UltraLabel ultraLabel67;
        private System.Windows.Forms.NumericUpDown visu_tot_vente_numericUpDown1;
        private System.Windows.Forms.CheckBox edit_bl_A4_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor vendeur_comptoir_ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel68;
        private System.Windows.Forms.CheckBox recu_checkBox;
        private System.Windows.Forms.CheckBox repertoire_cli_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel69;
        private System.Windows.Forms.CheckBox id_art_checkBox1;
        private System.Windows.Forms.CheckBox _cheq_echeance_billetage_checkBox1;
        private System.Windows.Forms.CheckBox demande_fidele_checkBox1;
        private System.Windows.Forms.CheckBox credit_solde_mois_checkBox1;
        private System.Windows.Forms.CheckBox raison_sociale_checkBox1;
        private System.Windows.Forms.CheckBox recap_bl_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel70;
        private System.Windows.Forms.TextBox fourn_reassort_textBox1;
        private System.Windows.Forms.CheckBox ouvre_tiroir_tte_vente_checkBox1;
        private System.Windows.Forms.CheckBox sens_banque_checkBox1;
        private System.Windows.Forms.CheckBox edit_ticket_compte_soc_auto_checkBox1;
        private System.Windows.Forms.CheckBox cpt_soc_neg_checkBox1;
        private System.Windows.Forms.CheckBox ajout_cheq_bill_checkBox1;
        private System.Windows.Forms.TextBox ecomob_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel71;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        private System.Windows.Forms.NumericUpDown bloc_vente_neg_numericUpDown1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel73;
        private System.Windows.Forms.NumericUpDown modif_pas_ss_caisse_numericUpDown2;
        private System.Windows.Forms.NumericUpDown sa_caisse_numericUpDown1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel74;
        private System.Windows.Forms.CheckBox presente_controle_bl_checkBox1;
        private System.Windows.Forms.CheckBox controle_fond_de_caisse_checkBox1;
        private System.Windows.Forms.CheckBox ed_1_page_checkBox1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private System.Windows.Forms.CheckBox stat_caisse_meme_jour_checkBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel76;
        private System.Windows.Forms.TextBox saisie_fac_stock_textBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel77;
        private System.Windows.Forms.CheckBox edit_paye_anciennete_checkBox1;
        private System.Windows.Forms.CheckBox exo_cpt_checkBox1;
        private System.Windows.Forms.CheckBox fac_caisse_checkBox1;
        private System.Windows.Forms.CheckBox forec_echeance_checkBox1;
        private System.Windows.Forms.CheckBox edit_carb_checkBox1;
        /// <summary>
        /// Some options use UltraCheckEditor and others use the standard CheckBox. Both expose a
        /// bool Checked property, but they are different types, so code that handles both kinds
        /// must reference each type separately.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor achats_caisse_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor un_controle_ultraCheckEditor1;
        private System.Windows.Forms.NumericUpDown non_corrige_sc_numericUpDown1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel75;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor pompeultraCheckEditor1;
        private System.Windows.Forms.CheckBox gekocheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor visuProdEchapUltraCheckEditor1;
        private System.Windows.Forms.TextBox rappelecheanciertextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel78;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor sel_client_credit_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor billetage_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor arretControlultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DLultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor nbVisiteursultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor commVendeurReglementultraCheckEditor1;
        private System.Windows.Forms.TextBox long_lib_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel79;
        private System.Windows.Forms.CheckBox fac_ref_bl_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor escompteultraCheckEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private System.Windows.Forms.TextBox long_col_reffactextBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel80;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor echeanceportefeuilleultraNumericEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor multi_regl_presentation_classique_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor caisse_deporte_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor repertoire_salarie_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor rech_vente_ancien_ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor montant_carbu_ultraCheckEditor1;
        private System.Windows.Forms.CheckBox numFacLibrecheckBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor sans_report_ultraCheckEditor1;
        private System.Windows.Forms.CheckBox wacom_checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor import_isis_ultraCheckEditor1;
        private System.Windows.Forms.TextBox id_article_inconnu_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel81;
        private System.Windows.Forms.TextBox long_ref_max_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel82;
        private System.Windows.Forms.TextBox bd_docs_textBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private System.Windows.Forms.CheckBox cli_centr_411_checkBox1;

        /// <summary>
        /// Constructeur de la classe <see cref="Form_parametrage"/>
        /// </summary>
        public Form_parametrage()
        {
            // The control fields above are declared without initializers, so they stay null until
            // InitializeComponent assigns them. Any call that reads or writes a control must come
            // after this line, or it throws NullReferenceException.
            InitializeComponent();
            // The theme is applied after the controls exist and before the stored values are
            // loaded. Moving this above InitializeComponent would leave it with no controls to
            // colour.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Stored values are loaded inside the constructor, so they are in place before the
            // form is first shown. Any change handlers that InitializeComponent attaches are
            // already attached here, so they can fire while values are being written.
            Charger();
        }
    }
}
