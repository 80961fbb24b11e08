using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using BraleZo.Norme;
using BraleZo.Outils;
using Printings = BraleZo.Printings;
using BD = BraleZo.BD;
using MODELE = BraleZo.GestionCommerciale.societe_parametres;


namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class FormParamsDivers : Form
    {

        #region " CODE "

        /// <summary>
        /// Builds every control; group boxes and editors suspend layout and BeginInit first so
        /// EndInit and ResumeLayout apply settings once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormParamsDivers));
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance187 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance201 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance235 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance242 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance249 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance256 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance270 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.regl_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.achat_zone_montant_niveau_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.utilise_pcb_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_calcul_stock_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_recherche_ancienne_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.echeancier_nbj_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.achat_import_frais_6081_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_affiche_avant_apres_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_calcul_stock_qte_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_montant_0_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_lettrage__ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_creation_article_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_prix_vente_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achat_afficher_marge_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.non_cheque_portefeuille_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mvt_caisse_virement_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_client_snack_textBox1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.vente_plage_credit_textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.col_prix_majo_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ventes_negatives_auto_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_prix_ht_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_allege_chargement_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_detail_solde_ticket_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label4 = new System.Windows.Forms.Label();
            this.v_cache_solde_cli_niveau_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.vente_affiche_remise_carbu_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.mt_remise_carbu_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.v_conf_rem_carb_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_affiche_remarque_client_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fid_force_tel_code_ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_fid_tel_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_demande_impr_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_recherche_entree_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.compta_invidualise_ecr_cli_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.choix_agence_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_cacher_bc_credit_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_compta_mvt_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_ticket_ref_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.quest_fusion_sous_caisse_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numericUpDown_niveau_saisie_mt_carburant = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.valide_ligne_1_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numericUpDown_visu_tal_cheque_portefeuille = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.vente_f12_v1_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_bloq_inf_revient_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cheque_telecol_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_affich_regl_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_force_regl_imm_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ancienne_recherche_vente_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.demande_carte_fidel_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_imprim_menu_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.eco_taxeultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_coul_mode_r_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_non_gere_montant_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_reinitialise_recherche_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_affiche_revient_remise_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_affiche_2_stocks_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_modif_prix_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_bloc_sign_wacom_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.art_val_puaht_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.art_etik_stock_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.art_etik_pricer_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chargertoutart_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.coeff_pua_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.compta_recharge_ecr_visu_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.compta_quest_annee_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ticket_recap_fam_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lettre_change_ultraCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fv_affiche_nom_courant_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fv_pu_rem_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fv_envoi_mail_auto_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fv_affiche_code_image_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ref_saisie_vente_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fv_selection_periode_wacom_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.faccli_charge_auto_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fac_vente_solde_ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.v_cont_cli_carb_bleu_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tactile_sans_clavier_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_gnr_credit_uniquement_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_famille_cadeau_client_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.billetage_remise_banque_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_tacos_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_choix_agence_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ouvre_tiroir_caisse_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.telecoll_bil_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_gnr_a4_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_reglement_client_credit_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_gnr_cli_credit_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.paye_cp_valeur_ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vente_bloque_cli_2_fac_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cli_voir_compte_desactive_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cli_verrou_seuil_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.edition_pdf_bralezo_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mail_par_defaut_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.commande_produit_UVC_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.commande_produit_etat_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.inv_elem_unite_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox11 = new Infragistics.Win.Misc.UltraGroupBox();
            this.wac_reduit_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wac_nb_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wac_recu_fourn_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WAC_non_affich_bl_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.wac_force_signature_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_wacom_sign_f3_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.vente_wacom_sans_signature8ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox12 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ag_nb_pose_max_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ultraGroupBox13 = new Infragistics.Win.Misc.UltraGroupBox();
            this.controle_2_volumes_carbu_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_sequence_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_art_sensibles_ventes_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_arret_caisse_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_nb_caisse_non_clot_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.controle_nb_caisse_label10 = new System.Windows.Forms.Label();
            this.controle_sc_edition_pdf_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.controle_non_imprime__ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.timer_close_maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.report_libelle_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.v_gm_vending_reseau_ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utilise_pcb_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_calcul_stock_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_recherche_ancienne_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_import_frais_6081_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_affiche_avant_apres_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_calcul_stock_qte_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_montant_0_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_lettrage__ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_creation_article_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_prix_vente_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_afficher_marge_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.non_cheque_portefeuille_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvt_caisse_virement_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_prix_majo_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_negatives_auto_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_prix_ht_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_allege_chargement_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_detail_solde_ticket_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.non_impr_ticket_cli_fidel_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_remise_carbu_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_conf_rem_carb_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_affiche_remarque_client_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fid_force_tel_code_ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_fid_tel_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_demande_impr_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_recherche_entree_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_invidualise_ecr_cli_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.choix_agence_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_cacher_bc_credit_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_compta_mvt_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ticket_ref_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quest_fusion_sous_caisse_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_niveau_saisie_mt_carburant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valide_ligne_1_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_visu_tal_cheque_portefeuille)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_f12_v1_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_bloq_inf_revient_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheque_telecol_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affich_regl_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_force_regl_imm_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ancienne_recherche_vente_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.demande_carte_fidel_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_imprim_menu_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eco_taxeultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_coul_mode_r_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_non_gere_montant_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_reinitialise_recherche_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_revient_remise_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_2_stocks_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_modif_prix_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_bloc_sign_wacom_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.art_val_puaht_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_etik_stock_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_etik_pricer_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargertoutart_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coeff_pua_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.compta_recharge_ecr_visu_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_quest_annee_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fv_ne_pas_afficher_prop_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticket_recap_fam_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lettre_change_ultraCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_affiche_nom_courant_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_pu_rem_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_envoi_mail_auto_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_affiche_code_image_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_saisie_vente_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_selection_periode_wacom_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faccli_charge_auto_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_vente_solde_ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.v_cont_cli_carb_bleu_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tactile_sans_clavier_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_credit_uniquement_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billetage_remise_banque_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_tacos_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_choix_agence_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ouvre_tiroir_caisse_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_cumul_qte_meme_produit_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telecoll_bil_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_a4_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_reglement_client_credit_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_cli_credit_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paye_cp_valeur_ultraCheckEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_bloque_cli_2_fac_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_voir_compte_desactive_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edition_pdf_bralezo_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mail_par_defaut_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commande_produit_UVC_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commande_produit_etat_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inv_elem_unite_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).BeginInit();
            this.ultraGroupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wac_reduit_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_nb_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_recu_fourn_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WAC_non_affich_bl_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_force_signature_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_wacom_sign_f3_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_wacom_sans_signature8ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).BeginInit();
            this.ultraGroupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).BeginInit();
            this.ultraGroupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controle_2_volumes_carbu_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_sequence_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_art_sensibles_ventes_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_arret_caisse_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_sc_edition_pdf_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_non_imprime__ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.report_libelle_ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_gm_vending_reseau_ultraCheckEditor2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton,
            this.regl_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(972, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // regl_toolStripButton1
            // 
            this.regl_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.regl_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("regl_toolStripButton1.Image")));
            this.regl_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.regl_toolStripButton1.Name = "regl_toolStripButton1";
            this.regl_toolStripButton1.Size = new System.Drawing.Size(146, 22);
            this.regl_toolStripButton1.Text = "Modes de règlement";
            this.regl_toolStripButton1.Click += new System.EventHandler(this.regl_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance64.BackColor = System.Drawing.Color.White;
            appearance64.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance64.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance64;
            this.ultraGroupBox4.Controls.Add(this.achat_zone_montant_niveau_maskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.label7);
            this.ultraGroupBox4.Controls.Add(this.utilise_pcb_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_calcul_stock_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_recherche_ancienne_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.echeancier_nbj_maskedTextBox1);
            this.ultraGroupBox4.Controls.Add(this.label2);
            this.ultraGroupBox4.Controls.Add(this.achat_import_frais_6081_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_affiche_avant_apres_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_calcul_stock_qte_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_montant_0_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_lettrage__ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_creation_article_ultraCheckEditor2);
            this.ultraGroupBox4.Controls.Add(this.achat_prix_vente_ultraCheckEditor1);
            this.ultraGroupBox4.Controls.Add(this.achat_afficher_marge_ultraCheckEditor1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 28);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(519, 472);
            this.ultraGroupBox4.TabIndex = 62;
            this.ultraGroupBox4.Text = "FACTURES ACHAT";
            this.ultraGroupBox4.Click += new System.EventHandler(this.ultraGroupBox4_Click);
            // 
            // achat_zone_montant_niveau_maskedTextBox1
            // 
            this.achat_zone_montant_niveau_maskedTextBox1.Location = new System.Drawing.Point(407, 428);
            this.achat_zone_montant_niveau_maskedTextBox1.Name = "achat_zone_montant_niveau_maskedTextBox1";
            this.achat_zone_montant_niveau_maskedTextBox1.Size = new System.Drawing.Size(41, 26);
            this.achat_zone_montant_niveau_maskedTextBox1.TabIndex = 88;
            this.achat_zone_montant_niveau_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.achat_zone_montant_niveau_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 431);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(361, 29);
            this.label7.TabIndex = 87;
            this.label7.Text = "Ne pas avoir accès a zone montant niveau >=";
            // 
            // utilise_pcb_ultraCheckEditor2
            // 
            this.utilise_pcb_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.utilise_pcb_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.utilise_pcb_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.utilise_pcb_ultraCheckEditor2.Location = new System.Drawing.Point(16, 402);
            this.utilise_pcb_ultraCheckEditor2.Name = "utilise_pcb_ultraCheckEditor2";
            this.utilise_pcb_ultraCheckEditor2.Size = new System.Drawing.Size(421, 26);
            this.utilise_pcb_ultraCheckEditor2.TabIndex = 86;
            this.utilise_pcb_ultraCheckEditor2.Text = "Utilise PCB pour mult qté";
            // 
            // achat_calcul_stock_ultraCheckEditor2
            // 
            this.achat_calcul_stock_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_calcul_stock_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_calcul_stock_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_calcul_stock_ultraCheckEditor2.Checked = true;
            this.achat_calcul_stock_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.achat_calcul_stock_ultraCheckEditor2.Location = new System.Drawing.Point(16, 370);
            this.achat_calcul_stock_ultraCheckEditor2.Name = "achat_calcul_stock_ultraCheckEditor2";
            this.achat_calcul_stock_ultraCheckEditor2.Size = new System.Drawing.Size(421, 26);
            this.achat_calcul_stock_ultraCheckEditor2.TabIndex = 85;
            this.achat_calcul_stock_ultraCheckEditor2.Text = "Calcul du stock";
            // 
            // achat_recherche_ancienne_ultraCheckEditor2
            // 
            this.achat_recherche_ancienne_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_recherche_ancienne_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_recherche_ancienne_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_recherche_ancienne_ultraCheckEditor2.Location = new System.Drawing.Point(16, 338);
            this.achat_recherche_ancienne_ultraCheckEditor2.Name = "achat_recherche_ancienne_ultraCheckEditor2";
            this.achat_recherche_ancienne_ultraCheckEditor2.Size = new System.Drawing.Size(421, 26);
            this.achat_recherche_ancienne_ultraCheckEditor2.TabIndex = 84;
            this.achat_recherche_ancienne_ultraCheckEditor2.Text = "Ancien mode de recherche ( sans chargement)";
            // 
            // echeancier_nbj_maskedTextBox1
            // 
            this.echeancier_nbj_maskedTextBox1.Location = new System.Drawing.Point(407, 302);
            this.echeancier_nbj_maskedTextBox1.Name = "echeancier_nbj_maskedTextBox1";
            this.echeancier_nbj_maskedTextBox1.Size = new System.Drawing.Size(60, 26);
            this.echeancier_nbj_maskedTextBox1.TabIndex = 83;
            this.echeancier_nbj_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.echeancier_nbj_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(12, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(361, 44);
            this.label2.TabIndex = 82;
            this.label2.Text = "Alerte écheancier : nbre de jours avant échéance ( -1 pas d\'alerte)";
            // 
            // achat_import_frais_6081_ultraCheckEditor2
            // 
            this.achat_import_frais_6081_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_import_frais_6081_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_import_frais_6081_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_import_frais_6081_ultraCheckEditor2.Location = new System.Drawing.Point(16, 252);
            this.achat_import_frais_6081_ultraCheckEditor2.Name = "achat_import_frais_6081_ultraCheckEditor2";
            this.achat_import_frais_6081_ultraCheckEditor2.Size = new System.Drawing.Size(421, 34);
            this.achat_import_frais_6081_ultraCheckEditor2.TabIndex = 81;
            this.achat_import_frais_6081_ultraCheckEditor2.Text = "Import : comptabiliser les frais dossier en 6081 au lieu de 607...";
            // 
            // achat_affiche_avant_apres_ultraCheckEditor2
            // 
            this.achat_affiche_avant_apres_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_affiche_avant_apres_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_affiche_avant_apres_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_affiche_avant_apres_ultraCheckEditor2.Location = new System.Drawing.Point(16, 227);
            this.achat_affiche_avant_apres_ultraCheckEditor2.Name = "achat_affiche_avant_apres_ultraCheckEditor2";
            this.achat_affiche_avant_apres_ultraCheckEditor2.Size = new System.Drawing.Size(421, 19);
            this.achat_affiche_avant_apres_ultraCheckEditor2.TabIndex = 80;
            this.achat_affiche_avant_apres_ultraCheckEditor2.Text = "Afficher stock avant/apres";
            // 
            // achat_calcul_stock_qte_ultraCheckEditor2
            // 
            this.achat_calcul_stock_qte_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_calcul_stock_qte_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_calcul_stock_qte_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_calcul_stock_qte_ultraCheckEditor2.Location = new System.Drawing.Point(16, 202);
            this.achat_calcul_stock_qte_ultraCheckEditor2.Name = "achat_calcul_stock_qte_ultraCheckEditor2";
            this.achat_calcul_stock_qte_ultraCheckEditor2.Size = new System.Drawing.Size(421, 19);
            this.achat_calcul_stock_qte_ultraCheckEditor2.TabIndex = 79;
            this.achat_calcul_stock_qte_ultraCheckEditor2.Text = "Calculer stock en fonction qté saisie";
            // 
            // achat_montant_0_ultraCheckEditor2
            // 
            this.achat_montant_0_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_montant_0_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_montant_0_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_montant_0_ultraCheckEditor2.Location = new System.Drawing.Point(16, 175);
            this.achat_montant_0_ultraCheckEditor2.Name = "achat_montant_0_ultraCheckEditor2";
            this.achat_montant_0_ultraCheckEditor2.Size = new System.Drawing.Size(421, 19);
            this.achat_montant_0_ultraCheckEditor2.TabIndex = 78;
            this.achat_montant_0_ultraCheckEditor2.Text = "Permettre la saisie de montant à 0 dans la facture";
            this.achat_montant_0_ultraCheckEditor2.Visible = false;
            // 
            // achat_lettrage__ultraCheckEditor2
            // 
            this.achat_lettrage__ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_lettrage__ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_lettrage__ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_lettrage__ultraCheckEditor2.Checked = true;
            this.achat_lettrage__ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.achat_lettrage__ultraCheckEditor2.Location = new System.Drawing.Point(16, 131);
            this.achat_lettrage__ultraCheckEditor2.Name = "achat_lettrage__ultraCheckEditor2";
            this.achat_lettrage__ultraCheckEditor2.Size = new System.Drawing.Size(421, 38);
            this.achat_lettrage__ultraCheckEditor2.TabIndex = 76;
            this.achat_lettrage__ultraCheckEditor2.Text = "Lettrer automatiquement écriture si saisie chèque (idem pour FG)";
            // 
            // achat_creation_article_ultraCheckEditor2
            // 
            this.achat_creation_article_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.achat_creation_article_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_creation_article_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_creation_article_ultraCheckEditor2.Location = new System.Drawing.Point(12, 90);
            this.achat_creation_article_ultraCheckEditor2.Name = "achat_creation_article_ultraCheckEditor2";
            this.achat_creation_article_ultraCheckEditor2.Size = new System.Drawing.Size(468, 39);
            this.achat_creation_article_ultraCheckEditor2.TabIndex = 77;
            this.achat_creation_article_ultraCheckEditor2.Text = "Saisie des références pour recherche et proposition création article automatique" +
    " si ref non trouvée";
            // 
            // achat_prix_vente_ultraCheckEditor1
            // 
            this.achat_prix_vente_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.achat_prix_vente_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_prix_vente_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_prix_vente_ultraCheckEditor1.Checked = true;
            this.achat_prix_vente_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.achat_prix_vente_ultraCheckEditor1.Location = new System.Drawing.Point(12, 65);
            this.achat_prix_vente_ultraCheckEditor1.Name = "achat_prix_vente_ultraCheckEditor1";
            this.achat_prix_vente_ultraCheckEditor1.Size = new System.Drawing.Size(195, 19);
            this.achat_prix_vente_ultraCheckEditor1.TabIndex = 76;
            this.achat_prix_vente_ultraCheckEditor1.Text = "Afficher prix de vente";
            // 
            // achat_afficher_marge_ultraCheckEditor1
            // 
            this.achat_afficher_marge_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.achat_afficher_marge_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.achat_afficher_marge_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achat_afficher_marge_ultraCheckEditor1.Checked = true;
            this.achat_afficher_marge_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.achat_afficher_marge_ultraCheckEditor1.Location = new System.Drawing.Point(12, 40);
            this.achat_afficher_marge_ultraCheckEditor1.Name = "achat_afficher_marge_ultraCheckEditor1";
            this.achat_afficher_marge_ultraCheckEditor1.Size = new System.Drawing.Size(195, 19);
            this.achat_afficher_marge_ultraCheckEditor1.TabIndex = 75;
            this.achat_afficher_marge_ultraCheckEditor1.Text = "Afficher marge et coeff";
            // 
            // ultraGroupBox1
            // 
            appearance70.BackColor = System.Drawing.Color.White;
            appearance70.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance70.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance70;
            this.ultraGroupBox1.Controls.Add(this.non_cheque_portefeuille_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.mvt_caisse_virement_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_client_snack_textBox1);
            this.ultraGroupBox1.Controls.Add(this.label11);
            this.ultraGroupBox1.Controls.Add(this.vente_plage_credit_textBox1);
            this.ultraGroupBox1.Controls.Add(this.label8);
            this.ultraGroupBox1.Controls.Add(this.col_prix_majo_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ventes_negatives_auto_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_prix_ht_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_allege_chargement_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.v_detail_solde_ticket_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.non_impr_ticket_cli_fidel_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.v_cache_solde_cli_niveau_maskedTextBox1);
            this.ultraGroupBox1.Controls.Add(this.vente_affiche_remise_carbu_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.mt_remise_carbu_maskedTextBox1);
            this.ultraGroupBox1.Controls.Add(this.v_conf_rem_carb_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.v_affiche_remarque_client_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.fid_force_tel_code_ultraCheckEditor3);
            this.ultraGroupBox1.Controls.Add(this.vente_fid_tel_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_demande_impr_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.v_recherche_entree_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.compta_invidualise_ecr_cli_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.choix_agence_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.v_cacher_bc_credit_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_compta_mvt_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_ticket_ref_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.quest_fusion_sous_caisse_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.numericUpDown_niveau_saisie_mt_carburant);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.valide_ligne_1_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.numericUpDown_visu_tal_cheque_portefeuille);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.vente_f12_v1_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_bloq_inf_revient_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.cheque_telecol_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_affich_regl_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_force_regl_imm_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ancienne_recherche_vente_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.demande_carte_fidel_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_imprim_menu_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.eco_taxeultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_coul_mode_r_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_non_gere_montant_ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.vente_reinitialise_recherche_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_affiche_revient_remise_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_affiche_2_stocks_ultraCheckEditor1);
            this.ultraGroupBox1.Controls.Add(this.vente_modif_prix_ultraCheckEditor2);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 506);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(519, 1382);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "MENU VENTES";
            // 
            // non_cheque_portefeuille_ultraCheckEditor2
            // 
            this.non_cheque_portefeuille_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.non_cheque_portefeuille_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.non_cheque_portefeuille_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.non_cheque_portefeuille_ultraCheckEditor2.Location = new System.Drawing.Point(12, 1323);
            this.non_cheque_portefeuille_ultraCheckEditor2.Name = "non_cheque_portefeuille_ultraCheckEditor2";
            this.non_cheque_portefeuille_ultraCheckEditor2.Size = new System.Drawing.Size(496, 19);
            this.non_cheque_portefeuille_ultraCheckEditor2.TabIndex = 124;
            this.non_cheque_portefeuille_ultraCheckEditor2.Text = "Ne pas utiliser les cheques portefeuille";
            // 
            // mvt_caisse_virement_ultraCheckEditor2
            // 
            this.mvt_caisse_virement_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.mvt_caisse_virement_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.mvt_caisse_virement_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mvt_caisse_virement_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1291);
            this.mvt_caisse_virement_ultraCheckEditor2.Name = "mvt_caisse_virement_ultraCheckEditor2";
            this.mvt_caisse_virement_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.mvt_caisse_virement_ultraCheckEditor2.TabIndex = 122;
            this.mvt_caisse_virement_ultraCheckEditor2.Text = "Afficher virement dans mode reglement client";
            // 
            // vente_client_snack_textBox1
            // 
            this.vente_client_snack_textBox1.Location = new System.Drawing.Point(425, 1256);
            this.vente_client_snack_textBox1.MaxLength = 5;
            this.vente_client_snack_textBox1.Name = "vente_client_snack_textBox1";
            this.vente_client_snack_textBox1.Size = new System.Drawing.Size(83, 26);
            this.vente_client_snack_textBox1.TabIndex = 121;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(12, 1255);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(349, 23);
            this.label11.TabIndex = 120;
            this.label11.Text = "N° client pour commande snack";
            // 
            // vente_plage_credit_textBox1
            // 
            this.vente_plage_credit_textBox1.Location = new System.Drawing.Point(425, 1225);
            this.vente_plage_credit_textBox1.MaxLength = 5;
            this.vente_plage_credit_textBox1.Name = "vente_plage_credit_textBox1";
            this.vente_plage_credit_textBox1.Size = new System.Drawing.Size(83, 26);
            this.vente_plage_credit_textBox1.TabIndex = 119;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(12, 1225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(349, 23);
            this.label8.TabIndex = 118;
            this.label8.Text = "Plages ventes à crédit autorisées  (ex : 7-19)";
            // 
            // col_prix_majo_ultraCheckEditor2
            // 
            this.col_prix_majo_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.col_prix_majo_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.col_prix_majo_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.col_prix_majo_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1201);
            this.col_prix_majo_ultraCheckEditor2.Name = "col_prix_majo_ultraCheckEditor2";
            this.col_prix_majo_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.col_prix_majo_ultraCheckEditor2.TabIndex = 117;
            this.col_prix_majo_ultraCheckEditor2.Text = "Afficher les prix majorés dans recherche article ";
            // 
            // ventes_negatives_auto_ultraCheckEditor2
            // 
            this.ventes_negatives_auto_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ventes_negatives_auto_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ventes_negatives_auto_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ventes_negatives_auto_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1172);
            this.ventes_negatives_auto_ultraCheckEditor2.Name = "ventes_negatives_auto_ultraCheckEditor2";
            this.ventes_negatives_auto_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.ventes_negatives_auto_ultraCheckEditor2.TabIndex = 116;
            this.ventes_negatives_auto_ultraCheckEditor2.Text = "sortir les ventes négatives lors controles";
            // 
            // vente_prix_ht_ultraCheckEditor2
            // 
            this.vente_prix_ht_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_prix_ht_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_prix_ht_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_prix_ht_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1142);
            this.vente_prix_ht_ultraCheckEditor2.Name = "vente_prix_ht_ultraCheckEditor2";
            this.vente_prix_ht_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_prix_ht_ultraCheckEditor2.TabIndex = 115;
            this.vente_prix_ht_ultraCheckEditor2.Text = "Gestion des prix de vente  en HT";
            // 
            // vente_allege_chargement_ultraCheckEditor2
            // 
            this.vente_allege_chargement_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_allege_chargement_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_allege_chargement_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_allege_chargement_ultraCheckEditor2.Location = new System.Drawing.Point(17, 1111);
            this.vente_allege_chargement_ultraCheckEditor2.Name = "vente_allege_chargement_ultraCheckEditor2";
            this.vente_allege_chargement_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_allege_chargement_ultraCheckEditor2.TabIndex = 114;
            this.vente_allege_chargement_ultraCheckEditor2.Text = "Alléger le chargement des ventes (en cas de caisse lente)";
            // 
            // v_detail_solde_ticket_ultraCheckEditor2
            // 
            this.v_detail_solde_ticket_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_detail_solde_ticket_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_detail_solde_ticket_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_detail_solde_ticket_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1084);
            this.v_detail_solde_ticket_ultraCheckEditor2.Name = "v_detail_solde_ticket_ultraCheckEditor2";
            this.v_detail_solde_ticket_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.v_detail_solde_ticket_ultraCheckEditor2.TabIndex = 113;
            this.v_detail_solde_ticket_ultraCheckEditor2.Text = "Détail solde sur ticket client";
            // 
            // non_impr_ticket_cli_fidel_ultraCheckEditor2
            // 
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.Location = new System.Drawing.Point(16, 1054);
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.Name = "non_impr_ticket_cli_fidel_ultraCheckEditor2";
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.TabIndex = 112;
            this.non_impr_ticket_cli_fidel_ultraCheckEditor2.Text = "Ne pas imprimer ticket automatiquement si client fidele";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 1021);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 23);
            this.label4.TabIndex = 111;
            this.label4.Text = "Cacher les soldes des clients pour niveau >=";
            // 
            // v_cache_solde_cli_niveau_maskedTextBox1
            // 
            this.v_cache_solde_cli_niveau_maskedTextBox1.Location = new System.Drawing.Point(474, 1019);
            this.v_cache_solde_cli_niveau_maskedTextBox1.Mask = "9";
            this.v_cache_solde_cli_niveau_maskedTextBox1.Name = "v_cache_solde_cli_niveau_maskedTextBox1";
            this.v_cache_solde_cli_niveau_maskedTextBox1.Size = new System.Drawing.Size(34, 26);
            this.v_cache_solde_cli_niveau_maskedTextBox1.TabIndex = 110;
            this.v_cache_solde_cli_niveau_maskedTextBox1.Text = "0";
            this.v_cache_solde_cli_niveau_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.v_cache_solde_cli_niveau_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // vente_affiche_remise_carbu_ultraCheckEditor2
            // 
            this.vente_affiche_remise_carbu_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_affiche_remise_carbu_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_affiche_remise_carbu_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_affiche_remise_carbu_ultraCheckEditor2.Location = new System.Drawing.Point(16, 987);
            this.vente_affiche_remise_carbu_ultraCheckEditor2.Name = "vente_affiche_remise_carbu_ultraCheckEditor2";
            this.vente_affiche_remise_carbu_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_affiche_remise_carbu_ultraCheckEditor2.TabIndex = 109;
            this.vente_affiche_remise_carbu_ultraCheckEditor2.Text = "Afficher le montant total de la remise carburant";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 955);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(425, 23);
            this.label3.TabIndex = 108;
            this.label3.Text = "Montant de la remise carburant de l\'état ( en cts) :";
            // 
            // mt_remise_carbu_maskedTextBox1
            // 
            this.mt_remise_carbu_maskedTextBox1.Location = new System.Drawing.Point(474, 953);
            this.mt_remise_carbu_maskedTextBox1.Mask = "99";
            this.mt_remise_carbu_maskedTextBox1.Name = "mt_remise_carbu_maskedTextBox1";
            this.mt_remise_carbu_maskedTextBox1.Size = new System.Drawing.Size(34, 26);
            this.mt_remise_carbu_maskedTextBox1.TabIndex = 107;
            this.mt_remise_carbu_maskedTextBox1.Text = "15";
            this.mt_remise_carbu_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mt_remise_carbu_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // v_conf_rem_carb_ultraCheckEditor2
            // 
            this.v_conf_rem_carb_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_conf_rem_carb_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_conf_rem_carb_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_conf_rem_carb_ultraCheckEditor2.Location = new System.Drawing.Point(16, 922);
            this.v_conf_rem_carb_ultraCheckEditor2.Name = "v_conf_rem_carb_ultraCheckEditor2";
            this.v_conf_rem_carb_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.v_conf_rem_carb_ultraCheckEditor2.TabIndex = 106;
            this.v_conf_rem_carb_ultraCheckEditor2.Text = "Confirmer remise si carburant (pose la question a chaque fois)";
            // 
            // v_affiche_remarque_client_ultraCheckEditor2
            // 
            this.v_affiche_remarque_client_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_affiche_remarque_client_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_affiche_remarque_client_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_affiche_remarque_client_ultraCheckEditor2.Location = new System.Drawing.Point(16, 889);
            this.v_affiche_remarque_client_ultraCheckEditor2.Name = "v_affiche_remarque_client_ultraCheckEditor2";
            this.v_affiche_remarque_client_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.v_affiche_remarque_client_ultraCheckEditor2.TabIndex = 105;
            this.v_affiche_remarque_client_ultraCheckEditor2.Text = "Afficher remarque client en caisse";
            // 
            // fid_force_tel_code_ultraCheckEditor3
            // 
            this.fid_force_tel_code_ultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
            this.fid_force_tel_code_ultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
            this.fid_force_tel_code_ultraCheckEditor3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fid_force_tel_code_ultraCheckEditor3.Location = new System.Drawing.Point(16, 859);
            this.fid_force_tel_code_ultraCheckEditor3.Name = "fid_force_tel_code_ultraCheckEditor3";
            this.fid_force_tel_code_ultraCheckEditor3.Size = new System.Drawing.Size(492, 22);
            this.fid_force_tel_code_ultraCheckEditor3.TabIndex = 104;
            this.fid_force_tel_code_ultraCheckEditor3.Text = "Forcer entrée tel et code création fiche client fidèle";
            // 
            // vente_fid_tel_ultraCheckEditor2
            // 
            this.vente_fid_tel_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_fid_tel_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_fid_tel_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_fid_tel_ultraCheckEditor2.Checked = true;
            this.vente_fid_tel_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_fid_tel_ultraCheckEditor2.Location = new System.Drawing.Point(16, 829);
            this.vente_fid_tel_ultraCheckEditor2.Name = "vente_fid_tel_ultraCheckEditor2";
            this.vente_fid_tel_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_fid_tel_ultraCheckEditor2.TabIndex = 103;
            this.vente_fid_tel_ultraCheckEditor2.Text = "Recherche client fidèle possible par n° tel";
            this.vente_fid_tel_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // vente_demande_impr_ultraCheckEditor2
            // 
            this.vente_demande_impr_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_demande_impr_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_demande_impr_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_demande_impr_ultraCheckEditor2.Location = new System.Drawing.Point(16, 799);
            this.vente_demande_impr_ultraCheckEditor2.Name = "vente_demande_impr_ultraCheckEditor2";
            this.vente_demande_impr_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_demande_impr_ultraCheckEditor2.TabIndex = 102;
            this.vente_demande_impr_ultraCheckEditor2.Text = "Sélectionner imprimante (note de prix,billetage..)";
            this.vente_demande_impr_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.vente_demande_impr_ultraCheckEditor2_CheckedChanged);
            // 
            // v_recherche_entree_ultraCheckEditor2
            // 
            this.v_recherche_entree_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_recherche_entree_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_recherche_entree_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_recherche_entree_ultraCheckEditor2.Location = new System.Drawing.Point(16, 770);
            this.v_recherche_entree_ultraCheckEditor2.Name = "v_recherche_entree_ultraCheckEditor2";
            this.v_recherche_entree_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.v_recherche_entree_ultraCheckEditor2.TabIndex = 101;
            this.v_recherche_entree_ultraCheckEditor2.Text = "Menu recherche : lancer recherche lors appuie bouton \"entrée\"";
            // 
            // compta_invidualise_ecr_cli_ultraCheckEditor2
            // 
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.Location = new System.Drawing.Point(16, 741);
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.Name = "compta_invidualise_ecr_cli_ultraCheckEditor2";
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.TabIndex = 100;
            this.compta_invidualise_ecr_cli_ultraCheckEditor2.Text = "Individualiser écritures clients dans centralisateur";
            // 
            // choix_agence_ultraCheckEditor2
            // 
            this.choix_agence_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.choix_agence_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.choix_agence_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.choix_agence_ultraCheckEditor2.Location = new System.Drawing.Point(16, 712);
            this.choix_agence_ultraCheckEditor2.Name = "choix_agence_ultraCheckEditor2";
            this.choix_agence_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.choix_agence_ultraCheckEditor2.TabIndex = 99;
            this.choix_agence_ultraCheckEditor2.Text = "Choix agence depuis serveur";
            // 
            // v_cacher_bc_credit_ultraCheckEditor2
            // 
            this.v_cacher_bc_credit_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_cacher_bc_credit_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_cacher_bc_credit_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_cacher_bc_credit_ultraCheckEditor2.Location = new System.Drawing.Point(16, 683);
            this.v_cacher_bc_credit_ultraCheckEditor2.Name = "v_cacher_bc_credit_ultraCheckEditor2";
            this.v_cacher_bc_credit_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.v_cacher_bc_credit_ultraCheckEditor2.TabIndex = 98;
            this.v_cacher_bc_credit_ultraCheckEditor2.Text = "Cacher n° bon commande lors vente credit";
            // 
            // vente_compta_mvt_ultraCheckEditor2
            // 
            this.vente_compta_mvt_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_compta_mvt_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_compta_mvt_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_compta_mvt_ultraCheckEditor2.Location = new System.Drawing.Point(16, 654);
            this.vente_compta_mvt_ultraCheckEditor2.Name = "vente_compta_mvt_ultraCheckEditor2";
            this.vente_compta_mvt_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_compta_mvt_ultraCheckEditor2.TabIndex = 97;
            this.vente_compta_mvt_ultraCheckEditor2.Text = "Comptabiliser les mvts de caisse directement";
            // 
            // vente_ticket_ref_ultraCheckEditor2
            // 
            this.vente_ticket_ref_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_ticket_ref_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_ticket_ref_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_ticket_ref_ultraCheckEditor2.Location = new System.Drawing.Point(16, 625);
            this.vente_ticket_ref_ultraCheckEditor2.Name = "vente_ticket_ref_ultraCheckEditor2";
            this.vente_ticket_ref_ultraCheckEditor2.Size = new System.Drawing.Size(492, 22);
            this.vente_ticket_ref_ultraCheckEditor2.TabIndex = 96;
            this.vente_ticket_ref_ultraCheckEditor2.Text = "Afficher référence produit sur ticket ?";
            // 
            // quest_fusion_sous_caisse_ultraCheckEditor2
            // 
            this.quest_fusion_sous_caisse_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.quest_fusion_sous_caisse_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.quest_fusion_sous_caisse_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.quest_fusion_sous_caisse_ultraCheckEditor2.Location = new System.Drawing.Point(16, 580);
            this.quest_fusion_sous_caisse_ultraCheckEditor2.Name = "quest_fusion_sous_caisse_ultraCheckEditor2";
            this.quest_fusion_sous_caisse_ultraCheckEditor2.Size = new System.Drawing.Size(492, 38);
            this.quest_fusion_sous_caisse_ultraCheckEditor2.TabIndex = 95;
            this.quest_fusion_sous_caisse_ultraCheckEditor2.Text = "Poser la question pour fusionner le sous caisses lors récup ventes dégradés";
            // 
            // numericUpDown_niveau_saisie_mt_carburant
            // 
            this.numericUpDown_niveau_saisie_mt_carburant.Location = new System.Drawing.Point(474, 537);
            this.numericUpDown_niveau_saisie_mt_carburant.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_niveau_saisie_mt_carburant.Name = "numericUpDown_niveau_saisie_mt_carburant";
            this.numericUpDown_niveau_saisie_mt_carburant.Size = new System.Drawing.Size(45, 26);
            this.numericUpDown_niveau_saisie_mt_carburant.TabIndex = 94;
            // 
            // ultraLabel2
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance77;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 536);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(432, 38);
            this.ultraLabel2.TabIndex = 93;
            this.ultraLabel2.Text = "Ne pas pouvoir saisir le montant du carburant lors controle sous caisse au dessus " +
    "du niveau";
            // 
            // valide_ligne_1_ultraCheckEditor2
            // 
            this.valide_ligne_1_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.valide_ligne_1_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.valide_ligne_1_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.valide_ligne_1_ultraCheckEditor2.Location = new System.Drawing.Point(16, 507);
            this.valide_ligne_1_ultraCheckEditor2.Name = "valide_ligne_1_ultraCheckEditor2";
            this.valide_ligne_1_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.valide_ligne_1_ultraCheckEditor2.TabIndex = 92;
            this.valide_ligne_1_ultraCheckEditor2.Text = "Valider ligne de vente avec qté=1";
            // 
            // numericUpDown_visu_tal_cheque_portefeuille
            // 
            this.numericUpDown_visu_tal_cheque_portefeuille.Location = new System.Drawing.Point(474, 464);
            this.numericUpDown_visu_tal_cheque_portefeuille.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_visu_tal_cheque_portefeuille.Name = "numericUpDown_visu_tal_cheque_portefeuille";
            this.numericUpDown_visu_tal_cheque_portefeuille.Size = new System.Drawing.Size(45, 26);
            this.numericUpDown_visu_tal_cheque_portefeuille.TabIndex = 91;
            this.numericUpDown_visu_tal_cheque_portefeuille.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // ultraLabel1
            // 
            appearance108.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance108;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 463);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(432, 38);
            this.ultraLabel1.TabIndex = 90;
            this.ultraLabel1.Text = "Ne pas afficher le total des chèques portefeuille au dessus du niveau";
            // 
            // vente_f12_v1_ultraCheckEditor2
            // 
            this.vente_f12_v1_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_f12_v1_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_f12_v1_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_f12_v1_ultraCheckEditor2.Checked = true;
            this.vente_f12_v1_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_f12_v1_ultraCheckEditor2.Location = new System.Drawing.Point(12, 438);
            this.vente_f12_v1_ultraCheckEditor2.Name = "vente_f12_v1_ultraCheckEditor2";
            this.vente_f12_v1_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_f12_v1_ultraCheckEditor2.TabIndex = 89;
            this.vente_f12_v1_ultraCheckEditor2.Text = "Mise en attente F12 style V1 ";
            // 
            // vente_bloq_inf_revient_ultraCheckEditor2
            // 
            this.vente_bloq_inf_revient_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_bloq_inf_revient_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_bloq_inf_revient_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_bloq_inf_revient_ultraCheckEditor2.Location = new System.Drawing.Point(12, 413);
            this.vente_bloq_inf_revient_ultraCheckEditor2.Name = "vente_bloq_inf_revient_ultraCheckEditor2";
            this.vente_bloq_inf_revient_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_bloq_inf_revient_ultraCheckEditor2.TabIndex = 88;
            this.vente_bloq_inf_revient_ultraCheckEditor2.Text = "Bloquer la vente si prix inférieur au prix de revient";
            // 
            // cheque_telecol_ultraCheckEditor2
            // 
            this.cheque_telecol_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.cheque_telecol_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.cheque_telecol_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cheque_telecol_ultraCheckEditor2.Location = new System.Drawing.Point(12, 388);
            this.cheque_telecol_ultraCheckEditor2.Name = "cheque_telecol_ultraCheckEditor2";
            this.cheque_telecol_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.cheque_telecol_ultraCheckEditor2.TabIndex = 87;
            this.cheque_telecol_ultraCheckEditor2.Text = "Télécollecte chèque";
            // 
            // vente_affich_regl_ultraCheckEditor2
            // 
            this.vente_affich_regl_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_affich_regl_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_affich_regl_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_affich_regl_ultraCheckEditor2.Location = new System.Drawing.Point(12, 363);
            this.vente_affich_regl_ultraCheckEditor2.Name = "vente_affich_regl_ultraCheckEditor2";
            this.vente_affich_regl_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_affich_regl_ultraCheckEditor2.TabIndex = 86;
            this.vente_affich_regl_ultraCheckEditor2.Text = "Afficher les reglements ( peut ralentir si beaucoup de ventes)";
            // 
            // vente_force_regl_imm_ultraCheckEditor2
            // 
            this.vente_force_regl_imm_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_force_regl_imm_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_force_regl_imm_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_force_regl_imm_ultraCheckEditor2.Location = new System.Drawing.Point(12, 338);
            this.vente_force_regl_imm_ultraCheckEditor2.Name = "vente_force_regl_imm_ultraCheckEditor2";
            this.vente_force_regl_imm_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_force_regl_imm_ultraCheckEditor2.TabIndex = 85;
            this.vente_force_regl_imm_ultraCheckEditor2.Text = "Forcer réglement si client en règlement immédiat";
            // 
            // ancienne_recherche_vente_ultraCheckEditor1
            // 
            this.ancienne_recherche_vente_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ancienne_recherche_vente_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ancienne_recherche_vente_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ancienne_recherche_vente_ultraCheckEditor1.Location = new System.Drawing.Point(12, 295);
            this.ancienne_recherche_vente_ultraCheckEditor1.Name = "ancienne_recherche_vente_ultraCheckEditor1";
            this.ancienne_recherche_vente_ultraCheckEditor1.Size = new System.Drawing.Size(492, 39);
            this.ancienne_recherche_vente_ultraCheckEditor1.TabIndex = 84;
            this.ancienne_recherche_vente_ultraCheckEditor1.Text = "Recherche article sans recharger stock a chaque fois (peut être plus rapide mais " +
    "stock non mis à jour à chaque recherche)";
            // 
            // demande_carte_fidel_ultraCheckEditor1
            // 
            this.demande_carte_fidel_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.demande_carte_fidel_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.demande_carte_fidel_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.demande_carte_fidel_ultraCheckEditor1.Location = new System.Drawing.Point(12, 265);
            this.demande_carte_fidel_ultraCheckEditor1.Name = "demande_carte_fidel_ultraCheckEditor1";
            this.demande_carte_fidel_ultraCheckEditor1.Size = new System.Drawing.Size(349, 24);
            this.demande_carte_fidel_ultraCheckEditor1.TabIndex = 83;
            this.demande_carte_fidel_ultraCheckEditor1.Text = "Demander carte client fidele à chaque vente";
            // 
            // vente_imprim_menu_ultraCheckEditor1
            // 
            this.vente_imprim_menu_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_imprim_menu_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_imprim_menu_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_imprim_menu_ultraCheckEditor1.Checked = true;
            this.vente_imprim_menu_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_imprim_menu_ultraCheckEditor1.Location = new System.Drawing.Point(12, 235);
            this.vente_imprim_menu_ultraCheckEditor1.Name = "vente_imprim_menu_ultraCheckEditor1";
            this.vente_imprim_menu_ultraCheckEditor1.Size = new System.Drawing.Size(436, 24);
            this.vente_imprim_menu_ultraCheckEditor1.TabIndex = 82;
            this.vente_imprim_menu_ultraCheckEditor1.Text = "Imprimer automatiquement les ticket avec menu variable";
            // 
            // eco_taxeultraCheckEditor1
            // 
            this.eco_taxeultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.eco_taxeultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.eco_taxeultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.eco_taxeultraCheckEditor1.Checked = true;
            this.eco_taxeultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.eco_taxeultraCheckEditor1.Location = new System.Drawing.Point(12, 207);
            this.eco_taxeultraCheckEditor1.Name = "eco_taxeultraCheckEditor1";
            this.eco_taxeultraCheckEditor1.Size = new System.Drawing.Size(332, 22);
            this.eco_taxeultraCheckEditor1.TabIndex = 81;
            this.eco_taxeultraCheckEditor1.Text = "Afficher ecotaxe sur ticket et factures";
            // 
            // vente_coul_mode_r_ultraCheckEditor1
            // 
            this.vente_coul_mode_r_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_coul_mode_r_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_coul_mode_r_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_coul_mode_r_ultraCheckEditor1.Checked = true;
            this.vente_coul_mode_r_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_coul_mode_r_ultraCheckEditor1.Location = new System.Drawing.Point(12, 179);
            this.vente_coul_mode_r_ultraCheckEditor1.Name = "vente_coul_mode_r_ultraCheckEditor1";
            this.vente_coul_mode_r_ultraCheckEditor1.Size = new System.Drawing.Size(332, 22);
            this.vente_coul_mode_r_ultraCheckEditor1.TabIndex = 80;
            this.vente_coul_mode_r_ultraCheckEditor1.Text = "Colorer les ventes selon mode règlement";
            // 
            // vente_non_gere_montant_ultraCheckEditor2
            // 
            this.vente_non_gere_montant_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_non_gere_montant_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_non_gere_montant_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_non_gere_montant_ultraCheckEditor2.Location = new System.Drawing.Point(12, 151);
            this.vente_non_gere_montant_ultraCheckEditor2.Name = "vente_non_gere_montant_ultraCheckEditor2";
            this.vente_non_gere_montant_ultraCheckEditor2.Size = new System.Drawing.Size(332, 22);
            this.vente_non_gere_montant_ultraCheckEditor2.TabIndex = 79;
            this.vente_non_gere_montant_ultraCheckEditor2.Text = "Passe directement au montant si non géré";
            // 
            // vente_reinitialise_recherche_ultraCheckEditor1
            // 
            this.vente_reinitialise_recherche_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_reinitialise_recherche_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_reinitialise_recherche_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_reinitialise_recherche_ultraCheckEditor1.Location = new System.Drawing.Point(12, 123);
            this.vente_reinitialise_recherche_ultraCheckEditor1.Name = "vente_reinitialise_recherche_ultraCheckEditor1";
            this.vente_reinitialise_recherche_ultraCheckEditor1.Size = new System.Drawing.Size(295, 22);
            this.vente_reinitialise_recherche_ultraCheckEditor1.TabIndex = 78;
            this.vente_reinitialise_recherche_ultraCheckEditor1.Text = "Vide recherche si ref non trouvée";
            // 
            // vente_affiche_revient_remise_ultraCheckEditor1
            // 
            this.vente_affiche_revient_remise_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_affiche_revient_remise_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_affiche_revient_remise_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_affiche_revient_remise_ultraCheckEditor1.Location = new System.Drawing.Point(12, 95);
            this.vente_affiche_revient_remise_ultraCheckEditor1.Name = "vente_affiche_revient_remise_ultraCheckEditor1";
            this.vente_affiche_revient_remise_ultraCheckEditor1.Size = new System.Drawing.Size(295, 22);
            this.vente_affiche_revient_remise_ultraCheckEditor1.TabIndex = 77;
            this.vente_affiche_revient_remise_ultraCheckEditor1.Text = "Afficher prix de revient lors remise ";
            // 
            // vente_affiche_2_stocks_ultraCheckEditor1
            // 
            this.vente_affiche_2_stocks_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.vente_affiche_2_stocks_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_affiche_2_stocks_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_affiche_2_stocks_ultraCheckEditor1.Location = new System.Drawing.Point(12, 65);
            this.vente_affiche_2_stocks_ultraCheckEditor1.Name = "vente_affiche_2_stocks_ultraCheckEditor1";
            this.vente_affiche_2_stocks_ultraCheckEditor1.Size = new System.Drawing.Size(295, 24);
            this.vente_affiche_2_stocks_ultraCheckEditor1.TabIndex = 76;
            this.vente_affiche_2_stocks_ultraCheckEditor1.Text = "Afficher les 2 stocks dans recherche";
            // 
            // vente_modif_prix_ultraCheckEditor2
            // 
            this.vente_modif_prix_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_modif_prix_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_modif_prix_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_modif_prix_ultraCheckEditor2.Checked = true;
            this.vente_modif_prix_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_modif_prix_ultraCheckEditor2.Location = new System.Drawing.Point(12, 40);
            this.vente_modif_prix_ultraCheckEditor2.Name = "vente_modif_prix_ultraCheckEditor2";
            this.vente_modif_prix_ultraCheckEditor2.Size = new System.Drawing.Size(218, 19);
            this.vente_modif_prix_ultraCheckEditor2.TabIndex = 75;
            this.vente_modif_prix_ultraCheckEditor2.Text = "Demande modification prix";
            // 
            // v_bloc_sign_wacom_ultraCheckEditor2
            // 
            this.v_bloc_sign_wacom_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_bloc_sign_wacom_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_bloc_sign_wacom_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_bloc_sign_wacom_ultraCheckEditor2.Location = new System.Drawing.Point(12, 41);
            this.v_bloc_sign_wacom_ultraCheckEditor2.Name = "v_bloc_sign_wacom_ultraCheckEditor2";
            this.v_bloc_sign_wacom_ultraCheckEditor2.Size = new System.Drawing.Size(496, 19);
            this.v_bloc_sign_wacom_ultraCheckEditor2.TabIndex = 116;
            this.v_bloc_sign_wacom_ultraCheckEditor2.Text = "Cacher et bloquer boutons signature sur WACOM (tablette)";
            // 
            // ultraGroupBox2
            // 
            appearance180.BackColor = System.Drawing.Color.White;
            appearance180.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance180.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance180.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance180;
            this.ultraGroupBox2.Controls.Add(this.art_val_puaht_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.art_etik_stock_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.art_etik_pricer_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.chargertoutart_ultraCheckEditor2);
            this.ultraGroupBox2.Controls.Add(this.coeff_pua_ultraCheckEditor2);
            this.ultraGroupBox2.Location = new System.Drawing.Point(543, 515);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(423, 252);
            this.ultraGroupBox2.TabIndex = 64;
            this.ultraGroupBox2.Text = "FICHE ARTICLE";
            // 
            // art_val_puaht_ultraCheckEditor2
            // 
            this.art_val_puaht_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.art_val_puaht_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.art_val_puaht_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.art_val_puaht_ultraCheckEditor2.Location = new System.Drawing.Point(6, 182);
            this.art_val_puaht_ultraCheckEditor2.Name = "art_val_puaht_ultraCheckEditor2";
            this.art_val_puaht_ultraCheckEditor2.Size = new System.Drawing.Size(393, 18);
            this.art_val_puaht_ultraCheckEditor2.TabIndex = 79;
            this.art_val_puaht_ultraCheckEditor2.Text = "Pump et valeur en fonction Puaht (déconseillé)";
            // 
            // art_etik_stock_ultraCheckEditor2
            // 
            this.art_etik_stock_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.art_etik_stock_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.art_etik_stock_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.art_etik_stock_ultraCheckEditor2.Location = new System.Drawing.Point(6, 151);
            this.art_etik_stock_ultraCheckEditor2.Name = "art_etik_stock_ultraCheckEditor2";
            this.art_etik_stock_ultraCheckEditor2.Size = new System.Drawing.Size(393, 18);
            this.art_etik_stock_ultraCheckEditor2.TabIndex = 78;
            this.art_etik_stock_ultraCheckEditor2.Text = "Stock sur etiquette";
            // 
            // art_etik_pricer_ultraCheckEditor2
            // 
            this.art_etik_pricer_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.art_etik_pricer_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.art_etik_pricer_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.art_etik_pricer_ultraCheckEditor2.Location = new System.Drawing.Point(6, 127);
            this.art_etik_pricer_ultraCheckEditor2.Name = "art_etik_pricer_ultraCheckEditor2";
            this.art_etik_pricer_ultraCheckEditor2.Size = new System.Drawing.Size(393, 18);
            this.art_etik_pricer_ultraCheckEditor2.TabIndex = 77;
            this.art_etik_pricer_ultraCheckEditor2.Text = "Etiquettes PRICER";
            // 
            // chargertoutart_ultraCheckEditor2
            // 
            this.chargertoutart_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.chargertoutart_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.chargertoutart_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chargertoutart_ultraCheckEditor2.Location = new System.Drawing.Point(6, 78);
            this.chargertoutart_ultraCheckEditor2.Name = "chargertoutart_ultraCheckEditor2";
            this.chargertoutart_ultraCheckEditor2.Size = new System.Drawing.Size(393, 43);
            this.chargertoutart_ultraCheckEditor2.TabIndex = 76;
            this.chargertoutart_ultraCheckEditor2.Text = "Charger les articles en faisant entrer et afficher stock";
            // 
            // coeff_pua_ultraCheckEditor2
            // 
            this.coeff_pua_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.coeff_pua_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.coeff_pua_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.coeff_pua_ultraCheckEditor2.Location = new System.Drawing.Point(6, 28);
            this.coeff_pua_ultraCheckEditor2.Name = "coeff_pua_ultraCheckEditor2";
            this.coeff_pua_ultraCheckEditor2.Size = new System.Drawing.Size(393, 56);
            this.coeff_pua_ultraCheckEditor2.TabIndex = 75;
            this.coeff_pua_ultraCheckEditor2.Text = "Calculer coeff en fonction du PUA HT et non du PUMP";
            // 
            // ultraGroupBox3
            // 
            appearance187.BackColor = System.Drawing.Color.White;
            appearance187.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance187.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance187.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance187;
            this.ultraGroupBox3.Controls.Add(this.compta_recharge_ecr_visu_ultraCheckEditor2);
            this.ultraGroupBox3.Controls.Add(this.compta_quest_annee_ultraCheckEditor2);
            this.ultraGroupBox3.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox3.Location = new System.Drawing.Point(525, 28);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(447, 127);
            this.ultraGroupBox3.TabIndex = 65;
            this.ultraGroupBox3.Text = "SAISIE COMPTABLE";
            // 
            // compta_recharge_ecr_visu_ultraCheckEditor2
            // 
            this.compta_recharge_ecr_visu_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.Checked = true;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.Location = new System.Drawing.Point(6, 82);
            this.compta_recharge_ecr_visu_ultraCheckEditor2.Name = "compta_recharge_ecr_visu_ultraCheckEditor2";
            this.compta_recharge_ecr_visu_ultraCheckEditor2.Size = new System.Drawing.Size(435, 22);
            this.compta_recharge_ecr_visu_ultraCheckEditor2.TabIndex = 77;
            this.compta_recharge_ecr_visu_ultraCheckEditor2.Text = "Visu cpt : recharger écritures à chaque enregistrement";
            // 
            // compta_quest_annee_ultraCheckEditor2
            // 
            this.compta_quest_annee_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.compta_quest_annee_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.compta_quest_annee_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.compta_quest_annee_ultraCheckEditor2.Checked = true;
            this.compta_quest_annee_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.compta_quest_annee_ultraCheckEditor2.Location = new System.Drawing.Point(6, 54);
            this.compta_quest_annee_ultraCheckEditor2.Name = "compta_quest_annee_ultraCheckEditor2";
            this.compta_quest_annee_ultraCheckEditor2.Size = new System.Drawing.Size(435, 22);
            this.compta_quest_annee_ultraCheckEditor2.TabIndex = 76;
            this.compta_quest_annee_ultraCheckEditor2.Text = "Poser question si  date écriture dans année précédente";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditor1.Checked = true;
            this.ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 24);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(435, 32);
            this.ultraCheckEditor1.TabIndex = 75;
            this.ultraCheckEditor1.Text = "Poser question si  date écriture dans exercice antérieur";
            // 
            // ultraGroupBox5
            // 
            appearance194.BackColor = System.Drawing.Color.White;
            appearance194.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance194.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance194.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance194;
            this.ultraGroupBox5.Controls.Add(this.fv_ne_pas_afficher_prop_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.ticket_recap_fam_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.lettre_change_ultraCheckEditor);
            this.ultraGroupBox5.Controls.Add(this.fv_affiche_nom_courant_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.fv_pu_rem_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.fv_envoi_mail_auto_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.fv_affiche_code_image_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.ref_saisie_vente_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.fv_selection_periode_wacom_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.faccli_charge_auto_ultraCheckEditor2);
            this.ultraGroupBox5.Controls.Add(this.fac_vente_solde_ultraCheckEditor3);
            this.ultraGroupBox5.Location = new System.Drawing.Point(525, 161);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(441, 348);
            this.ultraGroupBox5.TabIndex = 66;
            this.ultraGroupBox5.Text = "FACTURES VENTE";
            // 
            // fv_ne_pas_afficher_prop_ultraCheckEditor2
            // 
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.Location = new System.Drawing.Point(12, 308);
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.Name = "fv_ne_pas_afficher_prop_ultraCheckEditor2";
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.TabIndex = 85;
            this.fv_ne_pas_afficher_prop_ultraCheckEditor2.Text = "Ne pas afficher colonne propriété sur facture";
            // 
            // ticket_recap_fam_ultraCheckEditor2
            // 
            this.ticket_recap_fam_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ticket_recap_fam_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ticket_recap_fam_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ticket_recap_fam_ultraCheckEditor2.Location = new System.Drawing.Point(12, 283);
            this.ticket_recap_fam_ultraCheckEditor2.Name = "ticket_recap_fam_ultraCheckEditor2";
            this.ticket_recap_fam_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.ticket_recap_fam_ultraCheckEditor2.TabIndex = 84;
            this.ticket_recap_fam_ultraCheckEditor2.Text = "Récap famille sur ticket";
            // 
            // lettre_change_ultraCheckEditor
            // 
            this.lettre_change_ultraCheckEditor.BackColor = System.Drawing.Color.Transparent;
            this.lettre_change_ultraCheckEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.lettre_change_ultraCheckEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lettre_change_ultraCheckEditor.Location = new System.Drawing.Point(12, 260);
            this.lettre_change_ultraCheckEditor.Name = "lettre_change_ultraCheckEditor";
            this.lettre_change_ultraCheckEditor.Size = new System.Drawing.Size(405, 19);
            this.lettre_change_ultraCheckEditor.TabIndex = 83;
            this.lettre_change_ultraCheckEditor.Text = "Editer facture avec lettre de change";
            // 
            // fv_affiche_nom_courant_ultraCheckEditor2
            // 
            this.fv_affiche_nom_courant_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_affiche_nom_courant_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_affiche_nom_courant_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_affiche_nom_courant_ultraCheckEditor2.Location = new System.Drawing.Point(12, 235);
            this.fv_affiche_nom_courant_ultraCheckEditor2.Name = "fv_affiche_nom_courant_ultraCheckEditor2";
            this.fv_affiche_nom_courant_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_affiche_nom_courant_ultraCheckEditor2.TabIndex = 82;
            this.fv_affiche_nom_courant_ultraCheckEditor2.Text = "Afficher nom courant magasin sur entete";
            // 
            // fv_pu_rem_ultraCheckEditor2
            // 
            this.fv_pu_rem_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_pu_rem_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_pu_rem_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_pu_rem_ultraCheckEditor2.Location = new System.Drawing.Point(12, 210);
            this.fv_pu_rem_ultraCheckEditor2.Name = "fv_pu_rem_ultraCheckEditor2";
            this.fv_pu_rem_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_pu_rem_ultraCheckEditor2.TabIndex = 81;
            this.fv_pu_rem_ultraCheckEditor2.Text = "Afficher prix unitaire remisé sur facture";
            // 
            // fv_envoi_mail_auto_ultraCheckEditor2
            // 
            this.fv_envoi_mail_auto_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_envoi_mail_auto_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_envoi_mail_auto_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_envoi_mail_auto_ultraCheckEditor2.Location = new System.Drawing.Point(12, 186);
            this.fv_envoi_mail_auto_ultraCheckEditor2.Name = "fv_envoi_mail_auto_ultraCheckEditor2";
            this.fv_envoi_mail_auto_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_envoi_mail_auto_ultraCheckEditor2.TabIndex = 80;
            this.fv_envoi_mail_auto_ultraCheckEditor2.Text = "Envoi des factures par mail auto";
            // 
            // fv_affiche_code_image_ultraCheckEditor2
            // 
            this.fv_affiche_code_image_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_affiche_code_image_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_affiche_code_image_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_affiche_code_image_ultraCheckEditor2.Location = new System.Drawing.Point(12, 161);
            this.fv_affiche_code_image_ultraCheckEditor2.Name = "fv_affiche_code_image_ultraCheckEditor2";
            this.fv_affiche_code_image_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_affiche_code_image_ultraCheckEditor2.TabIndex = 79;
            this.fv_affiche_code_image_ultraCheckEditor2.Text = "Facture avec image et code barre";
            // 
            // ref_saisie_vente_ultraCheckEditor2
            // 
            this.ref_saisie_vente_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ref_saisie_vente_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ref_saisie_vente_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ref_saisie_vente_ultraCheckEditor2.Location = new System.Drawing.Point(12, 135);
            this.ref_saisie_vente_ultraCheckEditor2.Name = "ref_saisie_vente_ultraCheckEditor2";
            this.ref_saisie_vente_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.ref_saisie_vente_ultraCheckEditor2.TabIndex = 78;
            this.ref_saisie_vente_ultraCheckEditor2.Text = "Afficher la référence saisie";
            // 
            // fv_selection_periode_wacom_ultraCheckEditor2
            // 
            this.fv_selection_periode_wacom_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.fv_selection_periode_wacom_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.fv_selection_periode_wacom_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fv_selection_periode_wacom_ultraCheckEditor2.Location = new System.Drawing.Point(12, 108);
            this.fv_selection_periode_wacom_ultraCheckEditor2.Name = "fv_selection_periode_wacom_ultraCheckEditor2";
            this.fv_selection_periode_wacom_ultraCheckEditor2.Size = new System.Drawing.Size(405, 19);
            this.fv_selection_periode_wacom_ultraCheckEditor2.TabIndex = 77;
            this.fv_selection_periode_wacom_ultraCheckEditor2.Text = "Sélectionner période bons WACOM pour envoi";
            // 
            // faccli_charge_auto_ultraCheckEditor2
            // 
            this.faccli_charge_auto_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.faccli_charge_auto_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.faccli_charge_auto_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.faccli_charge_auto_ultraCheckEditor2.Checked = true;
            this.faccli_charge_auto_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.faccli_charge_auto_ultraCheckEditor2.Location = new System.Drawing.Point(12, 65);
            this.faccli_charge_auto_ultraCheckEditor2.Name = "faccli_charge_auto_ultraCheckEditor2";
            this.faccli_charge_auto_ultraCheckEditor2.Size = new System.Drawing.Size(405, 37);
            this.faccli_charge_auto_ultraCheckEditor2.TabIndex = 76;
            this.faccli_charge_auto_ultraCheckEditor2.Text = "Chargement automatique des factures clients dans réédition factures";
            // 
            // fac_vente_solde_ultraCheckEditor3
            // 
            this.fac_vente_solde_ultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
            this.fac_vente_solde_ultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
            this.fac_vente_solde_ultraCheckEditor3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fac_vente_solde_ultraCheckEditor3.Location = new System.Drawing.Point(12, 40);
            this.fac_vente_solde_ultraCheckEditor3.Name = "fac_vente_solde_ultraCheckEditor3";
            this.fac_vente_solde_ultraCheckEditor3.Size = new System.Drawing.Size(328, 19);
            this.fac_vente_solde_ultraCheckEditor3.TabIndex = 75;
            this.fac_vente_solde_ultraCheckEditor3.Text = "Afficher le solde du compte sur la facture";
            // 
            // ultraGroupBox6
            // 
            appearance201.BackColor = System.Drawing.Color.White;
            appearance201.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance201.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance201.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance201;
            this.ultraGroupBox6.Controls.Add(this.v_gm_vending_reseau_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.v_cont_cli_carb_bleu_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.tactile_sans_clavier_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_gnr_credit_uniquement_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_famille_cadeau_client_maskedTextBox1);
            this.ultraGroupBox6.Controls.Add(this.label9);
            this.ultraGroupBox6.Controls.Add(this.billetage_remise_banque_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.v_tacos_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.v_choix_agence_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.ouvre_tiroir_caisse_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_cumul_qte_meme_produit_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.telecoll_bil_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_gnr_a4_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_reglement_client_credit_ultraCheckEditor2);
            this.ultraGroupBox6.Controls.Add(this.vente_gnr_cli_credit_ultraCheckEditor2);
            this.ultraGroupBox6.Location = new System.Drawing.Point(543, 771);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(423, 497);
            this.ultraGroupBox6.TabIndex = 67;
            this.ultraGroupBox6.Text = "MENU VENTE (BIS)";
            // 
            // v_cont_cli_carb_bleu_ultraCheckEditor2
            // 
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.Location = new System.Drawing.Point(12, 430);
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.Name = "v_cont_cli_carb_bleu_ultraCheckEditor2";
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.TabIndex = 92;
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.Text = "Controle clients carburant bleu";
            this.v_cont_cli_carb_bleu_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // tactile_sans_clavier_ultraCheckEditor2
            // 
            this.tactile_sans_clavier_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.tactile_sans_clavier_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.tactile_sans_clavier_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tactile_sans_clavier_ultraCheckEditor2.Location = new System.Drawing.Point(12, 406);
            this.tactile_sans_clavier_ultraCheckEditor2.Name = "tactile_sans_clavier_ultraCheckEditor2";
            this.tactile_sans_clavier_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.tactile_sans_clavier_ultraCheckEditor2.TabIndex = 91;
            this.tactile_sans_clavier_ultraCheckEditor2.Text = "Tactile sans clavier virtuel";
            this.tactile_sans_clavier_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // vente_gnr_credit_uniquement_ultraCheckEditor2
            // 
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.Location = new System.Drawing.Point(12, 26);
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.Name = "vente_gnr_credit_uniquement_ultraCheckEditor2";
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.Size = new System.Drawing.Size(395, 27);
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.TabIndex = 90;
            this.vente_gnr_credit_uniquement_ultraCheckEditor2.Text = "GNR vente à crédit uniquement";
            // 
            // vente_famille_cadeau_client_maskedTextBox1
            // 
            this.vente_famille_cadeau_client_maskedTextBox1.Location = new System.Drawing.Point(365, 371);
            this.vente_famille_cadeau_client_maskedTextBox1.Mask = "999";
            this.vente_famille_cadeau_client_maskedTextBox1.Name = "vente_famille_cadeau_client_maskedTextBox1";
            this.vente_famille_cadeau_client_maskedTextBox1.Size = new System.Drawing.Size(42, 26);
            this.vente_famille_cadeau_client_maskedTextBox1.TabIndex = 89;
            this.vente_famille_cadeau_client_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(15, 374);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(289, 26);
            this.label9.TabIndex = 88;
            this.label9.Text = "Famille cadeau client";
            // 
            // billetage_remise_banque_ultraCheckEditor2
            // 
            this.billetage_remise_banque_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.billetage_remise_banque_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.billetage_remise_banque_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.billetage_remise_banque_ultraCheckEditor2.Location = new System.Drawing.Point(12, 347);
            this.billetage_remise_banque_ultraCheckEditor2.Name = "billetage_remise_banque_ultraCheckEditor2";
            this.billetage_remise_banque_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.billetage_remise_banque_ultraCheckEditor2.TabIndex = 87;
            this.billetage_remise_banque_ultraCheckEditor2.Text = "Billetage = remise en banque";
            this.billetage_remise_banque_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // v_tacos_ultraCheckEditor2
            // 
            this.v_tacos_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_tacos_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_tacos_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_tacos_ultraCheckEditor2.Location = new System.Drawing.Point(12, 319);
            this.v_tacos_ultraCheckEditor2.Name = "v_tacos_ultraCheckEditor2";
            this.v_tacos_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.v_tacos_ultraCheckEditor2.TabIndex = 86;
            this.v_tacos_ultraCheckEditor2.Text = "Mention TACOS ticket>=40€";
            this.v_tacos_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // v_choix_agence_ultraCheckEditor2
            // 
            this.v_choix_agence_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_choix_agence_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_choix_agence_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_choix_agence_ultraCheckEditor2.Location = new System.Drawing.Point(12, 291);
            this.v_choix_agence_ultraCheckEditor2.Name = "v_choix_agence_ultraCheckEditor2";
            this.v_choix_agence_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.v_choix_agence_ultraCheckEditor2.TabIndex = 85;
            this.v_choix_agence_ultraCheckEditor2.Text = "Choix de l\'agence dans les ventes";
            this.v_choix_agence_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ouvre_tiroir_caisse_ultraCheckEditor2
            // 
            this.ouvre_tiroir_caisse_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.ouvre_tiroir_caisse_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ouvre_tiroir_caisse_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ouvre_tiroir_caisse_ultraCheckEditor2.Location = new System.Drawing.Point(12, 264);
            this.ouvre_tiroir_caisse_ultraCheckEditor2.Name = "ouvre_tiroir_caisse_ultraCheckEditor2";
            this.ouvre_tiroir_caisse_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.ouvre_tiroir_caisse_ultraCheckEditor2.TabIndex = 84;
            this.ouvre_tiroir_caisse_ultraCheckEditor2.Text = "Bouton ouvrir tiroir caisse";
            this.ouvre_tiroir_caisse_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // vente_cumul_qte_meme_produit_ultraCheckEditor2
            // 
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.Location = new System.Drawing.Point(12, 238);
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.Name = "vente_cumul_qte_meme_produit_ultraCheckEditor2";
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.TabIndex = 83;
            this.vente_cumul_qte_meme_produit_ultraCheckEditor2.Text = "Cumul qtés si meme article ( tactile)";
            // 
            // telecoll_bil_ultraCheckEditor2
            // 
            this.telecoll_bil_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.telecoll_bil_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.telecoll_bil_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.telecoll_bil_ultraCheckEditor2.Location = new System.Drawing.Point(12, 213);
            this.telecoll_bil_ultraCheckEditor2.Name = "telecoll_bil_ultraCheckEditor2";
            this.telecoll_bil_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.telecoll_bil_ultraCheckEditor2.TabIndex = 82;
            this.telecoll_bil_ultraCheckEditor2.Text = "Telecollectes auto sur billetage";
            // 
            // vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2
            // 
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Location = new System.Drawing.Point(12, 167);
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Name = "vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2";
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Size = new System.Drawing.Size(395, 42);
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.TabIndex = 80;
            this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2.Text = "Ne pas afficher les majorations (remises négatives) sur ticket";
            // 
            // vente_gnr_a4_ultraCheckEditor2
            // 
            this.vente_gnr_a4_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_gnr_a4_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_gnr_a4_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_gnr_a4_ultraCheckEditor2.Checked = true;
            this.vente_gnr_a4_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vente_gnr_a4_ultraCheckEditor2.Location = new System.Drawing.Point(12, 139);
            this.vente_gnr_a4_ultraCheckEditor2.Name = "vente_gnr_a4_ultraCheckEditor2";
            this.vente_gnr_a4_ultraCheckEditor2.Size = new System.Drawing.Size(395, 28);
            this.vente_gnr_a4_ultraCheckEditor2.TabIndex = 79;
            this.vente_gnr_a4_ultraCheckEditor2.Text = "Demander Impression GNR A4";
            // 
            // vente_reglement_client_credit_ultraCheckEditor2
            // 
            this.vente_reglement_client_credit_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_reglement_client_credit_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_reglement_client_credit_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_reglement_client_credit_ultraCheckEditor2.Location = new System.Drawing.Point(12, 97);
            this.vente_reglement_client_credit_ultraCheckEditor2.Name = "vente_reglement_client_credit_ultraCheckEditor2";
            this.vente_reglement_client_credit_ultraCheckEditor2.Size = new System.Drawing.Size(395, 42);
            this.vente_reglement_client_credit_ultraCheckEditor2.TabIndex = 78;
            this.vente_reglement_client_credit_ultraCheckEditor2.Text = "Utiliser compte client crédit comme règlement mvt caisse";
            // 
            // vente_gnr_cli_credit_ultraCheckEditor2
            // 
            this.vente_gnr_cli_credit_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_gnr_cli_credit_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_gnr_cli_credit_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_gnr_cli_credit_ultraCheckEditor2.Location = new System.Drawing.Point(12, 55);
            this.vente_gnr_cli_credit_ultraCheckEditor2.Name = "vente_gnr_cli_credit_ultraCheckEditor2";
            this.vente_gnr_cli_credit_ultraCheckEditor2.Size = new System.Drawing.Size(395, 42);
            this.vente_gnr_cli_credit_ultraCheckEditor2.TabIndex = 77;
            this.vente_gnr_cli_credit_ultraCheckEditor2.Text = "GNR passer à crédit si sélection client crédit apres validation vente";
            // 
            // ultraGroupBox7
            // 
            appearance228.BackColor = System.Drawing.Color.White;
            appearance228.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance228.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance228.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance228;
            this.ultraGroupBox7.Controls.Add(this.paye_cp_valeur_ultraCheckEditor5);
            this.ultraGroupBox7.Location = new System.Drawing.Point(543, 1285);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(423, 75);
            this.ultraGroupBox7.TabIndex = 68;
            this.ultraGroupBox7.Text = "PAYE";
            // 
            // paye_cp_valeur_ultraCheckEditor5
            // 
            this.paye_cp_valeur_ultraCheckEditor5.BackColor = System.Drawing.Color.Transparent;
            this.paye_cp_valeur_ultraCheckEditor5.BackColorInternal = System.Drawing.Color.Transparent;
            this.paye_cp_valeur_ultraCheckEditor5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.paye_cp_valeur_ultraCheckEditor5.Checked = true;
            this.paye_cp_valeur_ultraCheckEditor5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.paye_cp_valeur_ultraCheckEditor5.Location = new System.Drawing.Point(12, 41);
            this.paye_cp_valeur_ultraCheckEditor5.Name = "paye_cp_valeur_ultraCheckEditor5";
            this.paye_cp_valeur_ultraCheckEditor5.Size = new System.Drawing.Size(395, 19);
            this.paye_cp_valeur_ultraCheckEditor5.TabIndex = 76;
            this.paye_cp_valeur_ultraCheckEditor5.Text = "Afficher valeur CP sur bulletin";
            // 
            // ultraGroupBox8
            // 
            appearance235.BackColor = System.Drawing.Color.White;
            appearance235.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance235.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance235.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance235;
            this.ultraGroupBox8.Controls.Add(this.vente_bloque_cli_2_fac_ultraCheckEditor2);
            this.ultraGroupBox8.Controls.Add(this.cli_voir_compte_desactive_ultraCheckEditor2);
            this.ultraGroupBox8.Controls.Add(this.cli_verrou_seuil_maskedTextBox1);
            this.ultraGroupBox8.Controls.Add(this.label1);
            this.ultraGroupBox8.Location = new System.Drawing.Point(543, 1366);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(423, 170);
            this.ultraGroupBox8.TabIndex = 69;
            this.ultraGroupBox8.Text = "CLIENTS";
            // 
            // vente_bloque_cli_2_fac_ultraCheckEditor2
            // 
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.Location = new System.Drawing.Point(12, 105);
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.Name = "vente_bloque_cli_2_fac_ultraCheckEditor2";
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.Size = new System.Drawing.Size(395, 19);
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.TabIndex = 78;
            this.vente_bloque_cli_2_fac_ultraCheckEditor2.Text = "Bloquer si impayé dépasse mt derniere facture";
            // 
            // cli_voir_compte_desactive_ultraCheckEditor2
            // 
            this.cli_voir_compte_desactive_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.cli_voir_compte_desactive_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.cli_voir_compte_desactive_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cli_voir_compte_desactive_ultraCheckEditor2.Checked = true;
            this.cli_voir_compte_desactive_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cli_voir_compte_desactive_ultraCheckEditor2.Location = new System.Drawing.Point(12, 80);
            this.cli_voir_compte_desactive_ultraCheckEditor2.Name = "cli_voir_compte_desactive_ultraCheckEditor2";
            this.cli_voir_compte_desactive_ultraCheckEditor2.Size = new System.Drawing.Size(395, 19);
            this.cli_voir_compte_desactive_ultraCheckEditor2.TabIndex = 77;
            this.cli_voir_compte_desactive_ultraCheckEditor2.Text = "Voir les comptes des clients désactivés";
            // 
            // cli_verrou_seuil_maskedTextBox1
            // 
            this.cli_verrou_seuil_maskedTextBox1.Location = new System.Drawing.Point(347, 46);
            this.cli_verrou_seuil_maskedTextBox1.Mask = "99999";
            this.cli_verrou_seuil_maskedTextBox1.Name = "cli_verrou_seuil_maskedTextBox1";
            this.cli_verrou_seuil_maskedTextBox1.Size = new System.Drawing.Size(60, 26);
            this.cli_verrou_seuil_maskedTextBox1.TabIndex = 1;
            this.cli_verrou_seuil_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 44);
            this.label1.TabIndex = 0;
            this.label1.Text = "Afficher au démarrage si client verrou atteint seuil de (€) (pour les prevenir):" +
    "";
            // 
            // ultraGroupBox9
            // 
            appearance242.BackColor = System.Drawing.Color.White;
            appearance242.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance242.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance242.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox9.ContentAreaAppearance = appearance242;
            this.ultraGroupBox9.Controls.Add(this.edition_pdf_bralezo_ultraCheckEditor2);
            this.ultraGroupBox9.Controls.Add(this.mail_par_defaut_ultraCheckEditor2);
            this.ultraGroupBox9.Location = new System.Drawing.Point(543, 1542);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(423, 89);
            this.ultraGroupBox9.TabIndex = 70;
            this.ultraGroupBox9.Text = "MAIL";
            // 
            // edition_pdf_bralezo_ultraCheckEditor2
            // 
            this.edition_pdf_bralezo_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.edition_pdf_bralezo_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.edition_pdf_bralezo_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edition_pdf_bralezo_ultraCheckEditor2.Location = new System.Drawing.Point(12, 59);
            this.edition_pdf_bralezo_ultraCheckEditor2.Name = "edition_pdf_bralezo_ultraCheckEditor2";
            this.edition_pdf_bralezo_ultraCheckEditor2.Size = new System.Drawing.Size(395, 19);
            this.edition_pdf_bralezo_ultraCheckEditor2.TabIndex = 77;
            this.edition_pdf_bralezo_ultraCheckEditor2.Text = "Edition pdf bralezo";
            // 
            // mail_par_defaut_ultraCheckEditor2
            // 
            this.mail_par_defaut_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.mail_par_defaut_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.mail_par_defaut_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mail_par_defaut_ultraCheckEditor2.Location = new System.Drawing.Point(12, 33);
            this.mail_par_defaut_ultraCheckEditor2.Name = "mail_par_defaut_ultraCheckEditor2";
            this.mail_par_defaut_ultraCheckEditor2.Size = new System.Drawing.Size(395, 19);
            this.mail_par_defaut_ultraCheckEditor2.TabIndex = 76;
            this.mail_par_defaut_ultraCheckEditor2.Text = "Utiliser la boite mail par défaut de l\'ordinateur :";
            // 
            // ultraGroupBox10
            // 
            appearance249.BackColor = System.Drawing.Color.White;
            appearance249.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance249.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance249.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox10.ContentAreaAppearance = appearance249;
            this.ultraGroupBox10.Controls.Add(this.commande_produit_UVC_ultraCheckEditor2);
            this.ultraGroupBox10.Controls.Add(this.commande_produit_etat_ultraCheckEditor2);
            this.ultraGroupBox10.Controls.Add(this.inv_elem_unite_ultraCheckEditor2);
            this.ultraGroupBox10.Location = new System.Drawing.Point(543, 1637);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(429, 200);
            this.ultraGroupBox10.TabIndex = 71;
            this.ultraGroupBox10.Text = "Inventaires et commandes produits";
            // 
            // commande_produit_UVC_ultraCheckEditor2
            // 
            this.commande_produit_UVC_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.commande_produit_UVC_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.commande_produit_UVC_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.commande_produit_UVC_ultraCheckEditor2.Checked = true;
            this.commande_produit_UVC_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.commande_produit_UVC_ultraCheckEditor2.Location = new System.Drawing.Point(12, 119);
            this.commande_produit_UVC_ultraCheckEditor2.Name = "commande_produit_UVC_ultraCheckEditor2";
            this.commande_produit_UVC_ultraCheckEditor2.Size = new System.Drawing.Size(395, 38);
            this.commande_produit_UVC_ultraCheckEditor2.TabIndex = 78;
            this.commande_produit_UVC_ultraCheckEditor2.Text = "Commande : utiliser les PCB/UVC";
            // 
            // commande_produit_etat_ultraCheckEditor2
            // 
            this.commande_produit_etat_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.commande_produit_etat_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.commande_produit_etat_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.commande_produit_etat_ultraCheckEditor2.Location = new System.Drawing.Point(12, 85);
            this.commande_produit_etat_ultraCheckEditor2.Name = "commande_produit_etat_ultraCheckEditor2";
            this.commande_produit_etat_ultraCheckEditor2.Size = new System.Drawing.Size(395, 38);
            this.commande_produit_etat_ultraCheckEditor2.TabIndex = 77;
            this.commande_produit_etat_ultraCheckEditor2.Text = "Commande : état de la commande";
            // 
            // inv_elem_unite_ultraCheckEditor2
            // 
            this.inv_elem_unite_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.inv_elem_unite_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.inv_elem_unite_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.inv_elem_unite_ultraCheckEditor2.Location = new System.Drawing.Point(12, 41);
            this.inv_elem_unite_ultraCheckEditor2.Name = "inv_elem_unite_ultraCheckEditor2";
            this.inv_elem_unite_ultraCheckEditor2.Size = new System.Drawing.Size(395, 38);
            this.inv_elem_unite_ultraCheckEditor2.TabIndex = 76;
            this.inv_elem_unite_ultraCheckEditor2.Text = "Inventaire : ajouter colonne pour gestion unités décimales  (uniquement si gestion" +
    " de base  au lot)";
            // 
            // ultraGroupBox11
            // 
            appearance256.BackColor = System.Drawing.Color.White;
            appearance256.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance256.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance256.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox11.ContentAreaAppearance = appearance256;
            this.ultraGroupBox11.Controls.Add(this.wac_reduit_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.wac_nb_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.wac_recu_fourn_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.WAC_non_affich_bl_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.wac_force_signature_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.vente_wacom_sign_f3_ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.vente_wacom_sans_signature8ultraCheckEditor2);
            this.ultraGroupBox11.Controls.Add(this.v_bloc_sign_wacom_ultraCheckEditor2);
            this.ultraGroupBox11.Location = new System.Drawing.Point(0, 1894);
            this.ultraGroupBox11.Name = "ultraGroupBox11";
            this.ultraGroupBox11.Size = new System.Drawing.Size(519, 300);
            this.ultraGroupBox11.TabIndex = 72;
            this.ultraGroupBox11.Text = "WACOM";
            // 
            // wac_reduit_ultraCheckEditor2
            // 
            this.wac_reduit_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.wac_reduit_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.wac_reduit_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wac_reduit_ultraCheckEditor2.Location = new System.Drawing.Point(16, 200);
            this.wac_reduit_ultraCheckEditor2.Name = "wac_reduit_ultraCheckEditor2";
            this.wac_reduit_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.wac_reduit_ultraCheckEditor2.TabIndex = 123;
            this.wac_reduit_ultraCheckEditor2.Text = "\"Taille\" Images réduites ";
            // 
            // wac_nb_ultraCheckEditor2
            // 
            this.wac_nb_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.wac_nb_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.wac_nb_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wac_nb_ultraCheckEditor2.Location = new System.Drawing.Point(16, 225);
            this.wac_nb_ultraCheckEditor2.Name = "wac_nb_ultraCheckEditor2";
            this.wac_nb_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.wac_nb_ultraCheckEditor2.TabIndex = 122;
            this.wac_nb_ultraCheckEditor2.Text = "Noir et blanc uniquement";
            // 
            // wac_recu_fourn_ultraCheckEditor2
            // 
            this.wac_recu_fourn_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.wac_recu_fourn_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.wac_recu_fourn_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wac_recu_fourn_ultraCheckEditor2.Location = new System.Drawing.Point(16, 175);
            this.wac_recu_fourn_ultraCheckEditor2.Name = "wac_recu_fourn_ultraCheckEditor2";
            this.wac_recu_fourn_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.wac_recu_fourn_ultraCheckEditor2.TabIndex = 121;
            this.wac_recu_fourn_ultraCheckEditor2.Text = "Reçu réglement fournisseur";
            // 
            // WAC_non_affich_bl_ultraCheckEditor2
            // 
            this.WAC_non_affich_bl_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.WAC_non_affich_bl_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.WAC_non_affich_bl_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.WAC_non_affich_bl_ultraCheckEditor2.Location = new System.Drawing.Point(16, 150);
            this.WAC_non_affich_bl_ultraCheckEditor2.Name = "WAC_non_affich_bl_ultraCheckEditor2";
            this.WAC_non_affich_bl_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.WAC_non_affich_bl_ultraCheckEditor2.TabIndex = 120;
            this.WAC_non_affich_bl_ultraCheckEditor2.Text = "Ne pas afficher les BLs wacom lors envoi factures";
            // 
            // wac_force_signature_ultraCheckEditor2
            // 
            this.wac_force_signature_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.wac_force_signature_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.wac_force_signature_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wac_force_signature_ultraCheckEditor2.Location = new System.Drawing.Point(16, 125);
            this.wac_force_signature_ultraCheckEditor2.Name = "wac_force_signature_ultraCheckEditor2";
            this.wac_force_signature_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.wac_force_signature_ultraCheckEditor2.TabIndex = 119;
            this.wac_force_signature_ultraCheckEditor2.Text = "Forcer signature wacom et supprimer annuler";
            // 
            // vente_wacom_sign_f3_ultraCheckEditor2
            // 
            this.vente_wacom_sign_f3_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_wacom_sign_f3_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_wacom_sign_f3_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_wacom_sign_f3_ultraCheckEditor2.Location = new System.Drawing.Point(16, 97);
            this.vente_wacom_sign_f3_ultraCheckEditor2.Name = "vente_wacom_sign_f3_ultraCheckEditor2";
            this.vente_wacom_sign_f3_ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_wacom_sign_f3_ultraCheckEditor2.TabIndex = 118;
            this.vente_wacom_sign_f3_ultraCheckEditor2.Text = "WACOM relance signature lors edition ticket F3";
            // 
            // vente_wacom_sans_signature8ultraCheckEditor2
            // 
            this.vente_wacom_sans_signature8ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.vente_wacom_sans_signature8ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.vente_wacom_sans_signature8ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vente_wacom_sans_signature8ultraCheckEditor2.Location = new System.Drawing.Point(16, 69);
            this.vente_wacom_sans_signature8ultraCheckEditor2.Name = "vente_wacom_sans_signature8ultraCheckEditor2";
            this.vente_wacom_sans_signature8ultraCheckEditor2.Size = new System.Drawing.Size(492, 19);
            this.vente_wacom_sans_signature8ultraCheckEditor2.TabIndex = 117;
            this.vente_wacom_sans_signature8ultraCheckEditor2.Text = "WACOM permettre saisie sans signature ni ticket";
            // 
            // ultraGroupBox12
            // 
            appearance263.BackColor = System.Drawing.Color.White;
            appearance263.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance263.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance263.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox12.ContentAreaAppearance = appearance263;
            this.ultraGroupBox12.Controls.Add(this.ag_nb_pose_max_maskedTextBox1);
            this.ultraGroupBox12.Controls.Add(this.label5);
            this.ultraGroupBox12.Location = new System.Drawing.Point(543, 1843);
            this.ultraGroupBox12.Name = "ultraGroupBox12";
            this.ultraGroupBox12.Size = new System.Drawing.Size(429, 92);
            this.ultraGroupBox12.TabIndex = 73;
            this.ultraGroupBox12.Text = "Agenda de pose";
            // 
            // ag_nb_pose_max_maskedTextBox1
            // 
            this.ag_nb_pose_max_maskedTextBox1.Location = new System.Drawing.Point(263, 40);
            this.ag_nb_pose_max_maskedTextBox1.Mask = "99";
            this.ag_nb_pose_max_maskedTextBox1.Name = "ag_nb_pose_max_maskedTextBox1";
            this.ag_nb_pose_max_maskedTextBox1.Size = new System.Drawing.Size(34, 26);
            this.ag_nb_pose_max_maskedTextBox1.TabIndex = 110;
            this.ag_nb_pose_max_maskedTextBox1.Text = "4";
            this.ag_nb_pose_max_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ag_nb_pose_max_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(31, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(226, 23);
            this.label5.TabIndex = 109;
            this.label5.Text = "Nb poses maximum par jour :";
            // 
            // ultraGroupBox13
            // 
            appearance270.BackColor = System.Drawing.Color.White;
            appearance270.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance270.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance270.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox13.ContentAreaAppearance = appearance270;
            this.ultraGroupBox13.Controls.Add(this.controle_2_volumes_carbu_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_sequence_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_art_sensibles_ventes_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_arret_caisse_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_nb_caisse_non_clot_maskedTextBox1);
            this.ultraGroupBox13.Controls.Add(this.controle_nb_caisse_label10);
            this.ultraGroupBox13.Controls.Add(this.controle_sc_edition_pdf_ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.controle_non_imprime__ultraCheckEditor2);
            this.ultraGroupBox13.Controls.Add(this.timer_close_maskedTextBox1);
            this.ultraGroupBox13.Controls.Add(this.label6);
            this.ultraGroupBox13.Controls.Add(this.report_libelle_ultraCheckEditor2);
            this.ultraGroupBox13.Location = new System.Drawing.Point(543, 1918);
            this.ultraGroupBox13.Name = "ultraGroupBox13";
            this.ultraGroupBox13.Size = new System.Drawing.Size(429, 398);
            this.ultraGroupBox13.TabIndex = 74;
            this.ultraGroupBox13.Text = "Controle caisse";
            // 
            // controle_2_volumes_carbu_ultraCheckEditor2
            // 
            this.controle_2_volumes_carbu_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_2_volumes_carbu_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_2_volumes_carbu_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_2_volumes_carbu_ultraCheckEditor2.Location = new System.Drawing.Point(19, 355);
            this.controle_2_volumes_carbu_ultraCheckEditor2.Name = "controle_2_volumes_carbu_ultraCheckEditor2";
            this.controle_2_volumes_carbu_ultraCheckEditor2.Size = new System.Drawing.Size(349, 19);
            this.controle_2_volumes_carbu_ultraCheckEditor2.TabIndex = 129;
            this.controle_2_volumes_carbu_ultraCheckEditor2.Text = "Saisir 2 volumes carburants sous caisse";
            // 
            // controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2
            // 
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Location = new System.Drawing.Point(19, 330);
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Name = "controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2";
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Size = new System.Drawing.Size(349, 19);
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.TabIndex = 128;
            this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2.Text = "Ne pas imprimer la sous caisse pour caissier";
            // 
            // controle_sequence_ultraCheckEditor2
            // 
            this.controle_sequence_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_sequence_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_sequence_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_sequence_ultraCheckEditor2.Checked = true;
            this.controle_sequence_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.controle_sequence_ultraCheckEditor2.Location = new System.Drawing.Point(19, 304);
            this.controle_sequence_ultraCheckEditor2.Name = "controle_sequence_ultraCheckEditor2";
            this.controle_sequence_ultraCheckEditor2.Size = new System.Drawing.Size(320, 19);
            this.controle_sequence_ultraCheckEditor2.TabIndex = 127;
            this.controle_sequence_ultraCheckEditor2.Text = "Controler les sequences";
            // 
            // controle_art_sensibles_ventes_ultraCheckEditor2
            // 
            this.controle_art_sensibles_ventes_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_art_sensibles_ventes_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_art_sensibles_ventes_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_art_sensibles_ventes_ultraCheckEditor2.Location = new System.Drawing.Point(19, 198);
            this.controle_art_sensibles_ventes_ultraCheckEditor2.Name = "controle_art_sensibles_ventes_ultraCheckEditor2";
            this.controle_art_sensibles_ventes_ultraCheckEditor2.Size = new System.Drawing.Size(320, 38);
            this.controle_art_sensibles_ventes_ultraCheckEditor2.TabIndex = 126;
            this.controle_art_sensibles_ventes_ultraCheckEditor2.Text = "Controle des articles sensibles en fonction des ventes et non pas stocks";
            // 
            // controle_arret_caisse_ultraCheckEditor2
            // 
            this.controle_arret_caisse_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_arret_caisse_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_arret_caisse_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_arret_caisse_ultraCheckEditor2.Checked = true;
            this.controle_arret_caisse_ultraCheckEditor2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.controle_arret_caisse_ultraCheckEditor2.Location = new System.Drawing.Point(19, 173);
            this.controle_arret_caisse_ultraCheckEditor2.Name = "controle_arret_caisse_ultraCheckEditor2";
            this.controle_arret_caisse_ultraCheckEditor2.Size = new System.Drawing.Size(320, 19);
            this.controle_arret_caisse_ultraCheckEditor2.TabIndex = 125;
            this.controle_arret_caisse_ultraCheckEditor2.Text = "Faire controle lors arret de caisse";
            // 
            // controle_nb_caisse_non_clot_maskedTextBox1
            // 
            this.controle_nb_caisse_non_clot_maskedTextBox1.Location = new System.Drawing.Point(263, 261);
            this.controle_nb_caisse_non_clot_maskedTextBox1.Mask = "99";
            this.controle_nb_caisse_non_clot_maskedTextBox1.Name = "controle_nb_caisse_non_clot_maskedTextBox1";
            this.controle_nb_caisse_non_clot_maskedTextBox1.Size = new System.Drawing.Size(34, 26);
            this.controle_nb_caisse_non_clot_maskedTextBox1.TabIndex = 124;
            this.controle_nb_caisse_non_clot_maskedTextBox1.Text = "7";
            this.controle_nb_caisse_non_clot_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.controle_nb_caisse_non_clot_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // controle_nb_caisse_label10
            // 
            this.controle_nb_caisse_label10.BackColor = System.Drawing.Color.Transparent;
            this.controle_nb_caisse_label10.Location = new System.Drawing.Point(15, 246);
            this.controle_nb_caisse_label10.Name = "controle_nb_caisse_label10";
            this.controle_nb_caisse_label10.Size = new System.Drawing.Size(226, 41);
            this.controle_nb_caisse_label10.TabIndex = 123;
            this.controle_nb_caisse_label10.Text = "Nombres de caisses non cloturées avant message :";
            // 
            // controle_sc_edition_pdf_ultraCheckEditor2
            // 
            this.controle_sc_edition_pdf_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_sc_edition_pdf_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_sc_edition_pdf_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_sc_edition_pdf_ultraCheckEditor2.Location = new System.Drawing.Point(19, 148);
            this.controle_sc_edition_pdf_ultraCheckEditor2.Name = "controle_sc_edition_pdf_ultraCheckEditor2";
            this.controle_sc_edition_pdf_ultraCheckEditor2.Size = new System.Drawing.Size(320, 19);
            this.controle_sc_edition_pdf_ultraCheckEditor2.TabIndex = 122;
            this.controle_sc_edition_pdf_ultraCheckEditor2.Text = "Editer controle sous caisse en pdf :";
            // 
            // controle_non_imprime__ultraCheckEditor2
            // 
            this.controle_non_imprime__ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.controle_non_imprime__ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.controle_non_imprime__ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.controle_non_imprime__ultraCheckEditor2.Location = new System.Drawing.Point(19, 123);
            this.controle_non_imprime__ultraCheckEditor2.Name = "controle_non_imprime__ultraCheckEditor2";
            this.controle_non_imprime__ultraCheckEditor2.Size = new System.Drawing.Size(320, 19);
            this.controle_non_imprime__ultraCheckEditor2.TabIndex = 121;
            this.controle_non_imprime__ultraCheckEditor2.Text = "Ne pas imprimer le controle lors cloture :";
            // 
            // timer_close_maskedTextBox1
            // 
            this.timer_close_maskedTextBox1.Location = new System.Drawing.Point(263, 79);
            this.timer_close_maskedTextBox1.Mask = "99";
            this.timer_close_maskedTextBox1.Name = "timer_close_maskedTextBox1";
            this.timer_close_maskedTextBox1.Size = new System.Drawing.Size(34, 26);
            this.timer_close_maskedTextBox1.TabIndex = 120;
            this.timer_close_maskedTextBox1.Text = "0";
            this.timer_close_maskedTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timer_close_maskedTextBox1.ValidatingType = typeof(int);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(15, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(226, 41);
            this.label6.TabIndex = 119;
            this.label6.Text = "Temps inactivité max ( min) avant deconnexion :";
            // 
            // report_libelle_ultraCheckEditor2
            // 
            this.report_libelle_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.report_libelle_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.report_libelle_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.report_libelle_ultraCheckEditor2.Location = new System.Drawing.Point(19, 33);
            this.report_libelle_ultraCheckEditor2.Name = "report_libelle_ultraCheckEditor2";
            this.report_libelle_ultraCheckEditor2.Size = new System.Drawing.Size(278, 19);
            this.report_libelle_ultraCheckEditor2.TabIndex = 118;
            this.report_libelle_ultraCheckEditor2.Text = "Mettre libelle aux apport/reports :";
            // 
            // v_gm_vending_reseau_ultraCheckEditor2
            // 
            this.v_gm_vending_reseau_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
            this.v_gm_vending_reseau_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
            this.v_gm_vending_reseau_ultraCheckEditor2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.v_gm_vending_reseau_ultraCheckEditor2.Location = new System.Drawing.Point(12, 454);
            this.v_gm_vending_reseau_ultraCheckEditor2.Name = "v_gm_vending_reseau_ultraCheckEditor2";
            this.v_gm_vending_reseau_ultraCheckEditor2.Size = new System.Drawing.Size(395, 18);
            this.v_gm_vending_reseau_ultraCheckEditor2.TabIndex = 93;
            this.v_gm_vending_reseau_ultraCheckEditor2.Text = "GM vending Réseau";
            this.v_gm_vending_reseau_ultraCheckEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // FormParamsDivers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.ultraGroupBox13);
            this.Controls.Add(this.ultraGroupBox12);
            this.Controls.Add(this.ultraGroupBox11);
            this.Controls.Add(this.ultraGroupBox10);
            this.Controls.Add(this.ultraGroupBox9);
            this.Controls.Add(this.ultraGroupBox8);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.ultraGroupBox6);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormParamsDivers";
            this.Text = "PARAMETRES";
            this.Load += new System.EventHandler(this.FormParamsDivers_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utilise_pcb_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_calcul_stock_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_recherche_ancienne_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_import_frais_6081_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_affiche_avant_apres_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_calcul_stock_qte_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_montant_0_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_lettrage__ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_creation_article_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_prix_vente_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achat_afficher_marge_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.non_cheque_portefeuille_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvt_caisse_virement_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.col_prix_majo_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ventes_negatives_auto_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_prix_ht_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_allege_chargement_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_detail_solde_ticket_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.non_impr_ticket_cli_fidel_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_remise_carbu_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_conf_rem_carb_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_affiche_remarque_client_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fid_force_tel_code_ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_fid_tel_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_demande_impr_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_recherche_entree_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_invidualise_ecr_cli_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.choix_agence_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_cacher_bc_credit_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_compta_mvt_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ticket_ref_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quest_fusion_sous_caisse_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_niveau_saisie_mt_carburant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valide_ligne_1_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_visu_tal_cheque_portefeuille)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_f12_v1_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_bloq_inf_revient_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheque_telecol_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affich_regl_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_force_regl_imm_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ancienne_recherche_vente_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.demande_carte_fidel_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_imprim_menu_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eco_taxeultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_coul_mode_r_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_non_gere_montant_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_reinitialise_recherche_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_revient_remise_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_affiche_2_stocks_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_modif_prix_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_bloc_sign_wacom_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.art_val_puaht_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_etik_stock_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.art_etik_pricer_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargertoutart_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coeff_pua_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.compta_recharge_ecr_visu_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compta_quest_annee_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fv_ne_pas_afficher_prop_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ticket_recap_fam_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lettre_change_ultraCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_affiche_nom_courant_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_pu_rem_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_envoi_mail_auto_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_affiche_code_image_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_saisie_vente_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fv_selection_periode_wacom_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faccli_charge_auto_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fac_vente_solde_ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.v_cont_cli_carb_bleu_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tactile_sans_clavier_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_credit_uniquement_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billetage_remise_banque_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_tacos_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_choix_agence_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ouvre_tiroir_caisse_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_cumul_qte_meme_produit_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telecoll_bil_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_ne_pas_affiche_majo_ticket_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_a4_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_reglement_client_credit_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_gnr_cli_credit_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paye_cp_valeur_ultraCheckEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vente_bloque_cli_2_fac_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cli_voir_compte_desactive_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edition_pdf_bralezo_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mail_par_defaut_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commande_produit_UVC_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commande_produit_etat_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inv_elem_unite_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox11)).EndInit();
            this.ultraGroupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wac_reduit_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_nb_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_recu_fourn_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WAC_non_affich_bl_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wac_force_signature_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_wacom_sign_f3_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vente_wacom_sans_signature8ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox12)).EndInit();
            this.ultraGroupBox12.ResumeLayout(false);
            this.ultraGroupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox13)).EndInit();
            this.ultraGroupBox13.ResumeLayout(false);
            this.ultraGroupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controle_2_volumes_carbu_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_ne_pas_imprimer_sous_caisse_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_sequence_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_art_sensibles_ventes_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_arret_caisse_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_sc_edition_pdf_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controle_non_imprime__ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.report_libelle_ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.v_gm_vending_reseau_ultraCheckEditor2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
