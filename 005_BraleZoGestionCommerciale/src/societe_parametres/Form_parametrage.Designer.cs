using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace BraleZo.GestionCommerciale.societe_parametres
{
    public partial class Form_parametrage : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_parametrage));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tpe_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exo_cpt_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.util_id_textbox = new System.Windows.Forms.TextBox();
            this.agence_id_textBox4 = new System.Windows.Forms.TextBox();
            this.soc_id_textBox3 = new System.Windows.Forms.TextBox();
            this.date_textBox2 = new System.Windows.Forms.TextBox();
            this.id_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.import_isis_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sans_report_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.montant_carbu_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.caisse_deporte_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.repertoire_salarie_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.rech_vente_ancien_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.multi_regl_presentation_classique_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.escompteultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.long_lib_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel79 = new Infragistics.Win.Misc.UltraLabel();
            this.commVendeurReglementultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nbVisiteursultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DLultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.arretControlultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.sel_client_credit_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.billetage_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.visuProdEchapUltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pompeultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.achats_caisse_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.un_controle_ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.forec_echeance_checkBox1 = new System.Windows.Forms.CheckBox();
            this.fac_caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.exo_cpt_checkBox1 = new System.Windows.Forms.CheckBox();
            this.edit_paye_anciennete_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ed_1_page_checkBox1 = new System.Windows.Forms.CheckBox();
            this.controle_fond_de_caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ajout_cheq_bill_checkBox1 = new System.Windows.Forms.CheckBox();
            this.cpt_soc_neg_checkBox1 = new System.Windows.Forms.CheckBox();
            this.sens_banque_checkBox1 = new System.Windows.Forms.CheckBox();
            this.demande_fidele_checkBox1 = new System.Windows.Forms.CheckBox();
            this._cheq_echeance_billetage_checkBox1 = new System.Windows.Forms.CheckBox();
            this.repertoire_cli_checkBox1 = new System.Windows.Forms.CheckBox();
            this.aff_remise_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel66 = new Infragistics.Win.Misc.UltraLabel();
            this.fond_caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel65 = new Infragistics.Win.Misc.UltraLabel();
            this.edit_ticket_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.imp_caisse_pdf_checkBox2 = new System.Windows.Forms.CheckBox();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.une_sous_caisse_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.detail_portefeuille_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.garage_checkBox1 = new System.Windows.Forms.CheckBox();
            this.vent_kdo_textBox1 = new System.Windows.Forms.TextBox();
            this.points_clients_fideles_textBox10 = new System.Windows.Forms.TextBox();
            this.comm_pompiste_textBox9 = new System.Windows.Forms.TextBox();
            this.sous_caisse_comboBox5 = new System.Windows.Forms.ComboBox();
            this.caisse_comboBox4 = new System.Windows.Forms.ComboBox();
            this.prorata_tva_checkBox10 = new System.Windows.Forms.CheckBox();
            this.edit_caisse_auto_checkBox9 = new System.Windows.Forms.CheckBox();
            this.ref_vet_auto_checkBox8 = new System.Windows.Forms.CheckBox();
            this.cadenciier_checkBox6 = new System.Windows.Forms.CheckBox();
            this.location_veh_checkBox5 = new System.Windows.Forms.CheckBox();
            this.planning_checkBox4 = new System.Windows.Forms.CheckBox();
            this.paye_checkBox2 = new System.Windows.Forms.CheckBox();
            this.compta_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.date_bl_checkBox11 = new System.Windows.Forms.CheckBox();
            this.affiche_credit_tiket_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.inventaire_scanne_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.nb_transac_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.redevance_carbu_textBox6 = new System.Windows.Forms.TextBox();
            this.raz_index_checkBox17 = new System.Windows.Forms.CheckBox();
            this.gel_pompes_checkBox16 = new System.Windows.Forms.CheckBox();
            this.index_litrage_comboBox1 = new System.Windows.Forms.ComboBox();
            this.modif_index_carb_numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.rectif_carb_numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.interval_jaugeage_numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cli_centr_411_checkBox1 = new System.Windows.Forms.CheckBox();
            this.numFacLibrecheckBox1 = new System.Windows.Forms.CheckBox();
            this.long_col_reffactextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.fac_ref_bl_checkBox1 = new System.Windows.Forms.CheckBox();
            this.edit_carb_checkBox1 = new System.Windows.Forms.CheckBox();
            this.presente_controle_bl_checkBox1 = new System.Windows.Forms.CheckBox();
            this.edit_ticket_compte_soc_auto_checkBox1 = new System.Windows.Forms.CheckBox();
            this.recap_bl_checkBox1 = new System.Windows.Forms.CheckBox();
            this.raison_sociale_checkBox1 = new System.Windows.Forms.CheckBox();
            this.credit_solde_mois_checkBox1 = new System.Windows.Forms.CheckBox();
            this.recu_checkBox = new System.Windows.Forms.CheckBox();
            this.edit_bl_A4_checkBox1 = new System.Windows.Forms.CheckBox();
            this.hor_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ticket_auto_checkBox1 = new System.Windows.Forms.CheckBox();
            this.vendeur_checkBox1 = new System.Windows.Forms.CheckBox();
            this.num_bl_libre_checkBox1 = new System.Windows.Forms.CheckBox();
            this.prix_client_checkBox1 = new System.Windows.Forms.CheckBox();
            this.reglement_checkBox1 = new System.Windows.Forms.CheckBox();
            this.facturation_immediate_checkBox1 = new System.Windows.Forms.CheckBox();
            this.nb_tiket_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.affiche_remise_tiket_checkBox19 = new System.Windows.Forms.CheckBox();
            this.chauffeur_tiket_checkBox18 = new System.Windows.Forms.CheckBox();
            this.pied_facture_comboBox3 = new System.Windows.Forms.ComboBox();
            this.jour_blocage_credit_numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.delai_reglement_numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.periode_facturation_numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.message_tiket_textBox8 = new System.Windows.Forms.TextBox();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.bd_docs_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.wacom_checkBox1 = new System.Windows.Forms.CheckBox();
            this.gekocheckBox1 = new System.Windows.Forms.CheckBox();
            this.ouvre_tiroir_tte_vente_checkBox1 = new System.Windows.Forms.CheckBox();
            this.lect_sauv_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.etiquette_electronique_textBox1 = new System.Windows.Forms.TextBox();
            this.gmvend_textBox1 = new System.Windows.Forms.TextBox();
            this.telecollecte_comboBox2 = new System.Windows.Forms.ComboBox();
            this.kheops_checkBox15 = new System.Windows.Forms.CheckBox();
            this.etiket_electroniques_checkBox14 = new System.Windows.Forms.CheckBox();
            this.gmvending_checkBox13 = new System.Windows.Forms.CheckBox();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel43 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.non_corrige_sc_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
            this.modif_pas_ss_caisse_numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.sa_caisse_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel74 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel73 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.bloc_vente_neg_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.visu_tot_vente_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.bloc_saise_controle_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.stock_caisse_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.affich_qte_caisse_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.ultraLabel48 = new Infragistics.Win.Misc.UltraLabel();
            this.force_montant_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.echap_numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.nivo_qte_neg_numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.nivo_max_rectif_stk_numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.histo_achat_numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.compte_soc_max_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.code_compte_textBox7 = new System.Windows.Forms.TextBox();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.DIVERS_ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.long_ref_max_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel82 = new Infragistics.Win.Misc.UltraLabel();
            this.id_article_inconnu_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel81 = new Infragistics.Win.Misc.UltraLabel();
            this.echeanceportefeuilleultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel80 = new Infragistics.Win.Misc.UltraLabel();
            this.ecomob_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.fourn_reassort_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.id_art_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.vendeur_comptoir_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.eco_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.sav_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.depot_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel56 = new Infragistics.Win.Misc.UltraLabel();
            this.multi_stock_checkBox1 = new System.Windows.Forms.CheckBox();
            this.affacturage_textBox1 = new System.Windows.Forms.TextBox();
            this.client_divers_textBox5 = new System.Windows.Forms.TextBox();
            this.ultraLabel52 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel51 = new Infragistics.Win.Misc.UltraLabel();
            this.ardp_fourn_id_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.ardp_comm_textBox1 = new System.Windows.Forms.TextBox();
            this.ardp_checkBox3 = new System.Windows.Forms.CheckBox();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rappelecheanciertextBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel78 = new Infragistics.Win.Misc.UltraLabel();
            this.stat_caisse_meme_jour_checkBox1 = new System.Windows.Forms.CheckBox();
            this.ultraLabel76 = new Infragistics.Win.Misc.UltraLabel();
            this.saisie_fac_stock_textBox2 = new System.Windows.Forms.TextBox();
            this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.import_isis_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sans_report_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.montant_carbu_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisse_deporte_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repertoire_salarie_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_vente_ancien_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multi_regl_presentation_classique_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escompteultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commVendeurReglementultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVisiteursultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DLultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arretControlultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sel_client_credit_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.billetage_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visuProdEchapUltraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pompeultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.achats_caisse_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.un_controle_ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modif_index_carb_numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectif_carb_numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interval_jaugeage_numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb_tiket_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_blocage_credit_numericUpDown11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_reglement_numericUpDown10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_facturation_numericUpDown9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.non_corrige_sc_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_pas_ss_caisse_numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sa_caisse_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloc_vente_neg_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visu_tot_vente_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloc_saise_controle_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_caisse_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.affich_qte_caisse_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.force_montant_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.echap_numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivo_qte_neg_numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivo_max_rectif_stk_numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.histo_achat_numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.compte_soc_max_numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DIVERS_ultraGroupBox7)).BeginInit();
            this.DIVERS_ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.echeanceportefeuilleultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeur_comptoir_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sav_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depot_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1,
            this.toolStripSeparator1,
            this.tpe_toolStripButton1,
            this.toolStripSeparator2,
            this.exo_cpt_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(985, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(166, 23);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.Enr_toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // tpe_toolStripButton1
            // 
            this.tpe_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tpe_toolStripButton1.Name = "tpe_toolStripButton1";
            this.tpe_toolStripButton1.Size = new System.Drawing.Size(279, 23);
            this.tpe_toolStripButton1.Text = "Paramétrage MODES DE REGLEMENT";
            this.tpe_toolStripButton1.Click += new System.EventHandler(this.Tpe_toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // exo_cpt_toolStripButton1
            // 
            this.exo_cpt_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exo_cpt_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("exo_cpt_toolStripButton1.Image")));
            this.exo_cpt_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exo_cpt_toolStripButton1.Name = "exo_cpt_toolStripButton1";
            this.exo_cpt_toolStripButton1.Size = new System.Drawing.Size(193, 23);
            this.exo_cpt_toolStripButton1.Text = "Définition du 1er exercice";
            this.exo_cpt_toolStripButton1.Click += new System.EventHandler(this.Exo_cpt_toolStripButton1_Click);
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.util_id_textbox);
            this.ultraGroupBox1.Controls.Add(this.agence_id_textBox4);
            this.ultraGroupBox1.Controls.Add(this.soc_id_textBox3);
            this.ultraGroupBox1.Controls.Add(this.date_textBox2);
            this.ultraGroupBox1.Controls.Add(this.id_textBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 30);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(317, 164);
            this.ultraGroupBox1.TabIndex = 48;
            this.ultraGroupBox1.Text = "PARAMS";
            // 
            // util_id_textbox
            // 
            this.util_id_textbox.Location = new System.Drawing.Point(154, 131);
            this.util_id_textbox.Name = "util_id_textbox";
            this.util_id_textbox.ReadOnly = true;
            this.util_id_textbox.Size = new System.Drawing.Size(132, 26);
            this.util_id_textbox.TabIndex = 4;
            // 
            // agence_id_textBox4
            // 
            this.agence_id_textBox4.Location = new System.Drawing.Point(154, 104);
            this.agence_id_textBox4.Name = "agence_id_textBox4";
            this.agence_id_textBox4.Size = new System.Drawing.Size(132, 26);
            this.agence_id_textBox4.TabIndex = 3;
            // 
            // soc_id_textBox3
            // 
            this.soc_id_textBox3.Location = new System.Drawing.Point(154, 77);
            this.soc_id_textBox3.Name = "soc_id_textBox3";
            this.soc_id_textBox3.Size = new System.Drawing.Size(132, 26);
            this.soc_id_textBox3.TabIndex = 2;
            this.soc_id_textBox3.Text = "1";
            // 
            // date_textBox2
            // 
            this.date_textBox2.Location = new System.Drawing.Point(154, 50);
            this.date_textBox2.Name = "date_textBox2";
            this.date_textBox2.ReadOnly = true;
            this.date_textBox2.Size = new System.Drawing.Size(132, 26);
            this.date_textBox2.TabIndex = 1;
            // 
            // id_textBox1
            // 
            this.id_textBox1.Location = new System.Drawing.Point(154, 23);
            this.id_textBox1.Name = "id_textBox1";
            this.id_textBox1.ReadOnly = true;
            this.id_textBox1.Size = new System.Drawing.Size(132, 26);
            this.id_textBox1.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 134);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Util :";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "Société :";
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "Agence :";
            // 
            // ultraLabel2
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 53);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Date application :";
            // 
            // ultraLabel1
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Id :";
            // 
            // ultraGroupBox2
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance8;
            this.ultraGroupBox2.Controls.Add(this.import_isis_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.sans_report_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.montant_carbu_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.caisse_deporte_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.repertoire_salarie_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.rech_vente_ancien_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.multi_regl_presentation_classique_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.escompteultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.long_lib_textBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel79);
            this.ultraGroupBox2.Controls.Add(this.commVendeurReglementultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.nbVisiteursultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.DLultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.arretControlultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.sel_client_credit_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.billetage_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.visuProdEchapUltraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.pompeultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.achats_caisse_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.un_controle_ultraCheckEditor1);
            this.ultraGroupBox2.Controls.Add(this.forec_echeance_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.fac_caisse_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.exo_cpt_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.edit_paye_anciennete_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ed_1_page_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.controle_fond_de_caisse_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ajout_cheq_bill_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.cpt_soc_neg_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.sens_banque_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.demande_fidele_checkBox1);
            this.ultraGroupBox2.Controls.Add(this._cheq_echeance_billetage_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.repertoire_cli_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.aff_remise_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel66);
            this.ultraGroupBox2.Controls.Add(this.fond_caisse_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel65);
            this.ultraGroupBox2.Controls.Add(this.edit_ticket_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel64);
            this.ultraGroupBox2.Controls.Add(this.imp_caisse_pdf_checkBox2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel63);
            this.ultraGroupBox2.Controls.Add(this.une_sous_caisse_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel58);
            this.ultraGroupBox2.Controls.Add(this.detail_portefeuille_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel47);
            this.ultraGroupBox2.Controls.Add(this.garage_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.vent_kdo_textBox1);
            this.ultraGroupBox2.Controls.Add(this.points_clients_fideles_textBox10);
            this.ultraGroupBox2.Controls.Add(this.comm_pompiste_textBox9);
            this.ultraGroupBox2.Controls.Add(this.sous_caisse_comboBox5);
            this.ultraGroupBox2.Controls.Add(this.caisse_comboBox4);
            this.ultraGroupBox2.Controls.Add(this.prorata_tva_checkBox10);
            this.ultraGroupBox2.Controls.Add(this.edit_caisse_auto_checkBox9);
            this.ultraGroupBox2.Controls.Add(this.ref_vet_auto_checkBox8);
            this.ultraGroupBox2.Controls.Add(this.cadenciier_checkBox6);
            this.ultraGroupBox2.Controls.Add(this.location_veh_checkBox5);
            this.ultraGroupBox2.Controls.Add(this.planning_checkBox4);
            this.ultraGroupBox2.Controls.Add(this.paye_checkBox2);
            this.ultraGroupBox2.Controls.Add(this.compta_checkBox1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel35);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel39);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel40);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel31);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel44);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel62);
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance9;
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 198);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(317, 1500);
            this.ultraGroupBox2.TabIndex = 49;
            this.ultraGroupBox2.Text = " OPTIONS";
            // 
            // import_isis_ultraCheckEditor1
            // 
            this.import_isis_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.import_isis_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.import_isis_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.import_isis_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1455);
            this.import_isis_ultraCheckEditor1.Name = "import_isis_ultraCheckEditor1";
            this.import_isis_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.import_isis_ultraCheckEditor1.TabIndex = 80;
            this.import_isis_ultraCheckEditor1.Text = "Import ISIS";
            // 
            // sans_report_ultraCheckEditor1
            // 
            this.sans_report_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.sans_report_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.sans_report_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sans_report_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1428);
            this.sans_report_ultraCheckEditor1.Name = "sans_report_ultraCheckEditor1";
            this.sans_report_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.sans_report_ultraCheckEditor1.TabIndex = 79;
            this.sans_report_ultraCheckEditor1.Text = "Ne pas gérer les reports";
            // 
            // montant_carbu_ultraCheckEditor1
            // 
            this.montant_carbu_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.montant_carbu_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.montant_carbu_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.montant_carbu_ultraCheckEditor1.Checked = true;
            this.montant_carbu_ultraCheckEditor1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.montant_carbu_ultraCheckEditor1.Location = new System.Drawing.Point(16, 1402);
            this.montant_carbu_ultraCheckEditor1.Name = "montant_carbu_ultraCheckEditor1";
            this.montant_carbu_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.montant_carbu_ultraCheckEditor1.TabIndex = 78;
            this.montant_carbu_ultraCheckEditor1.Text = "Mettre montant carbu en caisse";
            // 
            // caisse_deporte_ultraCheckEditor1
            // 
            this.caisse_deporte_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.caisse_deporte_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.caisse_deporte_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.caisse_deporte_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1377);
            this.caisse_deporte_ultraCheckEditor1.Name = "caisse_deporte_ultraCheckEditor1";
            this.caisse_deporte_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.caisse_deporte_ultraCheckEditor1.TabIndex = 77;
            this.caisse_deporte_ultraCheckEditor1.Text = "Caisse déportée";
            // 
            // repertoire_salarie_ultraCheckEditor1
            // 
            this.repertoire_salarie_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.repertoire_salarie_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.repertoire_salarie_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.repertoire_salarie_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1352);
            this.repertoire_salarie_ultraCheckEditor1.Name = "repertoire_salarie_ultraCheckEditor1";
            this.repertoire_salarie_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.repertoire_salarie_ultraCheckEditor1.TabIndex = 76;
            this.repertoire_salarie_ultraCheckEditor1.Text = "Afficher salaries dans le repertoire";
            // 
            // rech_vente_ancien_ultraCheckEditor1
            // 
            this.rech_vente_ancien_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.rech_vente_ancien_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.rech_vente_ancien_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rech_vente_ancien_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1327);
            this.rech_vente_ancien_ultraCheckEditor1.Name = "rech_vente_ancien_ultraCheckEditor1";
            this.rech_vente_ancien_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.rech_vente_ancien_ultraCheckEditor1.TabIndex = 75;
            this.rech_vente_ancien_ultraCheckEditor1.Text = "Ancien mode de recherche article";
            // 
            // multi_regl_presentation_classique_ultraCheckEditor1
            // 
            this.multi_regl_presentation_classique_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.multi_regl_presentation_classique_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.multi_regl_presentation_classique_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.multi_regl_presentation_classique_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1302);
            this.multi_regl_presentation_classique_ultraCheckEditor1.Name = "multi_regl_presentation_classique_ultraCheckEditor1";
            this.multi_regl_presentation_classique_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.multi_regl_presentation_classique_ultraCheckEditor1.TabIndex = 74;
            this.multi_regl_presentation_classique_ultraCheckEditor1.Text = "Présentation \"classique\" reglement";
            // 
            // escompteultraCheckEditor1
            // 
            this.escompteultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.escompteultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.escompteultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.escompteultraCheckEditor1.Location = new System.Drawing.Point(17, 1275);
            this.escompteultraCheckEditor1.Name = "escompteultraCheckEditor1";
            this.escompteultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.escompteultraCheckEditor1.TabIndex = 73;
            this.escompteultraCheckEditor1.Text = "Escompte";
            // 
            // long_lib_textBox1
            // 
            this.long_lib_textBox1.Location = new System.Drawing.Point(197, 1242);
            this.long_lib_textBox1.MaxLength = 8;
            this.long_lib_textBox1.Name = "long_lib_textBox1";
            this.long_lib_textBox1.Size = new System.Drawing.Size(103, 26);
            this.long_lib_textBox1.TabIndex = 72;
            // 
            // ultraLabel79
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel79.Appearance = appearance10;
            this.ultraLabel79.Location = new System.Drawing.Point(20, 1244);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(181, 23);
            this.ultraLabel79.TabIndex = 71;
            this.ultraLabel79.Text = "Longueur libellé article :";
            // 
            // commVendeurReglementultraCheckEditor1
            // 
            this.commVendeurReglementultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.commVendeurReglementultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.commVendeurReglementultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.commVendeurReglementultraCheckEditor1.Location = new System.Drawing.Point(17, 1212);
            this.commVendeurReglementultraCheckEditor1.Name = "commVendeurReglementultraCheckEditor1";
            this.commVendeurReglementultraCheckEditor1.Size = new System.Drawing.Size(283, 23);
            this.commVendeurReglementultraCheckEditor1.TabIndex = 70;
            this.commVendeurReglementultraCheckEditor1.Text = "Commissions vendeur règlement";
            // 
            // nbVisiteursultraCheckEditor1
            // 
            this.nbVisiteursultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.nbVisiteursultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.nbVisiteursultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.nbVisiteursultraCheckEditor1.Location = new System.Drawing.Point(17, 1185);
            this.nbVisiteursultraCheckEditor1.Name = "nbVisiteursultraCheckEditor1";
            this.nbVisiteursultraCheckEditor1.Size = new System.Drawing.Size(283, 23);
            this.nbVisiteursultraCheckEditor1.TabIndex = 69;
            this.nbVisiteursultraCheckEditor1.Text = "Saisie du nbre de visiteurs";
            // 
            // DLultraCheckEditor1
            // 
            this.DLultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.DLultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.DLultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DLultraCheckEditor1.Location = new System.Drawing.Point(17, 1157);
            this.DLultraCheckEditor1.Name = "DLultraCheckEditor1";
            this.DLultraCheckEditor1.Size = new System.Drawing.Size(283, 23);
            this.DLultraCheckEditor1.TabIndex = 68;
            this.DLultraCheckEditor1.Text = "Gestion des dates limites";
            // 
            // arretControlultraCheckEditor1
            // 
            this.arretControlultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.arretControlultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.arretControlultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.arretControlultraCheckEditor1.Location = new System.Drawing.Point(17, 1112);
            this.arretControlultraCheckEditor1.Name = "arretControlultraCheckEditor1";
            this.arretControlultraCheckEditor1.Size = new System.Drawing.Size(283, 40);
            this.arretControlultraCheckEditor1.TabIndex = 67;
            this.arretControlultraCheckEditor1.Text = "Ne pas arréter la caisse tant que sous caisses pas controlées";
            // 
            // sel_client_credit_ultraCheckEditor1
            // 
            this.sel_client_credit_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.sel_client_credit_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.sel_client_credit_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sel_client_credit_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1067);
            this.sel_client_credit_ultraCheckEditor1.Name = "sel_client_credit_ultraCheckEditor1";
            this.sel_client_credit_ultraCheckEditor1.Size = new System.Drawing.Size(283, 40);
            this.sel_client_credit_ultraCheckEditor1.TabIndex = 66;
            this.sel_client_credit_ultraCheckEditor1.Text = "Sélection client sans détail ( comme en V1)";
            // 
            // billetage_ultraCheckEditor1
            // 
            this.billetage_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.billetage_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.billetage_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.billetage_ultraCheckEditor1.Location = new System.Drawing.Point(17, 1043);
            this.billetage_ultraCheckEditor1.Name = "billetage_ultraCheckEditor1";
            this.billetage_ultraCheckEditor1.Size = new System.Drawing.Size(283, 19);
            this.billetage_ultraCheckEditor1.TabIndex = 65;
            this.billetage_ultraCheckEditor1.Text = "Billetage auto";
            // 
            // visuProdEchapUltraCheckEditor1
            // 
            this.visuProdEchapUltraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.visuProdEchapUltraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.visuProdEchapUltraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.visuProdEchapUltraCheckEditor1.Location = new System.Drawing.Point(17, 1000);
            this.visuProdEchapUltraCheckEditor1.Name = "visuProdEchapUltraCheckEditor1";
            this.visuProdEchapUltraCheckEditor1.Size = new System.Drawing.Size(283, 38);
            this.visuProdEchapUltraCheckEditor1.TabIndex = 64;
            this.visuProdEchapUltraCheckEditor1.Text = "Visualiser produit en caisse malgré Echap interdit";
            // 
            // pompeultraCheckEditor1
            // 
            this.pompeultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.pompeultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.pompeultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.pompeultraCheckEditor1.Location = new System.Drawing.Point(17, 975);
            this.pompeultraCheckEditor1.Name = "pompeultraCheckEditor1";
            this.pompeultraCheckEditor1.Size = new System.Drawing.Size(283, 20);
            this.pompeultraCheckEditor1.TabIndex = 63;
            this.pompeultraCheckEditor1.Text = "Sélection pompe vendeur carburant";
            // 
            // achats_caisse_ultraCheckEditor1
            // 
            this.achats_caisse_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.achats_caisse_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.achats_caisse_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.achats_caisse_ultraCheckEditor1.Location = new System.Drawing.Point(17, 950);
            this.achats_caisse_ultraCheckEditor1.Name = "achats_caisse_ultraCheckEditor1";
            this.achats_caisse_ultraCheckEditor1.Size = new System.Drawing.Size(283, 20);
            this.achats_caisse_ultraCheckEditor1.TabIndex = 62;
            this.achats_caisse_ultraCheckEditor1.Text = "Voir les achats du jour cont. caisse";
            // 
            // un_controle_ultraCheckEditor1
            // 
            this.un_controle_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
            this.un_controle_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
            this.un_controle_ultraCheckEditor1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.un_controle_ultraCheckEditor1.Location = new System.Drawing.Point(17, 925);
            this.un_controle_ultraCheckEditor1.Name = "un_controle_ultraCheckEditor1";
            this.un_controle_ultraCheckEditor1.Size = new System.Drawing.Size(283, 20);
            this.un_controle_ultraCheckEditor1.TabIndex = 61;
            this.un_controle_ultraCheckEditor1.Text = "1 seul cont. sous caisse pr caissier";
            // 
            // forec_echeance_checkBox1
            // 
            this.forec_echeance_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.forec_echeance_checkBox1.Location = new System.Drawing.Point(6, 893);
            this.forec_echeance_checkBox1.Name = "forec_echeance_checkBox1";
            this.forec_echeance_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.forec_echeance_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.forec_echeance_checkBox1.TabIndex = 60;
            this.forec_echeance_checkBox1.Text = "Forcer échéance pour chèque";
            this.forec_echeance_checkBox1.UseVisualStyleBackColor = false;
            // 
            // fac_caisse_checkBox1
            // 
            this.fac_caisse_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.fac_caisse_checkBox1.Checked = true;
            this.fac_caisse_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fac_caisse_checkBox1.Location = new System.Drawing.Point(6, 861);
            this.fac_caisse_checkBox1.Name = "fac_caisse_checkBox1";
            this.fac_caisse_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fac_caisse_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.fac_caisse_checkBox1.TabIndex = 59;
            this.fac_caisse_checkBox1.Text = "Pouvoir facturer BL en caisse F2";
            this.fac_caisse_checkBox1.UseVisualStyleBackColor = false;
            // 
            // exo_cpt_checkBox1
            // 
            this.exo_cpt_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.exo_cpt_checkBox1.Location = new System.Drawing.Point(6, 829);
            this.exo_cpt_checkBox1.Name = "exo_cpt_checkBox1";
            this.exo_cpt_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.exo_cpt_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.exo_cpt_checkBox1.TabIndex = 58;
            this.exo_cpt_checkBox1.Text = "Ne pas proposer ancien exo cpt ";
            this.exo_cpt_checkBox1.UseVisualStyleBackColor = false;
            // 
            // edit_paye_anciennete_checkBox1
            // 
            this.edit_paye_anciennete_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.edit_paye_anciennete_checkBox1.Location = new System.Drawing.Point(6, 800);
            this.edit_paye_anciennete_checkBox1.Name = "edit_paye_anciennete_checkBox1";
            this.edit_paye_anciennete_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_paye_anciennete_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.edit_paye_anciennete_checkBox1.TabIndex = 57;
            this.edit_paye_anciennete_checkBox1.Text = "Edition paye ordre ancienneté";
            this.edit_paye_anciennete_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ed_1_page_checkBox1
            // 
            this.ed_1_page_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.ed_1_page_checkBox1.Location = new System.Drawing.Point(6, 772);
            this.ed_1_page_checkBox1.Name = "ed_1_page_checkBox1";
            this.ed_1_page_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ed_1_page_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.ed_1_page_checkBox1.TabIndex = 56;
            this.ed_1_page_checkBox1.Text = "Edition controle 1ere page uniqt ";
            this.ed_1_page_checkBox1.UseVisualStyleBackColor = false;
            // 
            // controle_fond_de_caisse_checkBox1
            // 
            this.controle_fond_de_caisse_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.controle_fond_de_caisse_checkBox1.Location = new System.Drawing.Point(6, 748);
            this.controle_fond_de_caisse_checkBox1.Name = "controle_fond_de_caisse_checkBox1";
            this.controle_fond_de_caisse_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.controle_fond_de_caisse_checkBox1.Size = new System.Drawing.Size(294, 27);
            this.controle_fond_de_caisse_checkBox1.TabIndex = 55;
            this.controle_fond_de_caisse_checkBox1.Text = "Controle fond de caisse ";
            this.controle_fond_de_caisse_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ajout_cheq_bill_checkBox1
            // 
            this.ajout_cheq_bill_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.ajout_cheq_bill_checkBox1.Location = new System.Drawing.Point(6, 716);
            this.ajout_cheq_bill_checkBox1.Name = "ajout_cheq_bill_checkBox1";
            this.ajout_cheq_bill_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ajout_cheq_bill_checkBox1.Size = new System.Drawing.Size(294, 31);
            this.ajout_cheq_bill_checkBox1.TabIndex = 54;
            this.ajout_cheq_bill_checkBox1.Text = "Cumul Cheq echeance billetage";
            this.ajout_cheq_bill_checkBox1.UseVisualStyleBackColor = false;
            // 
            // cpt_soc_neg_checkBox1
            // 
            this.cpt_soc_neg_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.cpt_soc_neg_checkBox1.Location = new System.Drawing.Point(6, 689);
            this.cpt_soc_neg_checkBox1.Name = "cpt_soc_neg_checkBox1";
            this.cpt_soc_neg_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cpt_soc_neg_checkBox1.Size = new System.Drawing.Size(294, 31);
            this.cpt_soc_neg_checkBox1.TabIndex = 53;
            this.cpt_soc_neg_checkBox1.Text = "Compte société en achat négatif";
            this.cpt_soc_neg_checkBox1.UseVisualStyleBackColor = false;
            // 
            // sens_banque_checkBox1
            // 
            this.sens_banque_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.sens_banque_checkBox1.Location = new System.Drawing.Point(6, 662);
            this.sens_banque_checkBox1.Name = "sens_banque_checkBox1";
            this.sens_banque_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sens_banque_checkBox1.Size = new System.Drawing.Size(294, 31);
            this.sens_banque_checkBox1.TabIndex = 52;
            this.sens_banque_checkBox1.Text = "Pointage meme sens que banque";
            this.sens_banque_checkBox1.UseVisualStyleBackColor = false;
            // 
            // demande_fidele_checkBox1
            // 
            this.demande_fidele_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.demande_fidele_checkBox1.Location = new System.Drawing.Point(6, 635);
            this.demande_fidele_checkBox1.Name = "demande_fidele_checkBox1";
            this.demande_fidele_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.demande_fidele_checkBox1.Size = new System.Drawing.Size(294, 31);
            this.demande_fidele_checkBox1.TabIndex = 51;
            this.demande_fidele_checkBox1.Text = "demande client fidele";
            this.demande_fidele_checkBox1.UseVisualStyleBackColor = false;
            // 
            // _cheq_echeance_billetage_checkBox1
            // 
            this._cheq_echeance_billetage_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this._cheq_echeance_billetage_checkBox1.Location = new System.Drawing.Point(6, 611);
            this._cheq_echeance_billetage_checkBox1.Name = "_cheq_echeance_billetage_checkBox1";
            this._cheq_echeance_billetage_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._cheq_echeance_billetage_checkBox1.Size = new System.Drawing.Size(294, 31);
            this._cheq_echeance_billetage_checkBox1.TabIndex = 50;
            this._cheq_echeance_billetage_checkBox1.Text = "traite auto Cheq echeance ss caisse";
            this._cheq_echeance_billetage_checkBox1.UseVisualStyleBackColor = false;
            // 
            // repertoire_cli_checkBox1
            // 
            this.repertoire_cli_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.repertoire_cli_checkBox1.Location = new System.Drawing.Point(6, 567);
            this.repertoire_cli_checkBox1.Name = "repertoire_cli_checkBox1";
            this.repertoire_cli_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.repertoire_cli_checkBox1.Size = new System.Drawing.Size(294, 49);
            this.repertoire_cli_checkBox1.TabIndex = 49;
            this.repertoire_cli_checkBox1.Text = "Ne pas montrer le clients dans le repertoire";
            this.repertoire_cli_checkBox1.UseVisualStyleBackColor = false;
            // 
            // aff_remise_checkBox1
            // 
            this.aff_remise_checkBox1.AutoSize = true;
            this.aff_remise_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.aff_remise_checkBox1.Location = new System.Drawing.Point(285, 549);
            this.aff_remise_checkBox1.Name = "aff_remise_checkBox1";
            this.aff_remise_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.aff_remise_checkBox1.TabIndex = 48;
            this.aff_remise_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel66
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel66.Appearance = appearance11;
            this.ultraLabel66.Location = new System.Drawing.Point(6, 545);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel66.TabIndex = 47;
            this.ultraLabel66.Text = "Affiche remise (ne sert pas):";
            // 
            // fond_caisse_checkBox1
            // 
            this.fond_caisse_checkBox1.AutoSize = true;
            this.fond_caisse_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.fond_caisse_checkBox1.Location = new System.Drawing.Point(285, 525);
            this.fond_caisse_checkBox1.Name = "fond_caisse_checkBox1";
            this.fond_caisse_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.fond_caisse_checkBox1.TabIndex = 46;
            this.fond_caisse_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel65
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel65.Appearance = appearance12;
            this.ultraLabel65.Location = new System.Drawing.Point(6, 521);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(227, 23);
            this.ultraLabel65.TabIndex = 45;
            this.ultraLabel65.Text = "Demande fond de caisse :";
            // 
            // edit_ticket_checkBox1
            // 
            this.edit_ticket_checkBox1.AutoSize = true;
            this.edit_ticket_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.edit_ticket_checkBox1.Location = new System.Drawing.Point(285, 500);
            this.edit_ticket_checkBox1.Name = "edit_ticket_checkBox1";
            this.edit_ticket_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.edit_ticket_checkBox1.TabIndex = 44;
            this.edit_ticket_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel64
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel64.Appearance = appearance13;
            this.ultraLabel64.Location = new System.Drawing.Point(6, 496);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(273, 23);
            this.ultraLabel64.TabIndex = 43;
            this.ultraLabel64.Text = "Edit controle sous caisse /  ticket :";
            // 
            // imp_caisse_pdf_checkBox2
            // 
            this.imp_caisse_pdf_checkBox2.AutoSize = true;
            this.imp_caisse_pdf_checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.imp_caisse_pdf_checkBox2.Checked = true;
            this.imp_caisse_pdf_checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.imp_caisse_pdf_checkBox2.Location = new System.Drawing.Point(285, 474);
            this.imp_caisse_pdf_checkBox2.Name = "imp_caisse_pdf_checkBox2";
            this.imp_caisse_pdf_checkBox2.Size = new System.Drawing.Size(15, 14);
            this.imp_caisse_pdf_checkBox2.TabIndex = 42;
            this.imp_caisse_pdf_checkBox2.UseVisualStyleBackColor = false;
            // 
            // ultraLabel63
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel63.Appearance = appearance14;
            this.ultraLabel63.Location = new System.Drawing.Point(6, 473);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(213, 23);
            this.ultraLabel63.TabIndex = 41;
            this.ultraLabel63.Text = "Impression caisse PDF";
            // 
            // une_sous_caisse_checkBox1
            // 
            this.une_sous_caisse_checkBox1.AutoSize = true;
            this.une_sous_caisse_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.une_sous_caisse_checkBox1.Location = new System.Drawing.Point(285, 91);
            this.une_sous_caisse_checkBox1.Name = "une_sous_caisse_checkBox1";
            this.une_sous_caisse_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.une_sous_caisse_checkBox1.TabIndex = 39;
            this.une_sous_caisse_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel58
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel58.Appearance = appearance15;
            this.ultraLabel58.Location = new System.Drawing.Point(6, 447);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(213, 23);
            this.ultraLabel58.TabIndex = 38;
            this.ultraLabel58.Text = "Détail mvt portefeuille :";
            // 
            // detail_portefeuille_checkBox1
            // 
            this.detail_portefeuille_checkBox1.AutoSize = true;
            this.detail_portefeuille_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.detail_portefeuille_checkBox1.Checked = true;
            this.detail_portefeuille_checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.detail_portefeuille_checkBox1.Location = new System.Drawing.Point(285, 451);
            this.detail_portefeuille_checkBox1.Name = "detail_portefeuille_checkBox1";
            this.detail_portefeuille_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.detail_portefeuille_checkBox1.TabIndex = 37;
            this.detail_portefeuille_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel47
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel47.Appearance = appearance16;
            this.ultraLabel47.Location = new System.Drawing.Point(6, 418);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel47.TabIndex = 36;
            this.ultraLabel47.Text = "Garage :";
            // 
            // garage_checkBox1
            // 
            this.garage_checkBox1.AutoSize = true;
            this.garage_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.garage_checkBox1.Location = new System.Drawing.Point(285, 422);
            this.garage_checkBox1.Name = "garage_checkBox1";
            this.garage_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.garage_checkBox1.TabIndex = 35;
            this.garage_checkBox1.UseVisualStyleBackColor = false;
            // 
            // vent_kdo_textBox1
            // 
            this.vent_kdo_textBox1.Location = new System.Drawing.Point(197, 331);
            this.vent_kdo_textBox1.Name = "vent_kdo_textBox1";
            this.vent_kdo_textBox1.Size = new System.Drawing.Size(103, 26);
            this.vent_kdo_textBox1.TabIndex = 34;
            this.vent_kdo_textBox1.Text = "0";
            // 
            // points_clients_fideles_textBox10
            // 
            this.points_clients_fideles_textBox10.Location = new System.Drawing.Point(243, 390);
            this.points_clients_fideles_textBox10.Name = "points_clients_fideles_textBox10";
            this.points_clients_fideles_textBox10.Size = new System.Drawing.Size(57, 26);
            this.points_clients_fideles_textBox10.TabIndex = 33;
            this.points_clients_fideles_textBox10.Text = "0";
            // 
            // comm_pompiste_textBox9
            // 
            this.comm_pompiste_textBox9.Location = new System.Drawing.Point(197, 250);
            this.comm_pompiste_textBox9.Name = "comm_pompiste_textBox9";
            this.comm_pompiste_textBox9.Size = new System.Drawing.Size(103, 26);
            this.comm_pompiste_textBox9.TabIndex = 32;
            this.comm_pompiste_textBox9.Text = "0";
            // 
            // sous_caisse_comboBox5
            // 
            this.sous_caisse_comboBox5.FormattingEnabled = true;
            this.sous_caisse_comboBox5.Items.AddRange(new object[] {
            "Successives",
            "Parallèles",
            " "});
            this.sous_caisse_comboBox5.Location = new System.Drawing.Point(124, 57);
            this.sous_caisse_comboBox5.Name = "sous_caisse_comboBox5";
            this.sous_caisse_comboBox5.Size = new System.Drawing.Size(176, 28);
            this.sous_caisse_comboBox5.TabIndex = 31;
            // 
            // caisse_comboBox4
            // 
            this.caisse_comboBox4.FormattingEnabled = true;
            this.caisse_comboBox4.Items.AddRange(new object[] {
            "Manuelle",
            "Pas de caisse",
            "Journaliere"});
            this.caisse_comboBox4.Location = new System.Drawing.Point(124, 23);
            this.caisse_comboBox4.Name = "caisse_comboBox4";
            this.caisse_comboBox4.Size = new System.Drawing.Size(176, 28);
            this.caisse_comboBox4.TabIndex = 30;
            // 
            // prorata_tva_checkBox10
            // 
            this.prorata_tva_checkBox10.AutoSize = true;
            this.prorata_tva_checkBox10.BackColor = System.Drawing.Color.Transparent;
            this.prorata_tva_checkBox10.Location = new System.Drawing.Point(285, 370);
            this.prorata_tva_checkBox10.Name = "prorata_tva_checkBox10";
            this.prorata_tva_checkBox10.Size = new System.Drawing.Size(15, 14);
            this.prorata_tva_checkBox10.TabIndex = 28;
            this.prorata_tva_checkBox10.UseVisualStyleBackColor = false;
            // 
            // edit_caisse_auto_checkBox9
            // 
            this.edit_caisse_auto_checkBox9.AutoSize = true;
            this.edit_caisse_auto_checkBox9.BackColor = System.Drawing.Color.Transparent;
            this.edit_caisse_auto_checkBox9.Location = new System.Drawing.Point(285, 311);
            this.edit_caisse_auto_checkBox9.Name = "edit_caisse_auto_checkBox9";
            this.edit_caisse_auto_checkBox9.Size = new System.Drawing.Size(15, 14);
            this.edit_caisse_auto_checkBox9.TabIndex = 27;
            this.edit_caisse_auto_checkBox9.UseVisualStyleBackColor = false;
            // 
            // ref_vet_auto_checkBox8
            // 
            this.ref_vet_auto_checkBox8.AutoSize = true;
            this.ref_vet_auto_checkBox8.BackColor = System.Drawing.Color.Transparent;
            this.ref_vet_auto_checkBox8.Location = new System.Drawing.Point(285, 284);
            this.ref_vet_auto_checkBox8.Name = "ref_vet_auto_checkBox8";
            this.ref_vet_auto_checkBox8.Size = new System.Drawing.Size(15, 14);
            this.ref_vet_auto_checkBox8.TabIndex = 26;
            this.ref_vet_auto_checkBox8.UseVisualStyleBackColor = false;
            // 
            // cadenciier_checkBox6
            // 
            this.cadenciier_checkBox6.AutoSize = true;
            this.cadenciier_checkBox6.BackColor = System.Drawing.Color.Transparent;
            this.cadenciier_checkBox6.Location = new System.Drawing.Point(285, 203);
            this.cadenciier_checkBox6.Name = "cadenciier_checkBox6";
            this.cadenciier_checkBox6.Size = new System.Drawing.Size(15, 14);
            this.cadenciier_checkBox6.TabIndex = 24;
            this.cadenciier_checkBox6.UseVisualStyleBackColor = false;
            // 
            // location_veh_checkBox5
            // 
            this.location_veh_checkBox5.AutoSize = true;
            this.location_veh_checkBox5.BackColor = System.Drawing.Color.Transparent;
            this.location_veh_checkBox5.Location = new System.Drawing.Point(285, 230);
            this.location_veh_checkBox5.Name = "location_veh_checkBox5";
            this.location_veh_checkBox5.Size = new System.Drawing.Size(15, 14);
            this.location_veh_checkBox5.TabIndex = 23;
            this.location_veh_checkBox5.UseVisualStyleBackColor = false;
            // 
            // planning_checkBox4
            // 
            this.planning_checkBox4.AutoSize = true;
            this.planning_checkBox4.BackColor = System.Drawing.Color.Transparent;
            this.planning_checkBox4.Location = new System.Drawing.Point(285, 174);
            this.planning_checkBox4.Name = "planning_checkBox4";
            this.planning_checkBox4.Size = new System.Drawing.Size(15, 14);
            this.planning_checkBox4.TabIndex = 22;
            this.planning_checkBox4.UseVisualStyleBackColor = false;
            // 
            // paye_checkBox2
            // 
            this.paye_checkBox2.AutoSize = true;
            this.paye_checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.paye_checkBox2.Location = new System.Drawing.Point(285, 120);
            this.paye_checkBox2.Name = "paye_checkBox2";
            this.paye_checkBox2.Size = new System.Drawing.Size(15, 14);
            this.paye_checkBox2.TabIndex = 20;
            this.paye_checkBox2.UseVisualStyleBackColor = false;
            // 
            // compta_checkBox1
            // 
            this.compta_checkBox1.AutoSize = true;
            this.compta_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.compta_checkBox1.Location = new System.Drawing.Point(285, 147);
            this.compta_checkBox1.Name = "compta_checkBox1";
            this.compta_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.compta_checkBox1.TabIndex = 19;
            this.compta_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel35
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel35.Appearance = appearance17;
            this.ultraLabel35.Location = new System.Drawing.Point(6, 334);
            this.ultraLabel35.Name = "ultraLabel35";
            this.ultraLabel35.Size = new System.Drawing.Size(140, 23);
            this.ultraLabel35.TabIndex = 2;
            this.ultraLabel35.Text = "Vente Cadeaux :";
            // 
            // ultraLabel39
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel39.Appearance = appearance18;
            this.ultraLabel39.Location = new System.Drawing.Point(6, 199);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel39.TabIndex = 3;
            this.ultraLabel39.Text = "Cadencier :";
            // 
            // ultraLabel40
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel40.Appearance = appearance19;
            this.ultraLabel40.Location = new System.Drawing.Point(6, 393);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(231, 23);
            this.ultraLabel40.TabIndex = 4;
            this.ultraLabel40.Text = "Points client fidèle (1 pt = ?€) :";
            // 
            // ultraLabel31
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel31.Appearance = appearance20;
            this.ultraLabel31.Location = new System.Drawing.Point(6, 307);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(248, 23);
            this.ultraLabel31.TabIndex = 16;
            this.ultraLabel31.Text = "Edition confirmation caisse auto :";
            // 
            // ultraLabel30
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel30.Appearance = appearance21;
            this.ultraLabel30.Location = new System.Drawing.Point(6, 253);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Commission pompiste :";
            // 
            // ultraLabel44
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel44.Appearance = appearance22;
            this.ultraLabel44.Location = new System.Drawing.Point(6, 366);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel44.TabIndex = 18;
            this.ultraLabel44.Text = "Prorata TVA :";
            // 
            // ultraLabel24
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel24.Appearance = appearance23;
            this.ultraLabel24.Location = new System.Drawing.Point(6, 226);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(188, 23);
            this.ultraLabel24.TabIndex = 14;
            this.ultraLabel24.Text = "Location de véhicules :";
            // 
            // ultraLabel23
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel23.Appearance = appearance24;
            this.ultraLabel23.Location = new System.Drawing.Point(20, 280);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(280, 23);
            this.ultraLabel23.TabIndex = 13;
            this.ultraLabel23.Text = "Référence vêtements automatique :";
            // 
            // ultraLabel6
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance25;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 170);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel6.TabIndex = 4;
            this.ultraLabel6.Text = "Planning :";
            // 
            // ultraLabel7
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance26;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 116);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "Paye :";
            // 
            // ultraLabel8
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance27;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 143);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel8.TabIndex = 2;
            this.ultraLabel8.Text = "Compta :";
            // 
            // ultraLabel9
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance28;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 60);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(110, 23);
            this.ultraLabel9.TabIndex = 1;
            this.ultraLabel9.Text = "Sous caisse :";
            // 
            // ultraLabel10
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance29;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Caisse :";
            // 
            // ultraLabel62
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel62.Appearance = appearance30;
            this.ultraLabel62.Location = new System.Drawing.Point(6, 87);
            this.ultraLabel62.Name = "ultraLabel62";
            this.ultraLabel62.Size = new System.Drawing.Size(280, 23);
            this.ultraLabel62.TabIndex = 40;
            this.ultraLabel62.Text = "1 seule sous caisse par utilisateur ? :";
            // 
            // date_bl_checkBox11
            // 
            this.date_bl_checkBox11.AutoSize = true;
            this.date_bl_checkBox11.BackColor = System.Drawing.Color.Transparent;
            this.date_bl_checkBox11.Location = new System.Drawing.Point(512, 208);
            this.date_bl_checkBox11.Name = "date_bl_checkBox11";
            this.date_bl_checkBox11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.date_bl_checkBox11.Size = new System.Drawing.Size(124, 24);
            this.date_bl_checkBox11.TabIndex = 29;
            this.date_bl_checkBox11.Text = "Date BL libre ";
            this.date_bl_checkBox11.UseVisualStyleBackColor = false;
            // 
            // affiche_credit_tiket_checkBox1
            // 
            this.affiche_credit_tiket_checkBox1.AutoSize = true;
            this.affiche_credit_tiket_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.affiche_credit_tiket_checkBox1.Location = new System.Drawing.Point(22, 55);
            this.affiche_credit_tiket_checkBox1.Name = "affiche_credit_tiket_checkBox1";
            this.affiche_credit_tiket_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.affiche_credit_tiket_checkBox1.Size = new System.Drawing.Size(319, 24);
            this.affiche_credit_tiket_checkBox1.TabIndex = 6;
            this.affiche_credit_tiket_checkBox1.Text = "Affichage crédit sur tiket client en compte";
            this.affiche_credit_tiket_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel12
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance31;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 136);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(208, 23);
            this.ultraLabel12.TabIndex = 7;
            this.ultraLabel12.Text = "Affichage Qtés négatives :";
            // 
            // ultraLabel13
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance32;
            this.ultraLabel13.Location = new System.Drawing.Point(22, 89);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(132, 23);
            this.ultraLabel13.TabIndex = 8;
            this.ultraLabel13.Text = "Pied de facture :";
            // 
            // inventaire_scanne_checkBox1
            // 
            this.inventaire_scanne_checkBox1.AutoSize = true;
            this.inventaire_scanne_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.inventaire_scanne_checkBox1.Location = new System.Drawing.Point(10, 117);
            this.inventaire_scanne_checkBox1.Name = "inventaire_scanne_checkBox1";
            this.inventaire_scanne_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.inventaire_scanne_checkBox1.TabIndex = 9;
            this.inventaire_scanne_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraGroupBox3
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance33.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance33;
            this.ultraGroupBox3.Controls.Add(this.nb_transac_checkBox1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel55);
            this.ultraGroupBox3.Controls.Add(this.redevance_carbu_textBox6);
            this.ultraGroupBox3.Controls.Add(this.raz_index_checkBox17);
            this.ultraGroupBox3.Controls.Add(this.gel_pompes_checkBox16);
            this.ultraGroupBox3.Controls.Add(this.index_litrage_comboBox1);
            this.ultraGroupBox3.Controls.Add(this.modif_index_carb_numericUpDown8);
            this.ultraGroupBox3.Controls.Add(this.rectif_carb_numericUpDown7);
            this.ultraGroupBox3.Controls.Add(this.interval_jaugeage_numericUpDown6);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel38);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel18);
            appearance34.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance34;
            this.ultraGroupBox3.Location = new System.Drawing.Point(647, 30);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(340, 293);
            this.ultraGroupBox3.TabIndex = 50;
            this.ultraGroupBox3.Text = "CARBURANTS";
            // 
            // nb_transac_checkBox1
            // 
            this.nb_transac_checkBox1.AutoSize = true;
            this.nb_transac_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.nb_transac_checkBox1.Location = new System.Drawing.Point(285, 242);
            this.nb_transac_checkBox1.Name = "nb_transac_checkBox1";
            this.nb_transac_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.nb_transac_checkBox1.TabIndex = 29;
            this.nb_transac_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel55
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel55.Appearance = appearance35;
            this.ultraLabel55.Location = new System.Drawing.Point(9, 238);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(222, 23);
            this.ultraLabel55.TabIndex = 28;
            this.ultraLabel55.Text = "NB Transactions par caisse :";
            // 
            // redevance_carbu_textBox6
            // 
            this.redevance_carbu_textBox6.Location = new System.Drawing.Point(200, 206);
            this.redevance_carbu_textBox6.Name = "redevance_carbu_textBox6";
            this.redevance_carbu_textBox6.Size = new System.Drawing.Size(100, 26);
            this.redevance_carbu_textBox6.TabIndex = 27;
            this.redevance_carbu_textBox6.Text = "0";
            // 
            // raz_index_checkBox17
            // 
            this.raz_index_checkBox17.AutoSize = true;
            this.raz_index_checkBox17.BackColor = System.Drawing.Color.Transparent;
            this.raz_index_checkBox17.Location = new System.Drawing.Point(285, 184);
            this.raz_index_checkBox17.Name = "raz_index_checkBox17";
            this.raz_index_checkBox17.Size = new System.Drawing.Size(15, 14);
            this.raz_index_checkBox17.TabIndex = 26;
            this.raz_index_checkBox17.UseVisualStyleBackColor = false;
            // 
            // gel_pompes_checkBox16
            // 
            this.gel_pompes_checkBox16.AutoSize = true;
            this.gel_pompes_checkBox16.BackColor = System.Drawing.Color.Transparent;
            this.gel_pompes_checkBox16.Location = new System.Drawing.Point(285, 162);
            this.gel_pompes_checkBox16.Name = "gel_pompes_checkBox16";
            this.gel_pompes_checkBox16.Size = new System.Drawing.Size(15, 14);
            this.gel_pompes_checkBox16.TabIndex = 25;
            this.gel_pompes_checkBox16.UseVisualStyleBackColor = false;
            // 
            // index_litrage_comboBox1
            // 
            this.index_litrage_comboBox1.FormattingEnabled = true;
            this.index_litrage_comboBox1.Items.AddRange(new object[] {
            " ",
            "Index",
            "Volume"});
            this.index_litrage_comboBox1.Location = new System.Drawing.Point(179, 126);
            this.index_litrage_comboBox1.Name = "index_litrage_comboBox1";
            this.index_litrage_comboBox1.Size = new System.Drawing.Size(121, 28);
            this.index_litrage_comboBox1.TabIndex = 24;
            // 
            // modif_index_carb_numericUpDown8
            // 
            this.modif_index_carb_numericUpDown8.Location = new System.Drawing.Point(249, 92);
            this.modif_index_carb_numericUpDown8.Name = "modif_index_carb_numericUpDown8";
            this.modif_index_carb_numericUpDown8.Size = new System.Drawing.Size(51, 26);
            this.modif_index_carb_numericUpDown8.TabIndex = 23;
            // 
            // rectif_carb_numericUpDown7
            // 
            this.rectif_carb_numericUpDown7.Location = new System.Drawing.Point(249, 58);
            this.rectif_carb_numericUpDown7.Name = "rectif_carb_numericUpDown7";
            this.rectif_carb_numericUpDown7.Size = new System.Drawing.Size(51, 26);
            this.rectif_carb_numericUpDown7.TabIndex = 22;
            // 
            // interval_jaugeage_numericUpDown6
            // 
            this.interval_jaugeage_numericUpDown6.Location = new System.Drawing.Point(249, 24);
            this.interval_jaugeage_numericUpDown6.Name = "interval_jaugeage_numericUpDown6";
            this.interval_jaugeage_numericUpDown6.Size = new System.Drawing.Size(51, 26);
            this.interval_jaugeage_numericUpDown6.TabIndex = 21;
            // 
            // ultraLabel38
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel38.Appearance = appearance36;
            this.ultraLabel38.Location = new System.Drawing.Point(9, 209);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel38.TabIndex = 3;
            this.ultraLabel38.Text = "Redevance carburant :";
            // 
            // ultraLabel19
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance37;
            this.ultraLabel19.Location = new System.Drawing.Point(9, 180);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel19.TabIndex = 5;
            this.ultraLabel19.Text = "Raz Index par caisse :";
            // 
            // ultraLabel14
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance38;
            this.ultraLabel14.Location = new System.Drawing.Point(9, 158);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel14.TabIndex = 4;
            this.ultraLabel14.Text = "Gel des pompes :";
            // 
            // ultraLabel15
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance39;
            this.ultraLabel15.Location = new System.Drawing.Point(9, 94);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(195, 23);
            this.ultraLabel15.TabIndex = 3;
            this.ultraLabel15.Text = "Modification index carbu :";
            // 
            // ultraLabel16
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance40;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 129);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel16.TabIndex = 2;
            this.ultraLabel16.Text = "Index ou Litrage :";
            // 
            // ultraLabel17
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance41;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 60);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel17.TabIndex = 1;
            this.ultraLabel17.Text = "Rectif stock carbu :";
            // 
            // ultraLabel18
            // 
            appearance42.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel18.Appearance = appearance42;
            this.ultraLabel18.Location = new System.Drawing.Point(9, 26);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(236, 23);
            this.ultraLabel18.TabIndex = 0;
            this.ultraLabel18.Text = "Intervalle message jaugeage  :";
            // 
            // ultraGroupBox4
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            appearance43.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance43.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance43;
            this.ultraGroupBox4.Controls.Add(this.cli_centr_411_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.numFacLibrecheckBox1);
            this.ultraGroupBox4.Controls.Add(this.long_col_reffactextBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel37);
            this.ultraGroupBox4.Controls.Add(this.fac_ref_bl_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.edit_carb_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.presente_controle_bl_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.edit_ticket_compte_soc_auto_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.recap_bl_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.raison_sociale_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.credit_solde_mois_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.recu_checkBox);
            this.ultraGroupBox4.Controls.Add(this.edit_bl_A4_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.hor_ultraButton1);
            this.ultraGroupBox4.Controls.Add(this.ticket_auto_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.vendeur_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.num_bl_libre_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.prix_client_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.reglement_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.facturation_immediate_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.nb_tiket_numericUpDown1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel54);
            this.ultraGroupBox4.Controls.Add(this.affiche_remise_tiket_checkBox19);
            this.ultraGroupBox4.Controls.Add(this.chauffeur_tiket_checkBox18);
            this.ultraGroupBox4.Controls.Add(this.date_bl_checkBox11);
            this.ultraGroupBox4.Controls.Add(this.pied_facture_comboBox3);
            this.ultraGroupBox4.Controls.Add(this.jour_blocage_credit_numericUpDown11);
            this.ultraGroupBox4.Controls.Add(this.delai_reglement_numericUpDown10);
            this.ultraGroupBox4.Controls.Add(this.periode_facturation_numericUpDown9);
            this.ultraGroupBox4.Controls.Add(this.message_tiket_textBox8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel27);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel33);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel41);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox4.Controls.Add(this.affiche_credit_tiket_checkBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel32);
            appearance44.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance44;
            this.ultraGroupBox4.Location = new System.Drawing.Point(328, 502);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(659, 436);
            this.ultraGroupBox4.TabIndex = 51;
            this.ultraGroupBox4.Text = "FACTURES / TIKETS";
            // 
            // cli_centr_411_checkBox1
            // 
            this.cli_centr_411_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.cli_centr_411_checkBox1.Location = new System.Drawing.Point(19, 403);
            this.cli_centr_411_checkBox1.Name = "cli_centr_411_checkBox1";
            this.cli_centr_411_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cli_centr_411_checkBox1.Size = new System.Drawing.Size(437, 31);
            this.cli_centr_411_checkBox1.TabIndex = 62;
            this.cli_centr_411_checkBox1.Text = "Compte centralisateur client 4111 au lieu de 4101";
            this.cli_centr_411_checkBox1.UseVisualStyleBackColor = false;
            // 
            // numFacLibrecheckBox1
            // 
            this.numFacLibrecheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.numFacLibrecheckBox1.Location = new System.Drawing.Point(370, 354);
            this.numFacLibrecheckBox1.Name = "numFacLibrecheckBox1";
            this.numFacLibrecheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numFacLibrecheckBox1.Size = new System.Drawing.Size(266, 24);
            this.numFacLibrecheckBox1.TabIndex = 61;
            this.numFacLibrecheckBox1.Text = "N° facture libre";
            this.numFacLibrecheckBox1.UseVisualStyleBackColor = false;
            // 
            // long_col_reffactextBox1
            // 
            this.long_col_reffactextBox1.Location = new System.Drawing.Point(296, 373);
            this.long_col_reffactextBox1.MaxLength = 3;
            this.long_col_reffactextBox1.Name = "long_col_reffactextBox1";
            this.long_col_reffactextBox1.Size = new System.Drawing.Size(45, 26);
            this.long_col_reffactextBox1.TabIndex = 60;
            this.long_col_reffactextBox1.Text = "120";
            // 
            // ultraLabel37
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel37.Appearance = appearance45;
            this.ultraLabel37.Location = new System.Drawing.Point(29, 376);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(281, 23);
            this.ultraLabel37.TabIndex = 59;
            this.ultraLabel37.Text = "Largeur colonne ref sur fac et devis :";
            // 
            // fac_ref_bl_checkBox1
            // 
            this.fac_ref_bl_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.fac_ref_bl_checkBox1.Location = new System.Drawing.Point(370, 328);
            this.fac_ref_bl_checkBox1.Name = "fac_ref_bl_checkBox1";
            this.fac_ref_bl_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fac_ref_bl_checkBox1.Size = new System.Drawing.Size(266, 24);
            this.fac_ref_bl_checkBox1.TabIndex = 58;
            this.fac_ref_bl_checkBox1.Text = "affichage ref bl sur fac immédiate";
            this.fac_ref_bl_checkBox1.UseVisualStyleBackColor = false;
            // 
            // edit_carb_checkBox1
            // 
            this.edit_carb_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.edit_carb_checkBox1.Location = new System.Drawing.Point(420, 304);
            this.edit_carb_checkBox1.Name = "edit_carb_checkBox1";
            this.edit_carb_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_carb_checkBox1.Size = new System.Drawing.Size(216, 24);
            this.edit_carb_checkBox1.TabIndex = 57;
            this.edit_carb_checkBox1.Text = "Edition ticket carbu auto";
            this.edit_carb_checkBox1.UseVisualStyleBackColor = false;
            // 
            // presente_controle_bl_checkBox1
            // 
            this.presente_controle_bl_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.presente_controle_bl_checkBox1.Location = new System.Drawing.Point(6, 339);
            this.presente_controle_bl_checkBox1.Name = "presente_controle_bl_checkBox1";
            this.presente_controle_bl_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.presente_controle_bl_checkBox1.Size = new System.Drawing.Size(307, 31);
            this.presente_controle_bl_checkBox1.TabIndex = 56;
            this.presente_controle_bl_checkBox1.Text = "Controle BLs cli par BL et non ventes";
            this.presente_controle_bl_checkBox1.UseVisualStyleBackColor = false;
            // 
            // edit_ticket_compte_soc_auto_checkBox1
            // 
            this.edit_ticket_compte_soc_auto_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.edit_ticket_compte_soc_auto_checkBox1.Location = new System.Drawing.Point(19, 309);
            this.edit_ticket_compte_soc_auto_checkBox1.Name = "edit_ticket_compte_soc_auto_checkBox1";
            this.edit_ticket_compte_soc_auto_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edit_ticket_compte_soc_auto_checkBox1.Size = new System.Drawing.Size(294, 31);
            this.edit_ticket_compte_soc_auto_checkBox1.TabIndex = 55;
            this.edit_ticket_compte_soc_auto_checkBox1.Text = "Edition ticket compte societe auto";
            this.edit_ticket_compte_soc_auto_checkBox1.UseVisualStyleBackColor = false;
            // 
            // recap_bl_checkBox1
            // 
            this.recap_bl_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.recap_bl_checkBox1.Location = new System.Drawing.Point(314, 280);
            this.recap_bl_checkBox1.Name = "recap_bl_checkBox1";
            this.recap_bl_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recap_bl_checkBox1.Size = new System.Drawing.Size(322, 24);
            this.recap_bl_checkBox1.TabIndex = 54;
            this.recap_bl_checkBox1.Text = "ne pas afficher les recap bl / facture client";
            this.recap_bl_checkBox1.UseVisualStyleBackColor = false;
            // 
            // raison_sociale_checkBox1
            // 
            this.raison_sociale_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.raison_sociale_checkBox1.Location = new System.Drawing.Point(10, 273);
            this.raison_sociale_checkBox1.Name = "raison_sociale_checkBox1";
            this.raison_sociale_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.raison_sociale_checkBox1.Size = new System.Drawing.Size(303, 41);
            this.raison_sociale_checkBox1.TabIndex = 53;
            this.raison_sociale_checkBox1.Text = "Affiche raison sociale et siret sur tiket ";
            this.raison_sociale_checkBox1.UseVisualStyleBackColor = false;
            // 
            // credit_solde_mois_checkBox1
            // 
            this.credit_solde_mois_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.credit_solde_mois_checkBox1.Location = new System.Drawing.Point(403, 256);
            this.credit_solde_mois_checkBox1.Name = "credit_solde_mois_checkBox1";
            this.credit_solde_mois_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.credit_solde_mois_checkBox1.Size = new System.Drawing.Size(233, 24);
            this.credit_solde_mois_checkBox1.TabIndex = 52;
            this.credit_solde_mois_checkBox1.Text = "Affichage credit solde mois";
            this.credit_solde_mois_checkBox1.UseVisualStyleBackColor = false;
            // 
            // recu_checkBox
            // 
            this.recu_checkBox.BackColor = System.Drawing.Color.Transparent;
            this.recu_checkBox.Location = new System.Drawing.Point(6, 209);
            this.recu_checkBox.Name = "recu_checkBox";
            this.recu_checkBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recu_checkBox.Size = new System.Drawing.Size(93, 65);
            this.recu_checkBox.TabIndex = 44;
            this.recu_checkBox.Text = "édit  tout reçu meuble";
            this.recu_checkBox.UseVisualStyleBackColor = false;
            // 
            // edit_bl_A4_checkBox1
            // 
            this.edit_bl_A4_checkBox1.AutoSize = true;
            this.edit_bl_A4_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.edit_bl_A4_checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.edit_bl_A4_checkBox1.Location = new System.Drawing.Point(432, 232);
            this.edit_bl_A4_checkBox1.Name = "edit_bl_A4_checkBox1";
            this.edit_bl_A4_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.edit_bl_A4_checkBox1.Size = new System.Drawing.Size(204, 24);
            this.edit_bl_A4_checkBox1.TabIndex = 43;
            this.edit_bl_A4_checkBox1.Text = "Edition BL sur feuille A4 :";
            this.edit_bl_A4_checkBox1.UseVisualStyleBackColor = false;
            // 
            // hor_ultraButton1
            // 
            this.hor_ultraButton1.Location = new System.Drawing.Point(241, 239);
            this.hor_ultraButton1.Name = "hor_ultraButton1";
            this.hor_ultraButton1.Size = new System.Drawing.Size(159, 31);
            this.hor_ultraButton1.TabIndex = 42;
            this.hor_ultraButton1.Text = "Message horaires";
            this.hor_ultraButton1.Click += new System.EventHandler(this.Hor_ultraButton1_Click);
            // 
            // ticket_auto_checkBox1
            // 
            this.ticket_auto_checkBox1.AutoSize = true;
            this.ticket_auto_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.ticket_auto_checkBox1.Location = new System.Drawing.Point(109, 243);
            this.ticket_auto_checkBox1.Name = "ticket_auto_checkBox1";
            this.ticket_auto_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ticket_auto_checkBox1.Size = new System.Drawing.Size(106, 24);
            this.ticket_auto_checkBox1.TabIndex = 41;
            this.ticket_auto_checkBox1.Text = "Ticket auto";
            this.ticket_auto_checkBox1.UseVisualStyleBackColor = false;
            // 
            // vendeur_checkBox1
            // 
            this.vendeur_checkBox1.AutoSize = true;
            this.vendeur_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.vendeur_checkBox1.Location = new System.Drawing.Point(254, 213);
            this.vendeur_checkBox1.Name = "vendeur_checkBox1";
            this.vendeur_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vendeur_checkBox1.Size = new System.Drawing.Size(159, 24);
            this.vendeur_checkBox1.TabIndex = 40;
            this.vendeur_checkBox1.Text = "Sélection Vendeur";
            this.vendeur_checkBox1.UseVisualStyleBackColor = false;
            // 
            // num_bl_libre_checkBox1
            // 
            this.num_bl_libre_checkBox1.AutoSize = true;
            this.num_bl_libre_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.num_bl_libre_checkBox1.Location = new System.Drawing.Point(114, 213);
            this.num_bl_libre_checkBox1.Name = "num_bl_libre_checkBox1";
            this.num_bl_libre_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.num_bl_libre_checkBox1.Size = new System.Drawing.Size(101, 24);
            this.num_bl_libre_checkBox1.TabIndex = 39;
            this.num_bl_libre_checkBox1.Text = "N° BL libre";
            this.num_bl_libre_checkBox1.UseVisualStyleBackColor = false;
            // 
            // prix_client_checkBox1
            // 
            this.prix_client_checkBox1.AutoSize = true;
            this.prix_client_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.prix_client_checkBox1.Location = new System.Drawing.Point(474, 184);
            this.prix_client_checkBox1.Name = "prix_client_checkBox1";
            this.prix_client_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prix_client_checkBox1.Size = new System.Drawing.Size(162, 24);
            this.prix_client_checkBox1.TabIndex = 38;
            this.prix_client_checkBox1.Text = "2e tarif pour clients";
            this.prix_client_checkBox1.UseVisualStyleBackColor = false;
            // 
            // reglement_checkBox1
            // 
            this.reglement_checkBox1.AutoSize = true;
            this.reglement_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.reglement_checkBox1.Location = new System.Drawing.Point(230, 186);
            this.reglement_checkBox1.Name = "reglement_checkBox1";
            this.reglement_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.reglement_checkBox1.Size = new System.Drawing.Size(183, 24);
            this.reglement_checkBox1.TabIndex = 37;
            this.reglement_checkBox1.Text = "Utiliser les règlements";
            this.reglement_checkBox1.UseVisualStyleBackColor = false;
            this.reglement_checkBox1.CheckedChanged += new System.EventHandler(this.Reglement_checkBox1_CheckedChanged);
            // 
            // facturation_immediate_checkBox1
            // 
            this.facturation_immediate_checkBox1.AutoSize = true;
            this.facturation_immediate_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.facturation_immediate_checkBox1.Location = new System.Drawing.Point(22, 184);
            this.facturation_immediate_checkBox1.Name = "facturation_immediate_checkBox1";
            this.facturation_immediate_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.facturation_immediate_checkBox1.Size = new System.Drawing.Size(193, 24);
            this.facturation_immediate_checkBox1.TabIndex = 36;
            this.facturation_immediate_checkBox1.Text = "Facturation toute vente";
            this.facturation_immediate_checkBox1.UseVisualStyleBackColor = false;
            // 
            // nb_tiket_numericUpDown1
            // 
            this.nb_tiket_numericUpDown1.Location = new System.Drawing.Point(585, 58);
            this.nb_tiket_numericUpDown1.Name = "nb_tiket_numericUpDown1";
            this.nb_tiket_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.nb_tiket_numericUpDown1.TabIndex = 35;
            // 
            // ultraLabel54
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel54.Appearance = appearance46;
            this.ultraLabel54.Location = new System.Drawing.Point(448, 60);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(116, 23);
            this.ultraLabel54.TabIndex = 34;
            this.ultraLabel54.Text = "Nb tiket crédit :";
            // 
            // affiche_remise_tiket_checkBox19
            // 
            this.affiche_remise_tiket_checkBox19.AutoSize = true;
            this.affiche_remise_tiket_checkBox19.BackColor = System.Drawing.Color.Transparent;
            this.affiche_remise_tiket_checkBox19.Location = new System.Drawing.Point(266, 124);
            this.affiche_remise_tiket_checkBox19.Name = "affiche_remise_tiket_checkBox19";
            this.affiche_remise_tiket_checkBox19.Size = new System.Drawing.Size(15, 14);
            this.affiche_remise_tiket_checkBox19.TabIndex = 33;
            this.affiche_remise_tiket_checkBox19.UseVisualStyleBackColor = false;
            // 
            // chauffeur_tiket_checkBox18
            // 
            this.chauffeur_tiket_checkBox18.AutoSize = true;
            this.chauffeur_tiket_checkBox18.BackColor = System.Drawing.Color.Transparent;
            this.chauffeur_tiket_checkBox18.Location = new System.Drawing.Point(590, 93);
            this.chauffeur_tiket_checkBox18.Name = "chauffeur_tiket_checkBox18";
            this.chauffeur_tiket_checkBox18.Size = new System.Drawing.Size(15, 14);
            this.chauffeur_tiket_checkBox18.TabIndex = 32;
            this.chauffeur_tiket_checkBox18.UseVisualStyleBackColor = false;
            // 
            // pied_facture_comboBox3
            // 
            this.pied_facture_comboBox3.FormattingEnabled = true;
            this.pied_facture_comboBox3.Items.AddRange(new object[] {
            "Pénalités de retard",
            "Centre de Gestion",
            "Préimprimé"});
            this.pied_facture_comboBox3.Location = new System.Drawing.Point(160, 86);
            this.pied_facture_comboBox3.Name = "pied_facture_comboBox3";
            this.pied_facture_comboBox3.Size = new System.Drawing.Size(121, 28);
            this.pied_facture_comboBox3.TabIndex = 28;
            // 
            // jour_blocage_credit_numericUpDown11
            // 
            this.jour_blocage_credit_numericUpDown11.Location = new System.Drawing.Point(230, 149);
            this.jour_blocage_credit_numericUpDown11.Name = "jour_blocage_credit_numericUpDown11";
            this.jour_blocage_credit_numericUpDown11.Size = new System.Drawing.Size(51, 26);
            this.jour_blocage_credit_numericUpDown11.TabIndex = 31;
            // 
            // delai_reglement_numericUpDown10
            // 
            this.delai_reglement_numericUpDown10.Location = new System.Drawing.Point(585, 117);
            this.delai_reglement_numericUpDown10.Name = "delai_reglement_numericUpDown10";
            this.delai_reglement_numericUpDown10.Size = new System.Drawing.Size(51, 26);
            this.delai_reglement_numericUpDown10.TabIndex = 30;
            // 
            // periode_facturation_numericUpDown9
            // 
            this.periode_facturation_numericUpDown9.Location = new System.Drawing.Point(585, 149);
            this.periode_facturation_numericUpDown9.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.periode_facturation_numericUpDown9.Name = "periode_facturation_numericUpDown9";
            this.periode_facturation_numericUpDown9.Size = new System.Drawing.Size(51, 26);
            this.periode_facturation_numericUpDown9.TabIndex = 29;
            // 
            // message_tiket_textBox8
            // 
            this.message_tiket_textBox8.Location = new System.Drawing.Point(145, 24);
            this.message_tiket_textBox8.MaxLength = 40;
            this.message_tiket_textBox8.Name = "message_tiket_textBox8";
            this.message_tiket_textBox8.Size = new System.Drawing.Size(431, 26);
            this.message_tiket_textBox8.TabIndex = 28;
            // 
            // ultraLabel27
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel27.Appearance = appearance47;
            this.ultraLabel27.Location = new System.Drawing.Point(413, 89);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel27.TabIndex = 13;
            this.ultraLabel27.Text = "Chauffeur sur tiket :";
            // 
            // ultraLabel33
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel33.Appearance = appearance48;
            this.ultraLabel33.Location = new System.Drawing.Point(296, 119);
            this.ultraLabel33.Name = "ultraLabel33";
            this.ultraLabel33.Size = new System.Drawing.Size(283, 23);
            this.ultraLabel33.TabIndex = 4;
            this.ultraLabel33.Text = "Délai règlement (nb j apres date fac) :";
            // 
            // ultraLabel25
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel25.Appearance = appearance49;
            this.ultraLabel25.Location = new System.Drawing.Point(22, 26);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(125, 23);
            this.ultraLabel25.TabIndex = 0;
            this.ultraLabel25.Text = "Message tiket  :";
            // 
            // ultraLabel41
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel41.Appearance = appearance50;
            this.ultraLabel41.Location = new System.Drawing.Point(22, 151);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(183, 35);
            this.ultraLabel41.TabIndex = 15;
            this.ultraLabel41.Text = "Jour blocage crédit (pas util)";
            // 
            // ultraLabel34
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel34.Appearance = appearance51;
            this.ultraLabel34.Location = new System.Drawing.Point(22, 120);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(209, 23);
            this.ultraLabel34.TabIndex = 3;
            this.ultraLabel34.Text = "Afficher remise sur TIKET :";
            // 
            // ultraLabel32
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel32.Appearance = appearance52;
            this.ultraLabel32.Location = new System.Drawing.Point(296, 151);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(300, 23);
            this.ultraLabel32.TabIndex = 5;
            this.ultraLabel32.Text = "Période facturation (1=1 fois par mois) :";
            // 
            // ultraLabel20
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel20.Appearance = appearance53;
            this.ultraLabel20.Location = new System.Drawing.Point(36, 84);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(209, 23);
            this.ultraLabel20.TabIndex = 10;
            this.ultraLabel20.Text = "Etiquettes électroniques ";
            // 
            // ultraLabel21
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance54;
            this.ultraLabel21.Location = new System.Drawing.Point(6, 56);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(177, 23);
            this.ultraLabel21.TabIndex = 1;
            this.ultraLabel21.Text = "Code compte station :";
            // 
            // ultraLabel22
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel22.Appearance = appearance55;
            this.ultraLabel22.Location = new System.Drawing.Point(12, 107);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(193, 23);
            this.ultraLabel22.TabIndex = 3;
            this.ultraLabel22.Text = "Niveau max rectif stock :";
            // 
            // ultraGroupBox5
            // 
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance56.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance56;
            this.ultraGroupBox5.Controls.Add(this.bd_docs_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel83);
            this.ultraGroupBox5.Controls.Add(this.wacom_checkBox1);
            this.ultraGroupBox5.Controls.Add(this.gekocheckBox1);
            this.ultraGroupBox5.Controls.Add(this.ouvre_tiroir_tte_vente_checkBox1);
            this.ultraGroupBox5.Controls.Add(this.lect_sauv_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel53);
            this.ultraGroupBox5.Controls.Add(this.etiquette_electronique_textBox1);
            this.ultraGroupBox5.Controls.Add(this.gmvend_textBox1);
            this.ultraGroupBox5.Controls.Add(this.telecollecte_comboBox2);
            this.ultraGroupBox5.Controls.Add(this.kheops_checkBox15);
            this.ultraGroupBox5.Controls.Add(this.etiket_electroniques_checkBox14);
            this.ultraGroupBox5.Controls.Add(this.gmvending_checkBox13);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel46);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel45);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel43);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel36);
            this.ultraGroupBox5.Controls.Add(this.inventaire_scanne_checkBox1);
            appearance57.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance57;
            this.ultraGroupBox5.Location = new System.Drawing.Point(328, 943);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(387, 365);
            this.ultraGroupBox5.TabIndex = 52;
            this.ultraGroupBox5.Text = "PERIPHERIQUES";
            // 
            // bd_docs_textBox1
            // 
            this.bd_docs_textBox1.Location = new System.Drawing.Point(182, 304);
            this.bd_docs_textBox1.MaxLength = 20;
            this.bd_docs_textBox1.Name = "bd_docs_textBox1";
            this.bd_docs_textBox1.Size = new System.Drawing.Size(189, 26);
            this.bd_docs_textBox1.TabIndex = 59;
            // 
            // ultraLabel83
            // 
            appearance58.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel83.Appearance = appearance58;
            this.ultraLabel83.Location = new System.Drawing.Point(10, 304);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(165, 44);
            this.ultraLabel83.TabIndex = 58;
            this.ultraLabel83.Text = "Bd enregistrements docs factures :";
            // 
            // wacom_checkBox1
            // 
            this.wacom_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.wacom_checkBox1.Location = new System.Drawing.Point(10, 269);
            this.wacom_checkBox1.Name = "wacom_checkBox1";
            this.wacom_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.wacom_checkBox1.Size = new System.Drawing.Size(300, 29);
            this.wacom_checkBox1.TabIndex = 57;
            this.wacom_checkBox1.Text = "WACOM";
            this.wacom_checkBox1.UseVisualStyleBackColor = false;
            // 
            // gekocheckBox1
            // 
            this.gekocheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.gekocheckBox1.Location = new System.Drawing.Point(10, 234);
            this.gekocheckBox1.Name = "gekocheckBox1";
            this.gekocheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gekocheckBox1.Size = new System.Drawing.Size(300, 29);
            this.gekocheckBox1.TabIndex = 56;
            this.gekocheckBox1.Text = "Carte GEKO ?";
            this.gekocheckBox1.UseVisualStyleBackColor = false;
            // 
            // ouvre_tiroir_tte_vente_checkBox1
            // 
            this.ouvre_tiroir_tte_vente_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.ouvre_tiroir_tte_vente_checkBox1.Location = new System.Drawing.Point(10, 199);
            this.ouvre_tiroir_tte_vente_checkBox1.Name = "ouvre_tiroir_tte_vente_checkBox1";
            this.ouvre_tiroir_tte_vente_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ouvre_tiroir_tte_vente_checkBox1.Size = new System.Drawing.Size(300, 29);
            this.ouvre_tiroir_tte_vente_checkBox1.TabIndex = 55;
            this.ouvre_tiroir_tte_vente_checkBox1.Text = "Ouvre tiroir caisse tte vente";
            this.ouvre_tiroir_tte_vente_checkBox1.UseVisualStyleBackColor = false;
            // 
            // lect_sauv_textBox1
            // 
            this.lect_sauv_textBox1.Location = new System.Drawing.Point(230, 167);
            this.lect_sauv_textBox1.MaxLength = 1;
            this.lect_sauv_textBox1.Name = "lect_sauv_textBox1";
            this.lect_sauv_textBox1.Size = new System.Drawing.Size(141, 26);
            this.lect_sauv_textBox1.TabIndex = 37;
            // 
            // ultraLabel53
            // 
            appearance59.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel53.Appearance = appearance59;
            this.ultraLabel53.Location = new System.Drawing.Point(40, 170);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(165, 23);
            this.ultraLabel53.TabIndex = 36;
            this.ultraLabel53.Text = "Lecteur sauvegarde :";
            // 
            // etiquette_electronique_textBox1
            // 
            this.etiquette_electronique_textBox1.Location = new System.Drawing.Point(230, 81);
            this.etiquette_electronique_textBox1.MaxLength = 20;
            this.etiquette_electronique_textBox1.Name = "etiquette_electronique_textBox1";
            this.etiquette_electronique_textBox1.Size = new System.Drawing.Size(141, 26);
            this.etiquette_electronique_textBox1.TabIndex = 35;
            this.etiquette_electronique_textBox1.Text = "0";
            this.etiquette_electronique_textBox1.Visible = false;
            // 
            // gmvend_textBox1
            // 
            this.gmvend_textBox1.Location = new System.Drawing.Point(230, 52);
            this.gmvend_textBox1.MaxLength = 1;
            this.gmvend_textBox1.Name = "gmvend_textBox1";
            this.gmvend_textBox1.Size = new System.Drawing.Size(141, 26);
            this.gmvend_textBox1.TabIndex = 34;
            this.gmvend_textBox1.Text = "0";
            this.gmvend_textBox1.Visible = false;
            // 
            // telecollecte_comboBox2
            // 
            this.telecollecte_comboBox2.FormattingEnabled = true;
            this.telecollecte_comboBox2.Items.AddRange(new object[] {
            "Cumulées",
            "Indépendantes"});
            this.telecollecte_comboBox2.Location = new System.Drawing.Point(182, 18);
            this.telecollecte_comboBox2.Name = "telecollecte_comboBox2";
            this.telecollecte_comboBox2.Size = new System.Drawing.Size(189, 28);
            this.telecollecte_comboBox2.TabIndex = 25;
            // 
            // kheops_checkBox15
            // 
            this.kheops_checkBox15.AutoSize = true;
            this.kheops_checkBox15.BackColor = System.Drawing.Color.Transparent;
            this.kheops_checkBox15.Location = new System.Drawing.Point(10, 146);
            this.kheops_checkBox15.Name = "kheops_checkBox15";
            this.kheops_checkBox15.Size = new System.Drawing.Size(15, 14);
            this.kheops_checkBox15.TabIndex = 24;
            this.kheops_checkBox15.UseVisualStyleBackColor = false;
            // 
            // etiket_electroniques_checkBox14
            // 
            this.etiket_electroniques_checkBox14.AutoSize = true;
            this.etiket_electroniques_checkBox14.BackColor = System.Drawing.Color.Transparent;
            this.etiket_electroniques_checkBox14.Location = new System.Drawing.Point(10, 88);
            this.etiket_electroniques_checkBox14.Name = "etiket_electroniques_checkBox14";
            this.etiket_electroniques_checkBox14.Size = new System.Drawing.Size(15, 14);
            this.etiket_electroniques_checkBox14.TabIndex = 23;
            this.etiket_electroniques_checkBox14.UseVisualStyleBackColor = false;
            this.etiket_electroniques_checkBox14.CheckedChanged += new System.EventHandler(this.Etiket_electroniques_checkBox14_CheckedChanged);
            // 
            // gmvending_checkBox13
            // 
            this.gmvending_checkBox13.AutoSize = true;
            this.gmvending_checkBox13.BackColor = System.Drawing.Color.Transparent;
            this.gmvending_checkBox13.Location = new System.Drawing.Point(10, 59);
            this.gmvending_checkBox13.Name = "gmvending_checkBox13";
            this.gmvending_checkBox13.Size = new System.Drawing.Size(15, 14);
            this.gmvending_checkBox13.TabIndex = 22;
            this.gmvending_checkBox13.UseVisualStyleBackColor = false;
            this.gmvending_checkBox13.CheckedChanged += new System.EventHandler(this.Gmvending_checkBox13_CheckedChanged);
            // 
            // ultraLabel46
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel46.Appearance = appearance60;
            this.ultraLabel46.Location = new System.Drawing.Point(36, 113);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(147, 23);
            this.ultraLabel46.TabIndex = 20;
            this.ultraLabel46.Text = "Inventaire scanné ";
            // 
            // ultraLabel45
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel45.Appearance = appearance61;
            this.ultraLabel45.Location = new System.Drawing.Point(36, 55);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel45.TabIndex = 19;
            this.ultraLabel45.Text = "GM Vending ";
            // 
            // ultraLabel43
            // 
            appearance62.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel43.Appearance = appearance62;
            this.ultraLabel43.Location = new System.Drawing.Point(36, 26);
            this.ultraLabel43.Name = "ultraLabel43";
            this.ultraLabel43.Size = new System.Drawing.Size(151, 23);
            this.ultraLabel43.TabIndex = 17;
            this.ultraLabel43.Text = "Option télécollecte ";
            // 
            // ultraLabel36
            // 
            appearance63.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel36.Appearance = appearance63;
            this.ultraLabel36.Location = new System.Drawing.Point(36, 142);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel36.TabIndex = 1;
            this.ultraLabel36.Text = "Kheops ";
            // 
            // ultraLabel26
            // 
            appearance64.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel26.Appearance = appearance64;
            this.ultraLabel26.Location = new System.Drawing.Point(10, 28);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(195, 23);
            this.ultraLabel26.TabIndex = 0;
            this.ultraLabel26.Text = "Niveau max histo achats :";
            // 
            // ultraLabel28
            // 
            appearance65.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel28.Appearance = appearance65;
            this.ultraLabel28.Location = new System.Drawing.Point(5, 190);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(240, 23);
            this.ultraLabel28.TabIndex = 13;
            this.ultraLabel28.Text = "Forcer le montant à la caisse >=";
            // 
            // ultraLabel29
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel29.Appearance = appearance66;
            this.ultraLabel29.Location = new System.Drawing.Point(8, 82);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel29.TabIndex = 2;
            this.ultraLabel29.Text = "Niveau Compte société max :";
            // 
            // ultraGroupBox6
            // 
            appearance67.BackColor = System.Drawing.Color.White;
            appearance67.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance67.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox6.ContentAreaAppearance = appearance67;
            this.ultraGroupBox6.Controls.Add(this.non_corrige_sc_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel75);
            this.ultraGroupBox6.Controls.Add(this.modif_pas_ss_caisse_numericUpDown2);
            this.ultraGroupBox6.Controls.Add(this.sa_caisse_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel74);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel73);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel72);
            this.ultraGroupBox6.Controls.Add(this.bloc_vente_neg_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel67);
            this.ultraGroupBox6.Controls.Add(this.visu_tot_vente_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel61);
            this.ultraGroupBox6.Controls.Add(this.bloc_saise_controle_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel57);
            this.ultraGroupBox6.Controls.Add(this.stock_caisse_numericUpDown);
            this.ultraGroupBox6.Controls.Add(this.affich_qte_caisse_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel48);
            this.ultraGroupBox6.Controls.Add(this.force_montant_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.echap_numericUpDown5);
            this.ultraGroupBox6.Controls.Add(this.nivo_qte_neg_numericUpDown4);
            this.ultraGroupBox6.Controls.Add(this.nivo_max_rectif_stk_numericUpDown3);
            this.ultraGroupBox6.Controls.Add(this.histo_achat_numericUpDown2);
            this.ultraGroupBox6.Controls.Add(this.compte_soc_max_numericUpDown1);
            this.ultraGroupBox6.Controls.Add(this.code_compte_textBox7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel29);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel42);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel28);
            appearance68.FontData.BoldAsString = "True";
            this.ultraGroupBox6.HeaderAppearance = appearance68;
            this.ultraGroupBox6.Location = new System.Drawing.Point(328, 30);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(313, 466);
            this.ultraGroupBox6.TabIndex = 53;
            this.ultraGroupBox6.Text = "ACCES";
            // 
            // non_corrige_sc_numericUpDown1
            // 
            this.non_corrige_sc_numericUpDown1.Location = new System.Drawing.Point(249, 419);
            this.non_corrige_sc_numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.non_corrige_sc_numericUpDown1.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.non_corrige_sc_numericUpDown1.Name = "non_corrige_sc_numericUpDown1";
            this.non_corrige_sc_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.non_corrige_sc_numericUpDown1.TabIndex = 18;
            this.non_corrige_sc_numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ultraLabel75
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel75.Appearance = appearance69;
            this.ultraLabel75.Location = new System.Drawing.Point(8, 421);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(233, 39);
            this.ultraLabel75.TabIndex = 39;
            this.ultraLabel75.Text = "Ne rien modifier lors controle sous caisse >=";
            // 
            // modif_pas_ss_caisse_numericUpDown2
            // 
            this.modif_pas_ss_caisse_numericUpDown2.Location = new System.Drawing.Point(249, 389);
            this.modif_pas_ss_caisse_numericUpDown2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.modif_pas_ss_caisse_numericUpDown2.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.modif_pas_ss_caisse_numericUpDown2.Name = "modif_pas_ss_caisse_numericUpDown2";
            this.modif_pas_ss_caisse_numericUpDown2.Size = new System.Drawing.Size(51, 26);
            this.modif_pas_ss_caisse_numericUpDown2.TabIndex = 17;
            this.modif_pas_ss_caisse_numericUpDown2.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // sa_caisse_numericUpDown1
            // 
            this.sa_caisse_numericUpDown1.Location = new System.Drawing.Point(249, 360);
            this.sa_caisse_numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sa_caisse_numericUpDown1.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.sa_caisse_numericUpDown1.Name = "sa_caisse_numericUpDown1";
            this.sa_caisse_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.sa_caisse_numericUpDown1.TabIndex = 16;
            this.sa_caisse_numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ultraLabel74
            // 
            appearance70.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel74.Appearance = appearance70;
            this.ultraLabel74.Location = new System.Drawing.Point(8, 391);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(233, 23);
            this.ultraLabel74.TabIndex = 36;
            this.ultraLabel74.Text = "Ne controler que le carbu >=";
            // 
            // ultraLabel73
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel73.Appearance = appearance71;
            this.ultraLabel73.Location = new System.Drawing.Point(6, 362);
            this.ultraLabel73.Name = "ultraLabel73";
            this.ultraLabel73.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel73.TabIndex = 35;
            this.ultraLabel73.Text = "Ne voir que sa sous caisse >=";
            // 
            // ultraLabel72
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel72.Appearance = appearance72;
            this.ultraLabel72.Location = new System.Drawing.Point(8, 329);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel72.TabIndex = 34;
            this.ultraLabel72.Text = "Blocage ventes negatif niv.>=";
            // 
            // bloc_vente_neg_numericUpDown1
            // 
            this.bloc_vente_neg_numericUpDown1.Location = new System.Drawing.Point(249, 329);
            this.bloc_vente_neg_numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bloc_vente_neg_numericUpDown1.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.bloc_vente_neg_numericUpDown1.Name = "bloc_vente_neg_numericUpDown1";
            this.bloc_vente_neg_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.bloc_vente_neg_numericUpDown1.TabIndex = 15;
            this.bloc_vente_neg_numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ultraLabel67
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel67.Appearance = appearance73;
            this.ultraLabel67.Location = new System.Drawing.Point(6, 300);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel67.TabIndex = 32;
            this.ultraLabel67.Text = "Visualisation total ventes niv <";
            // 
            // visu_tot_vente_numericUpDown1
            // 
            this.visu_tot_vente_numericUpDown1.Location = new System.Drawing.Point(249, 298);
            this.visu_tot_vente_numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.visu_tot_vente_numericUpDown1.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.visu_tot_vente_numericUpDown1.Name = "visu_tot_vente_numericUpDown1";
            this.visu_tot_vente_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.visu_tot_vente_numericUpDown1.TabIndex = 14;
            this.visu_tot_vente_numericUpDown1.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // ultraLabel61
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel61.Appearance = appearance74;
            this.ultraLabel61.Location = new System.Drawing.Point(6, 271);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel61.TabIndex = 30;
            this.ultraLabel61.Text = "Bloquer saisie apres controle >";
            // 
            // bloc_saise_controle_numericUpDown1
            // 
            this.bloc_saise_controle_numericUpDown1.Location = new System.Drawing.Point(249, 269);
            this.bloc_saise_controle_numericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bloc_saise_controle_numericUpDown1.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.bloc_saise_controle_numericUpDown1.Name = "bloc_saise_controle_numericUpDown1";
            this.bloc_saise_controle_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.bloc_saise_controle_numericUpDown1.TabIndex = 13;
            this.bloc_saise_controle_numericUpDown1.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // ultraLabel57
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel57.Appearance = appearance75;
            this.ultraLabel57.Location = new System.Drawing.Point(8, 244);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel57.TabIndex = 28;
            this.ultraLabel57.Text = "Afficher Stock sur menu vente :";
            // 
            // stock_caisse_numericUpDown
            // 
            this.stock_caisse_numericUpDown.Location = new System.Drawing.Point(249, 242);
            this.stock_caisse_numericUpDown.Name = "stock_caisse_numericUpDown";
            this.stock_caisse_numericUpDown.Size = new System.Drawing.Size(51, 26);
            this.stock_caisse_numericUpDown.TabIndex = 12;
            // 
            // affich_qte_caisse_numericUpDown1
            // 
            this.affich_qte_caisse_numericUpDown1.Location = new System.Drawing.Point(249, 215);
            this.affich_qte_caisse_numericUpDown1.Name = "affich_qte_caisse_numericUpDown1";
            this.affich_qte_caisse_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.affich_qte_caisse_numericUpDown1.TabIndex = 11;
            // 
            // ultraLabel48
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel48.Appearance = appearance76;
            this.ultraLabel48.Location = new System.Drawing.Point(8, 217);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel48.TabIndex = 25;
            this.ultraLabel48.Text = "Afficher Qtés à la caisse :";
            // 
            // force_montant_numericUpDown1
            // 
            this.force_montant_numericUpDown1.Location = new System.Drawing.Point(249, 188);
            this.force_montant_numericUpDown1.Name = "force_montant_numericUpDown1";
            this.force_montant_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.force_montant_numericUpDown1.TabIndex = 10;
            // 
            // echap_numericUpDown5
            // 
            this.echap_numericUpDown5.Location = new System.Drawing.Point(249, 161);
            this.echap_numericUpDown5.Name = "echap_numericUpDown5";
            this.echap_numericUpDown5.Size = new System.Drawing.Size(51, 26);
            this.echap_numericUpDown5.TabIndex = 9;
            // 
            // nivo_qte_neg_numericUpDown4
            // 
            this.nivo_qte_neg_numericUpDown4.Location = new System.Drawing.Point(249, 134);
            this.nivo_qte_neg_numericUpDown4.Name = "nivo_qte_neg_numericUpDown4";
            this.nivo_qte_neg_numericUpDown4.Size = new System.Drawing.Size(51, 26);
            this.nivo_qte_neg_numericUpDown4.TabIndex = 8;
            // 
            // nivo_max_rectif_stk_numericUpDown3
            // 
            this.nivo_max_rectif_stk_numericUpDown3.Location = new System.Drawing.Point(249, 107);
            this.nivo_max_rectif_stk_numericUpDown3.Name = "nivo_max_rectif_stk_numericUpDown3";
            this.nivo_max_rectif_stk_numericUpDown3.Size = new System.Drawing.Size(51, 26);
            this.nivo_max_rectif_stk_numericUpDown3.TabIndex = 7;
            // 
            // histo_achat_numericUpDown2
            // 
            this.histo_achat_numericUpDown2.Location = new System.Drawing.Point(249, 26);
            this.histo_achat_numericUpDown2.Name = "histo_achat_numericUpDown2";
            this.histo_achat_numericUpDown2.Size = new System.Drawing.Size(51, 26);
            this.histo_achat_numericUpDown2.TabIndex = 4;
            // 
            // compte_soc_max_numericUpDown1
            // 
            this.compte_soc_max_numericUpDown1.Location = new System.Drawing.Point(249, 80);
            this.compte_soc_max_numericUpDown1.Name = "compte_soc_max_numericUpDown1";
            this.compte_soc_max_numericUpDown1.Size = new System.Drawing.Size(51, 26);
            this.compte_soc_max_numericUpDown1.TabIndex = 6;
            // 
            // code_compte_textBox7
            // 
            this.code_compte_textBox7.Location = new System.Drawing.Point(200, 53);
            this.code_compte_textBox7.Name = "code_compte_textBox7";
            this.code_compte_textBox7.Size = new System.Drawing.Size(100, 26);
            this.code_compte_textBox7.TabIndex = 5;
            // 
            // ultraLabel42
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel42.Appearance = appearance77;
            this.ultraLabel42.Location = new System.Drawing.Point(8, 163);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(235, 23);
            this.ultraLabel42.TabIndex = 16;
            this.ultraLabel42.Text = "Niveau Echap imposs. caisse :";
            // 
            // DIVERS_ultraGroupBox7
            // 
            appearance78.BackColor = System.Drawing.Color.White;
            appearance78.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance78.BorderColor = System.Drawing.Color.White;
            this.DIVERS_ultraGroupBox7.ContentAreaAppearance = appearance78;
            this.DIVERS_ultraGroupBox7.Controls.Add(this.long_ref_max_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel82);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.id_article_inconnu_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel81);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.echeanceportefeuilleultraNumericEditor1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel80);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ecomob_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel71);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.fourn_reassort_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel70);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.id_art_checkBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel69);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.vendeur_comptoir_ultraNumericEditor1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel68);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.eco_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel60);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.sav_ultraNumericEditor1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel59);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.depot_ultraNumericEditor1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel56);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.multi_stock_checkBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.affacturage_textBox1);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.client_divers_textBox5);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel52);
            this.DIVERS_ultraGroupBox7.Controls.Add(this.ultraLabel51);
            appearance79.FontData.BoldAsString = "True";
            this.DIVERS_ultraGroupBox7.HeaderAppearance = appearance79;
            this.DIVERS_ultraGroupBox7.Location = new System.Drawing.Point(723, 944);
            this.DIVERS_ultraGroupBox7.Name = "DIVERS_ultraGroupBox7";
            this.DIVERS_ultraGroupBox7.Size = new System.Drawing.Size(266, 437);
            this.DIVERS_ultraGroupBox7.TabIndex = 54;
            this.DIVERS_ultraGroupBox7.Text = "DIVERS";
            // 
            // long_ref_max_textBox1
            // 
            this.long_ref_max_textBox1.Location = new System.Drawing.Point(154, 370);
            this.long_ref_max_textBox1.MaxLength = 8;
            this.long_ref_max_textBox1.Name = "long_ref_max_textBox1";
            this.long_ref_max_textBox1.Size = new System.Drawing.Size(102, 26);
            this.long_ref_max_textBox1.TabIndex = 59;
            this.long_ref_max_textBox1.Text = "19";
            // 
            // ultraLabel82
            // 
            appearance80.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel82.Appearance = appearance80;
            this.ultraLabel82.Location = new System.Drawing.Point(6, 373);
            this.ultraLabel82.Name = "ultraLabel82";
            this.ultraLabel82.Size = new System.Drawing.Size(146, 23);
            this.ultraLabel82.TabIndex = 58;
            this.ultraLabel82.Text = "Longueur ref max :";
            // 
            // id_article_inconnu_textBox1
            // 
            this.id_article_inconnu_textBox1.Location = new System.Drawing.Point(154, 341);
            this.id_article_inconnu_textBox1.MaxLength = 8;
            this.id_article_inconnu_textBox1.Name = "id_article_inconnu_textBox1";
            this.id_article_inconnu_textBox1.Size = new System.Drawing.Size(102, 26);
            this.id_article_inconnu_textBox1.TabIndex = 57;
            // 
            // ultraLabel81
            // 
            appearance81.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel81.Appearance = appearance81;
            this.ultraLabel81.Location = new System.Drawing.Point(9, 344);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(139, 23);
            this.ultraLabel81.TabIndex = 56;
            this.ultraLabel81.Text = "Id article inconnu :";
            // 
            // echeanceportefeuilleultraNumericEditor1
            // 
            this.echeanceportefeuilleultraNumericEditor1.Location = new System.Drawing.Point(179, 310);
            this.echeanceportefeuilleultraNumericEditor1.MaskInput = "nn";
            this.echeanceportefeuilleultraNumericEditor1.MaxValue = 10;
            this.echeanceportefeuilleultraNumericEditor1.MinValue = 0;
            this.echeanceportefeuilleultraNumericEditor1.Name = "echeanceportefeuilleultraNumericEditor1";
            this.echeanceportefeuilleultraNumericEditor1.Size = new System.Drawing.Size(32, 28);
            this.echeanceportefeuilleultraNumericEditor1.TabIndex = 55;
            this.echeanceportefeuilleultraNumericEditor1.Value = 1;
            // 
            // ultraLabel80
            // 
            appearance82.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel80.Appearance = appearance82;
            this.ultraLabel80.Location = new System.Drawing.Point(6, 315);
            this.ultraLabel80.Name = "ultraLabel80";
            this.ultraLabel80.Size = new System.Drawing.Size(176, 23);
            this.ultraLabel80.TabIndex = 54;
            this.ultraLabel80.Text = "Echeance portefeuille :";
            // 
            // ecomob_textBox1
            // 
            this.ecomob_textBox1.Location = new System.Drawing.Point(126, 283);
            this.ecomob_textBox1.MaxLength = 8;
            this.ecomob_textBox1.Name = "ecomob_textBox1";
            this.ecomob_textBox1.Size = new System.Drawing.Size(132, 26);
            this.ecomob_textBox1.TabIndex = 53;
            // 
            // ultraLabel71
            // 
            appearance83.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel71.Appearance = appearance83;
            this.ultraLabel71.Location = new System.Drawing.Point(0, 286);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel71.TabIndex = 52;
            this.ultraLabel71.Text = "Cpt ecomobilier  :";
            // 
            // fourn_reassort_textBox1
            // 
            this.fourn_reassort_textBox1.Location = new System.Drawing.Point(126, 231);
            this.fourn_reassort_textBox1.MaxLength = 8;
            this.fourn_reassort_textBox1.Name = "fourn_reassort_textBox1";
            this.fourn_reassort_textBox1.Size = new System.Drawing.Size(132, 26);
            this.fourn_reassort_textBox1.TabIndex = 51;
            // 
            // ultraLabel70
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel70.Appearance = appearance84;
            this.ultraLabel70.Location = new System.Drawing.Point(6, 234);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(142, 23);
            this.ultraLabel70.TabIndex = 50;
            this.ultraLabel70.Text = "Fourn reassort  :";
            // 
            // id_art_checkBox1
            // 
            this.id_art_checkBox1.AutoSize = true;
            this.id_art_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.id_art_checkBox1.Location = new System.Drawing.Point(133, 263);
            this.id_art_checkBox1.Name = "id_art_checkBox1";
            this.id_art_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.id_art_checkBox1.TabIndex = 49;
            this.id_art_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel69
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel69.Appearance = appearance85;
            this.ultraLabel69.Location = new System.Drawing.Point(9, 259);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(121, 23);
            this.ultraLabel69.TabIndex = 47;
            this.ultraLabel69.Text = "Id article libre :";
            // 
            // vendeur_comptoir_ultraNumericEditor1
            // 
            this.vendeur_comptoir_ultraNumericEditor1.Location = new System.Drawing.Point(164, 82);
            this.vendeur_comptoir_ultraNumericEditor1.MaskInput = "nnn";
            this.vendeur_comptoir_ultraNumericEditor1.MaxValue = 999;
            this.vendeur_comptoir_ultraNumericEditor1.MinValue = 0;
            this.vendeur_comptoir_ultraNumericEditor1.Name = "vendeur_comptoir_ultraNumericEditor1";
            this.vendeur_comptoir_ultraNumericEditor1.Size = new System.Drawing.Size(32, 28);
            this.vendeur_comptoir_ultraNumericEditor1.TabIndex = 46;
            // 
            // ultraLabel68
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel68.Appearance = appearance86;
            this.ultraLabel68.Location = new System.Drawing.Point(21, 87);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(150, 23);
            this.ultraLabel68.TabIndex = 45;
            this.ultraLabel68.Text = "Vendeur comptoir :";
            // 
            // eco_textBox1
            // 
            this.eco_textBox1.Location = new System.Drawing.Point(126, 202);
            this.eco_textBox1.MaxLength = 8;
            this.eco_textBox1.Name = "eco_textBox1";
            this.eco_textBox1.Size = new System.Drawing.Size(132, 26);
            this.eco_textBox1.TabIndex = 44;
            // 
            // ultraLabel60
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel60.Appearance = appearance87;
            this.ultraLabel60.Location = new System.Drawing.Point(0, 205);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel60.TabIndex = 43;
            this.ultraLabel60.Text = "Cpt ecosysteme  :";
            // 
            // sav_ultraNumericEditor1
            // 
            this.sav_ultraNumericEditor1.Location = new System.Drawing.Point(134, 170);
            this.sav_ultraNumericEditor1.MaskInput = "nn";
            this.sav_ultraNumericEditor1.MaxValue = 10;
            this.sav_ultraNumericEditor1.MinValue = 0;
            this.sav_ultraNumericEditor1.Name = "sav_ultraNumericEditor1";
            this.sav_ultraNumericEditor1.Size = new System.Drawing.Size(32, 28);
            this.sav_ultraNumericEditor1.TabIndex = 42;
            // 
            // ultraLabel59
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel59.Appearance = appearance88;
            this.ultraLabel59.Location = new System.Drawing.Point(21, 175);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel59.TabIndex = 41;
            this.ultraLabel59.Text = "SAV :";
            // 
            // depot_ultraNumericEditor1
            // 
            this.depot_ultraNumericEditor1.Location = new System.Drawing.Point(134, 138);
            this.depot_ultraNumericEditor1.MaskInput = "nn";
            this.depot_ultraNumericEditor1.MaxValue = 10;
            this.depot_ultraNumericEditor1.MinValue = 0;
            this.depot_ultraNumericEditor1.Name = "depot_ultraNumericEditor1";
            this.depot_ultraNumericEditor1.Size = new System.Drawing.Size(32, 28);
            this.depot_ultraNumericEditor1.TabIndex = 40;
            // 
            // ultraLabel56
            // 
            appearance89.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel56.Appearance = appearance89;
            this.ultraLabel56.Location = new System.Drawing.Point(21, 143);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel56.TabIndex = 39;
            this.ultraLabel56.Text = "Dépot :";
            // 
            // multi_stock_checkBox1
            // 
            this.multi_stock_checkBox1.AutoSize = true;
            this.multi_stock_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.multi_stock_checkBox1.Location = new System.Drawing.Point(20, 112);
            this.multi_stock_checkBox1.Name = "multi_stock_checkBox1";
            this.multi_stock_checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.multi_stock_checkBox1.Size = new System.Drawing.Size(146, 24);
            this.multi_stock_checkBox1.TabIndex = 38;
            this.multi_stock_checkBox1.Text = "Multi stock vente";
            this.multi_stock_checkBox1.UseVisualStyleBackColor = false;
            // 
            // affacturage_textBox1
            // 
            this.affacturage_textBox1.Location = new System.Drawing.Point(126, 55);
            this.affacturage_textBox1.MaxLength = 10;
            this.affacturage_textBox1.Name = "affacturage_textBox1";
            this.affacturage_textBox1.Size = new System.Drawing.Size(132, 26);
            this.affacturage_textBox1.TabIndex = 6;
            // 
            // client_divers_textBox5
            // 
            this.client_divers_textBox5.Location = new System.Drawing.Point(126, 23);
            this.client_divers_textBox5.MaxLength = 8;
            this.client_divers_textBox5.Name = "client_divers_textBox5";
            this.client_divers_textBox5.Size = new System.Drawing.Size(132, 26);
            this.client_divers_textBox5.TabIndex = 5;
            // 
            // ultraLabel52
            // 
            appearance90.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel52.Appearance = appearance90;
            this.ultraLabel52.Location = new System.Drawing.Point(16, 26);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(132, 23);
            this.ultraLabel52.TabIndex = 0;
            this.ultraLabel52.Text = "Clients Divers :";
            // 
            // ultraLabel51
            // 
            appearance91.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel51.Appearance = appearance91;
            this.ultraLabel51.Location = new System.Drawing.Point(7, 55);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel51.TabIndex = 36;
            this.ultraLabel51.Text = "Id Affacturage :";
            // 
            // ardp_fourn_id_textBox1
            // 
            this.ardp_fourn_id_textBox1.Location = new System.Drawing.Point(169, 50);
            this.ardp_fourn_id_textBox1.MaxLength = 8;
            this.ardp_fourn_id_textBox1.Name = "ardp_fourn_id_textBox1";
            this.ardp_fourn_id_textBox1.Size = new System.Drawing.Size(117, 26);
            this.ardp_fourn_id_textBox1.TabIndex = 7;
            // 
            // ultraLabel49
            // 
            appearance92.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel49.Appearance = appearance92;
            this.ultraLabel49.Location = new System.Drawing.Point(6, 56);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel49.TabIndex = 6;
            this.ultraLabel49.Text = "Id fournisseur :";
            // 
            // ultraGroupBox7
            // 
            appearance93.BackColor = System.Drawing.Color.White;
            appearance93.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance93.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance93.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox7.ContentAreaAppearance = appearance93;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel50);
            this.ultraGroupBox7.Controls.Add(this.ardp_comm_textBox1);
            this.ultraGroupBox7.Controls.Add(this.ardp_checkBox3);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox7.Controls.Add(this.ardp_fourn_id_textBox1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel49);
            appearance94.FontData.BoldAsString = "True";
            this.ultraGroupBox7.HeaderAppearance = appearance94;
            this.ultraGroupBox7.Location = new System.Drawing.Point(328, 1314);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(387, 123);
            this.ultraGroupBox7.TabIndex = 55;
            this.ultraGroupBox7.Text = "ARDP";
            // 
            // ultraLabel50
            // 
            appearance95.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel50.Appearance = appearance95;
            this.ultraLabel50.Location = new System.Drawing.Point(6, 85);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(157, 23);
            this.ultraLabel50.TabIndex = 25;
            this.ultraLabel50.Text = "Poste commission :";
            // 
            // ardp_comm_textBox1
            // 
            this.ardp_comm_textBox1.Location = new System.Drawing.Point(169, 82);
            this.ardp_comm_textBox1.MaxLength = 8;
            this.ardp_comm_textBox1.Name = "ardp_comm_textBox1";
            this.ardp_comm_textBox1.Size = new System.Drawing.Size(117, 26);
            this.ardp_comm_textBox1.TabIndex = 24;
            // 
            // ardp_checkBox3
            // 
            this.ardp_checkBox3.AutoSize = true;
            this.ardp_checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.ardp_checkBox3.Location = new System.Drawing.Point(271, 30);
            this.ardp_checkBox3.Name = "ardp_checkBox3";
            this.ardp_checkBox3.Size = new System.Drawing.Size(15, 14);
            this.ardp_checkBox3.TabIndex = 23;
            this.ardp_checkBox3.UseVisualStyleBackColor = false;
            // 
            // ultraLabel11
            // 
            appearance96.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance96;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel11.TabIndex = 22;
            this.ultraLabel11.Text = "ARDP :";
            // 
            // ultraGroupBox8
            // 
            appearance97.BackColor = System.Drawing.Color.White;
            appearance97.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance97.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox8.ContentAreaAppearance = appearance97;
            this.ultraGroupBox8.Controls.Add(this.rappelecheanciertextBox1);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel78);
            this.ultraGroupBox8.Controls.Add(this.stat_caisse_meme_jour_checkBox1);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel76);
            this.ultraGroupBox8.Controls.Add(this.saisie_fac_stock_textBox2);
            this.ultraGroupBox8.Controls.Add(this.ultraLabel77);
            appearance98.FontData.BoldAsString = "True";
            this.ultraGroupBox8.HeaderAppearance = appearance98;
            this.ultraGroupBox8.Location = new System.Drawing.Point(647, 324);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(317, 172);
            this.ultraGroupBox8.TabIndex = 56;
            // 
            // rappelecheanciertextBox1
            // 
            this.rappelecheanciertextBox1.Location = new System.Drawing.Point(263, 79);
            this.rappelecheanciertextBox1.MaxLength = 8;
            this.rappelecheanciertextBox1.Name = "rappelecheanciertextBox1";
            this.rappelecheanciertextBox1.Size = new System.Drawing.Size(37, 26);
            this.rappelecheanciertextBox1.TabIndex = 25;
            // 
            // ultraLabel78
            // 
            appearance99.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel78.Appearance = appearance99;
            this.ultraLabel78.Location = new System.Drawing.Point(9, 82);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(214, 23);
            this.ultraLabel78.TabIndex = 24;
            this.ultraLabel78.Text = "Rappel echeancier (j-n) :";
            // 
            // stat_caisse_meme_jour_checkBox1
            // 
            this.stat_caisse_meme_jour_checkBox1.AutoSize = true;
            this.stat_caisse_meme_jour_checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.stat_caisse_meme_jour_checkBox1.Location = new System.Drawing.Point(285, 30);
            this.stat_caisse_meme_jour_checkBox1.Name = "stat_caisse_meme_jour_checkBox1";
            this.stat_caisse_meme_jour_checkBox1.Size = new System.Drawing.Size(15, 14);
            this.stat_caisse_meme_jour_checkBox1.TabIndex = 23;
            this.stat_caisse_meme_jour_checkBox1.UseVisualStyleBackColor = false;
            // 
            // ultraLabel76
            // 
            appearance100.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel76.Appearance = appearance100;
            this.ultraLabel76.Location = new System.Drawing.Point(6, 26);
            this.ultraLabel76.Name = "ultraLabel76";
            this.ultraLabel76.Size = new System.Drawing.Size(280, 23);
            this.ultraLabel76.TabIndex = 22;
            this.ultraLabel76.Text = "Stats évo ca caisse meme jour (n-1) :";
            // 
            // saisie_fac_stock_textBox2
            // 
            this.saisie_fac_stock_textBox2.Location = new System.Drawing.Point(263, 50);
            this.saisie_fac_stock_textBox2.MaxLength = 8;
            this.saisie_fac_stock_textBox2.Name = "saisie_fac_stock_textBox2";
            this.saisie_fac_stock_textBox2.Size = new System.Drawing.Size(37, 26);
            this.saisie_fac_stock_textBox2.TabIndex = 7;
            // 
            // ultraLabel77
            // 
            appearance101.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel77.Appearance = appearance101;
            this.ultraLabel77.Location = new System.Drawing.Point(9, 53);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new System.Drawing.Size(234, 23);
            this.ultraLabel77.TabIndex = 6;
            this.ultraLabel77.Text = "Stock affiché pour saisie fac :";
            // 
            // Form_parametrage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(992, 666);
            this.Controls.Add(this.ultraGroupBox8);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.DIVERS_ultraGroupBox7);
            this.Controls.Add(this.ultraGroupBox6);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_parametrage";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "PARAMETRAGE";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_parametrage_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.import_isis_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sans_report_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.montant_carbu_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisse_deporte_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repertoire_salarie_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_vente_ancien_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multi_regl_presentation_classique_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escompteultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commVendeurReglementultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nbVisiteursultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DLultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arretControlultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sel_client_credit_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.billetage_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visuProdEchapUltraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pompeultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.achats_caisse_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.un_controle_ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modif_index_carb_numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rectif_carb_numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interval_jaugeage_numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nb_tiket_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jour_blocage_credit_numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delai_reglement_numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periode_facturation_numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.non_corrige_sc_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modif_pas_ss_caisse_numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sa_caisse_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloc_vente_neg_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visu_tot_vente_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bloc_saise_controle_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stock_caisse_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.affich_qte_caisse_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.force_montant_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.echap_numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivo_qte_neg_numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nivo_max_rectif_stk_numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.histo_achat_numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.compte_soc_max_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DIVERS_ultraGroupBox7)).EndInit();
            this.DIVERS_ultraGroupBox7.ResumeLayout(false);
            this.DIVERS_ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.echeanceportefeuilleultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vendeur_comptoir_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sav_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depot_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
}
}
