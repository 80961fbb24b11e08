/*
 * Defines a Windows Forms window that gathers a large set of on/off options, a few numeric and
 * masked text entries and two toolbar buttons, laid out in group boxes. The constructor first runs
 * InitializeComponent, which gives these fields their control instances, and then hands the
 * finished form to Class_var.Appliquer_couleur. No member declared here reads or stores option
 * values, so the form's state is held only in its control fields.
 */
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinEditors;
using BraleZo.Norme;
using Infragistics.Win.Misc;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {
        /// <summary>
        /// Container for non-visual components in the usual Windows Forms pattern; as a field it
        /// stays null until something assigns it, so any disposal logic must allow for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Declared protected internal, unlike most fields here, so code in the same assembly or in
        /// a derived form can reach this button, for instance to attach its own click handler or
        /// change whether it is enabled.
        /// </summary>
        protected internal ToolStripButton enr_toolStripButton;
        /// <summary>
        /// Group boxes are public fields, so any code holding a FormParamsDivers instance can read
        /// or alter them, such as hiding a whole section, while the check editors declared private
        /// can only be reached from inside this class.
        /// </summary>
        public UltraGroupBox ultraGroupBox4;
        /// <summary>
        /// Each UltraCheckEditor is an Infragistics check box; since these are private, their
        /// checked state can only be read or set from within this class.
        /// </summary>
        private UltraCheckEditor achat_prix_vente_ultraCheckEditor1;
        private UltraCheckEditor achat_afficher_marge_ultraCheckEditor1;
        public UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor vente_modif_prix_ultraCheckEditor2;
        private UltraCheckEditor vente_affiche_2_stocks_ultraCheckEditor1;
        private UltraCheckEditor vente_affiche_revient_remise_ultraCheckEditor1;
        private UltraCheckEditor vente_non_gere_montant_ultraCheckEditor2;
        private UltraCheckEditor vente_reinitialise_recherche_ultraCheckEditor1;
        public UltraGroupBox ultraGroupBox2;
        private UltraCheckEditor coeff_pua_ultraCheckEditor2;
        private UltraCheckEditor vente_coul_mode_r_ultraCheckEditor1;
        private UltraCheckEditor eco_taxeultraCheckEditor1;
        private UltraCheckEditor vente_imprim_menu_ultraCheckEditor1;
        private UltraCheckEditor ancienne_recherche_vente_ultraCheckEditor1;
        private UltraCheckEditor demande_carte_fidel_ultraCheckEditor1;
        public UltraGroupBox ultraGroupBox3;
        private UltraCheckEditor compta_quest_annee_ultraCheckEditor2;
        /// <summary>
        /// Unlike its neighbours, this editor has only a generic name, so nothing in the name ties
        /// it to a setting; check where it is placed and which handlers use it before changing it.
        /// </summary>
        private UltraCheckEditor ultraCheckEditor1;
        private UltraCheckEditor vente_force_regl_imm_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox5;
        private UltraCheckEditor fac_vente_solde_ultraCheckEditor3;
        private UltraCheckEditor vente_affich_regl_ultraCheckEditor2;
        private UltraCheckEditor achat_creation_article_ultraCheckEditor2;
        private UltraCheckEditor cheque_telecol_ultraCheckEditor2;
        private UltraCheckEditor achat_lettrage__ultraCheckEditor2;
        private UltraCheckEditor faccli_charge_auto_ultraCheckEditor2;
        private UltraCheckEditor vente_bloq_inf_revient_ultraCheckEditor2;
        private UltraCheckEditor vente_f12_v1_ultraCheckEditor2;
        private UltraCheckEditor chargertoutart_ultraCheckEditor2;
        /// <summary>
        /// A NumericUpDown keeps its decimal value within its Minimum and Maximum, so a value read
        /// from it stays inside those limits, unlike the free text of the masked and plain text
        /// boxes further down.
        /// </summary>
        private NumericUpDown numericUpDown_visu_tal_cheque_portefeuille;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor valide_ligne_1_ultraCheckEditor2;
        private NumericUpDown numericUpDown_niveau_saisie_mt_carburant;
        private UltraLabel ultraLabel2;
        private UltraCheckEditor achat_montant_0_ultraCheckEditor2;
        private UltraCheckEditor quest_fusion_sous_caisse_ultraCheckEditor2;
        private UltraCheckEditor vente_ticket_ref_ultraCheckEditor2;
        private UltraCheckEditor achat_affiche_avant_apres_ultraCheckEditor2;
        private UltraCheckEditor achat_calcul_stock_qte_ultraCheckEditor2;
        private UltraCheckEditor vente_compta_mvt_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox6;
        private UltraCheckEditor vente_gnr_cli_credit_ultraCheckEditor2;
        private UltraCheckEditor vente_reglement_client_credit_ultraCheckEditor2;
        private UltraCheckEditor fv_selection_periode_wacom_ultraCheckEditor2;
        private UltraCheckEditor vente_gnr_a4_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox7;
        private UltraCheckEditor paye_cp_valeur_ultraCheckEditor5;
        private UltraCheckEditor vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2;
        private UltraCheckEditor v_cacher_bc_credit_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox8;
        /// <summary>
        /// A MaskedTextBox limits typing to its Mask when one is set, but its Text is still a
        /// string that whoever reads it must parse, and it may be empty or incomplete.
        /// </summary>
        private MaskedTextBox cli_verrou_seuil_maskedTextBox1;
        /// <summary>
        /// The full name ties this field to the Windows Forms label, whatever types the imported
        /// namespaces declare, and sets it apart from the Infragistics UltraLabel fields.
        /// </summary>
        private System.Windows.Forms.Label label1;
        public UltraGroupBox ultraGroupBox9;
        private UltraCheckEditor mail_par_defaut_ultraCheckEditor2;
        private UltraCheckEditor achat_import_frais_6081_ultraCheckEditor2;
        private MaskedTextBox echeancier_nbj_maskedTextBox1;
        private System.Windows.Forms.Label label2;
        private UltraCheckEditor ref_saisie_vente_ultraCheckEditor2;
        private UltraCheckEditor telecoll_bil_ultraCheckEditor2;
        private UltraCheckEditor vente_cumul_qte_meme_produit_ultraCheckEditor2;
        private UltraCheckEditor choix_agence_ultraCheckEditor2;
        private UltraCheckEditor fv_affiche_code_image_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox10;
        private UltraCheckEditor inv_elem_unite_ultraCheckEditor2;
        private UltraCheckEditor commande_produit_etat_ultraCheckEditor2;
        private UltraCheckEditor commande_produit_UVC_ultraCheckEditor2;
        private UltraCheckEditor ouvre_tiroir_caisse_ultraCheckEditor2;
        private UltraCheckEditor compta_invidualise_ecr_cli_ultraCheckEditor2;
        private UltraCheckEditor fv_envoi_mail_auto_ultraCheckEditor2;
        private UltraCheckEditor fv_pu_rem_ultraCheckEditor2;
        private UltraCheckEditor v_choix_agence_ultraCheckEditor2;
        private UltraCheckEditor v_recherche_entree_ultraCheckEditor2;
        private UltraCheckEditor achat_recherche_ancienne_ultraCheckEditor2;
        private UltraCheckEditor vente_demande_impr_ultraCheckEditor2;
        private UltraCheckEditor art_etik_pricer_ultraCheckEditor2;
        private UltraCheckEditor fid_force_tel_code_ultraCheckEditor3;
        private UltraCheckEditor vente_fid_tel_ultraCheckEditor2;
        private UltraCheckEditor v_affiche_remarque_client_ultraCheckEditor2;
        private UltraCheckEditor v_conf_rem_carb_ultraCheckEditor2;
        private System.Windows.Forms.Label label3;
        private MaskedTextBox mt_remise_carbu_maskedTextBox1;
        private UltraCheckEditor vente_affiche_remise_carbu_ultraCheckEditor2;
        private System.Windows.Forms.Label label4;
        private MaskedTextBox v_cache_solde_cli_niveau_maskedTextBox1;
        private UltraCheckEditor fv_affiche_nom_courant_ultraCheckEditor2;
        private UltraCheckEditor v_tacos_ultraCheckEditor2;
        private UltraCheckEditor billetage_remise_banque_ultraCheckEditor2;
        private UltraCheckEditor non_impr_ticket_cli_fidel_ultraCheckEditor2;
        private UltraCheckEditor achat_calcul_stock_ultraCheckEditor2;
        private UltraCheckEditor v_detail_solde_ticket_ultraCheckEditor2;
        private UltraCheckEditor compta_recharge_ecr_visu_ultraCheckEditor2;
        private UltraCheckEditor lettre_change_ultraCheckEditor;
        private UltraCheckEditor vente_allege_chargement_ultraCheckEditor2;
        /// <summary>
        /// The second toolbar button is private, in contrast to enr_toolStripButton, so only this
        /// class can handle its clicks or change its state.
        /// </summary>
        private ToolStripButton regl_toolStripButton1;
        private UltraCheckEditor vente_prix_ht_ultraCheckEditor2;
        private UltraCheckEditor ticket_recap_fam_ultraCheckEditor2;
        private UltraCheckEditor v_bloc_sign_wacom_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox11;
        private UltraCheckEditor wac_force_signature_ultraCheckEditor2;
        private UltraCheckEditor vente_wacom_sign_f3_ultraCheckEditor2;
        private UltraCheckEditor vente_wacom_sans_signature8ultraCheckEditor2;
        private UltraCheckEditor WAC_non_affich_bl_ultraCheckEditor2;
        private UltraCheckEditor ventes_negatives_auto_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox12;
        private MaskedTextBox ag_nb_pose_max_maskedTextBox1;
        private System.Windows.Forms.Label label5;
        private UltraCheckEditor col_prix_majo_ultraCheckEditor2;
        public UltraGroupBox ultraGroupBox13;
        private UltraCheckEditor report_libelle_ultraCheckEditor2;
        private UltraCheckEditor utilise_pcb_ultraCheckEditor2;
        private MaskedTextBox timer_close_maskedTextBox1;
        private System.Windows.Forms.Label label6;
        private UltraCheckEditor controle_non_imprime__ultraCheckEditor2;
        private MaskedTextBox achat_zone_montant_niveau_maskedTextBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// A plain TextBox with no mask accepts any text, so any range or format it is meant to
        /// hold has to be checked wherever its content is used.
        /// </summary>
        private System.Windows.Forms.TextBox vente_plage_credit_textBox1;
        private UltraCheckEditor cli_voir_compte_desactive_ultraCheckEditor2;
        private MaskedTextBox vente_famille_cadeau_client_maskedTextBox1;
        private System.Windows.Forms.Label label9;
        private UltraCheckEditor vente_gnr_credit_uniquement_ultraCheckEditor2;
        private UltraCheckEditor vente_bloque_cli_2_fac_ultraCheckEditor2;
        private UltraCheckEditor wac_recu_fourn_ultraCheckEditor2;
        private UltraCheckEditor wac_nb_ultraCheckEditor2;
        private UltraCheckEditor wac_reduit_ultraCheckEditor2;
        private UltraCheckEditor controle_sc_edition_pdf_ultraCheckEditor2;
        private MaskedTextBox controle_nb_caisse_non_clot_maskedTextBox1;
        /// <summary>
        /// The only label here named after its field; its name follows
        /// controle_nb_caisse_non_clot_maskedTextBox1 declared just above, unlike the numbered
        /// label1 to label11.
        /// </summary>
        private System.Windows.Forms.Label controle_nb_caisse_label10;
        private UltraCheckEditor controle_arret_caisse_ultraCheckEditor2;
        private UltraCheckEditor edition_pdf_bralezo_ultraCheckEditor2;
        private UltraCheckEditor controle_art_sensibles_ventes_ultraCheckEditor2;
        /// <summary>
        /// This is another unmasked TextBox, so the same rule applies: its content is arbitrary
        /// text until validated by the code that reads it.
        /// </summary>
        private System.Windows.Forms.TextBox vente_client_snack_textBox1;
        private System.Windows.Forms.Label label11;
        private UltraCheckEditor mvt_caisse_virement_ultraCheckEditor2;
        private UltraCheckEditor art_etik_stock_ultraCheckEditor2;
        private UltraCheckEditor tactile_sans_clavier_ultraCheckEditor2;
        private UltraCheckEditor controle_sequence_ultraCheckEditor2;
        private UltraCheckEditor controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2;
        private UltraCheckEditor non_cheque_portefeuille_ultraCheckEditor2;
        private UltraCheckEditor controle_2_volumes_carbu_ultraCheckEditor2;
        private UltraCheckEditor art_val_puaht_ultraCheckEditor2;
        private UltraCheckEditor fv_ne_pas_afficher_prop_ultraCheckEditor2;
        private UltraCheckEditor v_cont_cli_carb_bleu_ultraCheckEditor2;
        private UltraCheckEditor v_gm_vending_reseau_ultraCheckEditor2;

        /// <summary>
        /// Builds the form in a fixed order, controls first and colour second. Nothing here loads
        /// option values into the controls, so a new instance shows them as InitializeComponent
        /// left them.
        /// </summary>
        public FormParamsDivers()
        {
            // Must stay first, because until it runs every control field above is null, and the
            // form passed on the next line would not yet hold the controls it creates.
            InitializeComponent();

            // Couleur de fond
            Class_var.Appliquer_couleur(this);
        }
    }
}
