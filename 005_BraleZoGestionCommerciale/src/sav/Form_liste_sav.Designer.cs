namespace BraleZo.GestionCommerciale.sav
    {
        partial class Form_liste_sav
        {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_liste_sav));
                Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("marque", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn754 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn755 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("m_libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn756 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fiche_sav_ref_marque");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_ref_marque", 0);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn757 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn758 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_demande");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn759 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_agence");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn760 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_util");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn761 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_fac");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn762 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_art");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn763 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_num_serie");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn764 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_marque");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn765 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_fac");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn766 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_client");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn767 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_probleme");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn768 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_intervention");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn769 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_retour_fourn");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn770 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_recup_cli");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn771 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_situation");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn772 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_couleur");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn773 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_ref_fiche_fourn");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn774 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_num_traitement");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn775 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_transfert");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn776 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_gros_electro");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn777 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fiche_sav_comm_ref_fiche");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn778 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fiche_sav_intervention_ref_fiche");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn779 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fiche_sav_piece_ref_fiche");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn780 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_pret_ref_fiche");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn781 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("article_pret_sav_ref_fiche");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_comm_ref_fiche", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn782 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn783 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_comm");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn784 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsc_ordre");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_intervention_ref_fiche", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn785 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn786 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_diagnostique");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn787 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_ordre");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn788 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_date");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn789 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_num_dossier");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn790 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsi_technicien");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn791 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_fiche_sav_intervention_fiche_sav_piece");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_fiche_sav_intervention_fiche_sav_piece", 3);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn792 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn793 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ref");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn794 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_designation");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn795 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_num_serie");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn796 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ordre");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn797 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_commande");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn798 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_reception");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fiche_sav_piece_ref_fiche", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn799 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn800 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ref");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn801 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_designation");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn802 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_num_serie");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn803 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_ordre");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn804 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_commande");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn805 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fsp_date_reception");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_pret_ref_fiche", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn806 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn807 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn808 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_sav");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn809 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_description");
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article_pret_sav_ref_fiche", 1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn810 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn811 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn812 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_sav");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn813 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ap_description");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn814 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aps_date_debut");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn815 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aps_date_fin");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn816 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aps_sav");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn817 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn818 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_fac");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn819 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn820 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn821 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn822 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn823 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn824 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn825 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn826 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_BDIS");
                Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("situation_sav", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn827 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ss_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn828 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ss_libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn829 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ss_couleur");
                Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
                Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("liste_sav", -1);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn830 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_id");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn831 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_demande");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn832 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_agence");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn833 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_util");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn834 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_fac");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn835 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_art");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn836 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_num_serie");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn837 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_marque", -1, "marque_ultraDropDown1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn838 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_fac");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn839 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_client");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn840 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_probleme");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn841 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_intervention");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn842 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_retour_fourn");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn843 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_date_recup_cli");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn844 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_situation", -1, "situation_ultraDropDown1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn845 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_couleur");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn846 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_ref_fiche_fourn");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn847 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_num_traitement");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn848 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_transfert");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn849 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_gros_electro", -1, 4554637);
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn850 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn851 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn852 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn853 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_tel");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn854 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_gsm");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn855 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_mail");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn856 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_fax");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn857 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ag_nom_courant");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn858 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASclient");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn859 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_tel");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn860 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_gsm");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn861 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_mail");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn862 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_adr1");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn863 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_adr2");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn864 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_cpost");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn865 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cli_bdis");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn866 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_local");
                Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn867 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fs_fourn");
                Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
                Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(4554637);
                Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
                Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
                this.toolStrip1 = new System.Windows.Forms.ToolStrip();
                this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
                this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
                this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
                this.col_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.situ_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
                this.tout_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
                this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
                this.periode_panel = new System.Windows.Forms.Panel();
                this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
                this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
                this.marque_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
                this.marqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.dataSet_sav = new BraleZo.GestionCommerciale.datasets.DataSet_sav();
                this.situation_ultraDropDown1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
                this.situationsavBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
                this.listesavBindingSource = new System.Windows.Forms.BindingSource(this.components);
                this.printDialog1 = new System.Windows.Forms.PrintDialog();
                this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
                this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
                this.liste_savTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.liste_savTableAdapter();
                this.situation_savTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.situation_savTableAdapter();
                this.marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.marqueTableAdapter();
                this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
                this.toolStrip1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
                this.ultraGroupBox5.SuspendLayout();
                this.periode_panel.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
                this.ultraGroupBox2.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.marque_ultraDropDown1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.situation_ultraDropDown1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.listesavBindingSource)).BeginInit();
                this.SuspendLayout();
                // 
                // toolStrip1
                // 
                this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.col_toolStripButton1,
            this.situ_toolStripButton1,
            this.toolStripSeparator2,
            this.tout_toolStripButton1,
            this.toolStripButton1});
                this.toolStrip1.Location = new System.Drawing.Point(0, 0);
                this.toolStrip1.Name = "toolStrip1";
                this.toolStrip1.Size = new System.Drawing.Size(984, 25);
                this.toolStrip1.TabIndex = 61;
                this.toolStrip1.Text = "toolStrip1";
                // 
                // impr_toolStripButton1
                // 
                this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
                this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.impr_toolStripButton1.Name = "impr_toolStripButton1";
                this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
                this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
                this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
                // 
                // excel_toolStripButton1
                // 
                this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
                this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.excel_toolStripButton1.Name = "excel_toolStripButton1";
                this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
                this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
                this.excel_toolStripButton1.Click += new System.EventHandler(this.excel_toolStripButton1_Click);
                // 
                // nvo_toolStripButton
                // 
                this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
                this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.nvo_toolStripButton.Name = "nvo_toolStripButton";
                this.nvo_toolStripButton.Size = new System.Drawing.Size(182, 22);
                this.nvo_toolStripButton.Text = "Nouveau Client (ctrl+N)";
                this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
                this.nvo_toolStripButton.Visible = false;
                // 
                // enr_toolStripButton
                // 
                this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
                this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.enr_toolStripButton.Name = "enr_toolStripButton";
                this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
                this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
                this.enr_toolStripButton.Visible = false;
                // 
                // toolStripSeparator1
                // 
                this.toolStripSeparator1.Name = "toolStripSeparator1";
                this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
                // 
                // col_toolStripButton1
                // 
                this.col_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                this.col_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("col_toolStripButton1.Image")));
                this.col_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.col_toolStripButton1.Name = "col_toolStripButton1";
                this.col_toolStripButton1.Size = new System.Drawing.Size(86, 22);
                this.col_toolStripButton1.Text = "COLONNES";
                this.col_toolStripButton1.Click += new System.EventHandler(this.col_toolStripButton1_Click);
                // 
                // situ_toolStripButton1
                // 
                this.situ_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                this.situ_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("situ_toolStripButton1.Image")));
                this.situ_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.situ_toolStripButton1.Name = "situ_toolStripButton1";
                this.situ_toolStripButton1.Size = new System.Drawing.Size(146, 22);
                this.situ_toolStripButton1.Text = "Ajouter une situation";
                this.situ_toolStripButton1.Click += new System.EventHandler(this.situ_toolStripButton1_Click);
                // 
                // toolStripSeparator2
                // 
                this.toolStripSeparator2.Name = "toolStripSeparator2";
                this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
                // 
                // tout_toolStripButton1
                // 
                this.tout_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                this.tout_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("tout_toolStripButton1.Image")));
                this.tout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.tout_toolStripButton1.Name = "tout_toolStripButton1";
                this.tout_toolStripButton1.Size = new System.Drawing.Size(144, 22);
                this.tout_toolStripButton1.Text = "Voir fiches archivées";
                this.tout_toolStripButton1.Click += new System.EventHandler(this.tout_toolStripButton1_Click);
                // 
                // ultraGroupBox5
                // 
                this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded;
                this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
                this.ultraGroupBox5.Controls.Add(this.periode_panel);
                this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
                this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                appearance18.BackColor = System.Drawing.Color.White;
                appearance18.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance18.BorderColor = System.Drawing.Color.White;
                appearance18.BorderColor2 = System.Drawing.Color.White;
                this.ultraGroupBox5.ContentAreaAppearance = appearance18;
                appearance29.BackColor = System.Drawing.Color.White;
                appearance29.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
                appearance29.BorderColor = System.Drawing.Color.White;
                appearance29.BorderColor2 = System.Drawing.Color.White;
                appearance29.FontData.BoldAsString = "True";
                this.ultraGroupBox5.HeaderAppearance = appearance29;
                this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
                this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
                this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
                this.ultraGroupBox5.Name = "ultraGroupBox5";
                this.ultraGroupBox5.Size = new System.Drawing.Size(984, 88);
                this.ultraGroupBox5.TabIndex = 62;
                this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
                this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
                this.ultraGroupBox5.Visible = false;
                // 
                // ok_date_ultraButton1
                // 
                this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
                this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
                this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
                this.ok_date_ultraButton1.TabIndex = 5;
                this.ok_date_ultraButton1.Text = "OK";
                // 
                // periode_panel
                // 
                this.periode_panel.BackColor = System.Drawing.Color.Transparent;
                this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
                this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
                this.periode_panel.Controls.Add(this.ultraLabel2);
                this.periode_panel.Controls.Add(this.ultraLabel3);
                this.periode_panel.Location = new System.Drawing.Point(21, 42);
                this.periode_panel.Name = "periode_panel";
                this.periode_panel.Size = new System.Drawing.Size(427, 36);
                this.periode_panel.TabIndex = 0;
                // 
                // fin_ultraDateTimeEditor1
                // 
                this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
                this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
                this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
                this.fin_ultraDateTimeEditor1.TabIndex = 4;
                // 
                // deb_ultraDateTimeEditor2
                // 
                this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
                this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
                this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
                this.deb_ultraDateTimeEditor2.TabIndex = 3;
                // 
                // ultraLabel2
                // 
                this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
                this.ultraLabel2.Name = "ultraLabel2";
                this.ultraLabel2.Size = new System.Drawing.Size(36, 23);
                this.ultraLabel2.TabIndex = 1;
                this.ultraLabel2.Text = "au";
                // 
                // ultraLabel3
                // 
                this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
                this.ultraLabel3.Name = "ultraLabel3";
                this.ultraLabel3.Size = new System.Drawing.Size(95, 23);
                this.ultraLabel3.TabIndex = 0;
                this.ultraLabel3.Text = "Période du :";
                // 
                // ultraGroupBox2
                // 
                appearance19.BackColor = System.Drawing.Color.White;
                appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
                appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance19.BorderColor = System.Drawing.Color.White;
                this.ultraGroupBox2.ContentAreaAppearance = appearance19;
                this.ultraGroupBox2.Controls.Add(this.marque_ultraDropDown1);
                this.ultraGroupBox2.Controls.Add(this.situation_ultraDropDown1);
                this.ultraGroupBox2.Controls.Add(this.ultraGrid);
                this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ultraGroupBox2.Location = new System.Drawing.Point(0, 113);
                this.ultraGroupBox2.Name = "ultraGroupBox2";
                this.ultraGroupBox2.Size = new System.Drawing.Size(984, 449);
                this.ultraGroupBox2.TabIndex = 63;
                // 
                // marque_ultraDropDown1
                // 
                this.marque_ultraDropDown1.DataSource = this.marqueBindingSource;
                appearance16.BackColor = System.Drawing.SystemColors.Window;
                appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.marque_ultraDropDown1.DisplayLayout.Appearance = appearance16;
                ultraGridColumn754.Header.VisiblePosition = 0;
                ultraGridColumn755.Header.VisiblePosition = 1;
                ultraGridColumn756.Header.VisiblePosition = 2;
                ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn754,
            ultraGridColumn755,
            ultraGridColumn756});
                ultraGridColumn757.Header.VisiblePosition = 0;
                ultraGridColumn758.Header.VisiblePosition = 1;
                ultraGridColumn759.Header.VisiblePosition = 2;
                ultraGridColumn760.Header.VisiblePosition = 3;
                ultraGridColumn761.Header.VisiblePosition = 4;
                ultraGridColumn762.Header.VisiblePosition = 5;
                ultraGridColumn763.Header.VisiblePosition = 6;
                ultraGridColumn764.Header.VisiblePosition = 7;
                ultraGridColumn765.Header.VisiblePosition = 8;
                ultraGridColumn766.Header.VisiblePosition = 9;
                ultraGridColumn767.Header.VisiblePosition = 10;
                ultraGridColumn768.Header.VisiblePosition = 11;
                ultraGridColumn769.Header.VisiblePosition = 12;
                ultraGridColumn770.Header.VisiblePosition = 13;
                ultraGridColumn771.Header.VisiblePosition = 14;
                ultraGridColumn772.Header.VisiblePosition = 15;
                ultraGridColumn773.Header.VisiblePosition = 16;
                ultraGridColumn774.Header.VisiblePosition = 17;
                ultraGridColumn775.Header.VisiblePosition = 18;
                ultraGridColumn776.Header.VisiblePosition = 19;
                ultraGridColumn777.Header.VisiblePosition = 20;
                ultraGridColumn778.Header.VisiblePosition = 21;
                ultraGridColumn779.Header.VisiblePosition = 22;
                ultraGridColumn780.Header.VisiblePosition = 23;
                ultraGridColumn781.Header.VisiblePosition = 24;
                ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn757,
            ultraGridColumn758,
            ultraGridColumn759,
            ultraGridColumn760,
            ultraGridColumn761,
            ultraGridColumn762,
            ultraGridColumn763,
            ultraGridColumn764,
            ultraGridColumn765,
            ultraGridColumn766,
            ultraGridColumn767,
            ultraGridColumn768,
            ultraGridColumn769,
            ultraGridColumn770,
            ultraGridColumn771,
            ultraGridColumn772,
            ultraGridColumn773,
            ultraGridColumn774,
            ultraGridColumn775,
            ultraGridColumn776,
            ultraGridColumn777,
            ultraGridColumn778,
            ultraGridColumn779,
            ultraGridColumn780,
            ultraGridColumn781});
                ultraGridColumn782.Header.VisiblePosition = 0;
                ultraGridColumn783.Header.VisiblePosition = 1;
                ultraGridColumn784.Header.VisiblePosition = 2;
                ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn782,
            ultraGridColumn783,
            ultraGridColumn784});
                ultraGridColumn785.Header.VisiblePosition = 0;
                ultraGridColumn786.Header.VisiblePosition = 1;
                ultraGridColumn787.Header.VisiblePosition = 2;
                ultraGridColumn788.Header.VisiblePosition = 3;
                ultraGridColumn789.Header.VisiblePosition = 4;
                ultraGridColumn790.Header.VisiblePosition = 5;
                ultraGridColumn791.Header.VisiblePosition = 6;
                ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn785,
            ultraGridColumn786,
            ultraGridColumn787,
            ultraGridColumn788,
            ultraGridColumn789,
            ultraGridColumn790,
            ultraGridColumn791});
                ultraGridColumn792.Header.VisiblePosition = 0;
                ultraGridColumn793.Header.VisiblePosition = 1;
                ultraGridColumn794.Header.VisiblePosition = 2;
                ultraGridColumn795.Header.VisiblePosition = 3;
                ultraGridColumn796.Header.VisiblePosition = 4;
                ultraGridColumn797.Header.VisiblePosition = 5;
                ultraGridColumn798.Header.VisiblePosition = 6;
                ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn792,
            ultraGridColumn793,
            ultraGridColumn794,
            ultraGridColumn795,
            ultraGridColumn796,
            ultraGridColumn797,
            ultraGridColumn798});
                ultraGridColumn799.Header.VisiblePosition = 0;
                ultraGridColumn800.Header.VisiblePosition = 1;
                ultraGridColumn801.Header.VisiblePosition = 2;
                ultraGridColumn802.Header.VisiblePosition = 3;
                ultraGridColumn803.Header.VisiblePosition = 4;
                ultraGridColumn804.Header.VisiblePosition = 5;
                ultraGridColumn805.Header.VisiblePosition = 6;
                ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn799,
            ultraGridColumn800,
            ultraGridColumn801,
            ultraGridColumn802,
            ultraGridColumn803,
            ultraGridColumn804,
            ultraGridColumn805});
                ultraGridColumn806.Header.VisiblePosition = 0;
                ultraGridColumn807.Header.VisiblePosition = 1;
                ultraGridColumn808.Header.VisiblePosition = 2;
                ultraGridColumn809.Header.VisiblePosition = 3;
                ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn806,
            ultraGridColumn807,
            ultraGridColumn808,
            ultraGridColumn809});
                ultraGridColumn810.Header.VisiblePosition = 0;
                ultraGridColumn811.Header.VisiblePosition = 1;
                ultraGridColumn812.Header.VisiblePosition = 2;
                ultraGridColumn813.Header.VisiblePosition = 3;
                ultraGridColumn814.Header.VisiblePosition = 4;
                ultraGridColumn815.Header.VisiblePosition = 5;
                ultraGridColumn816.Header.VisiblePosition = 6;
                ultraGridColumn817.Header.VisiblePosition = 7;
                ultraGridColumn818.Header.VisiblePosition = 8;
                ultraGridColumn819.Header.VisiblePosition = 9;
                ultraGridColumn820.Header.VisiblePosition = 10;
                ultraGridColumn821.Header.VisiblePosition = 11;
                ultraGridColumn822.Header.VisiblePosition = 12;
                ultraGridColumn823.Header.VisiblePosition = 13;
                ultraGridColumn824.Header.VisiblePosition = 14;
                ultraGridColumn825.Header.VisiblePosition = 15;
                ultraGridColumn826.Header.VisiblePosition = 16;
                ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn810,
            ultraGridColumn811,
            ultraGridColumn812,
            ultraGridColumn813,
            ultraGridColumn814,
            ultraGridColumn815,
            ultraGridColumn816,
            ultraGridColumn817,
            ultraGridColumn818,
            ultraGridColumn819,
            ultraGridColumn820,
            ultraGridColumn821,
            ultraGridColumn822,
            ultraGridColumn823,
            ultraGridColumn824,
            ultraGridColumn825,
            ultraGridColumn826});
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
                this.marque_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
                this.marque_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.marque_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance20.BorderColor = System.Drawing.SystemColors.Window;
                this.marque_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance20;
                appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
                this.marque_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
                this.marque_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance22.BackColor2 = System.Drawing.SystemColors.Control;
                appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
                this.marque_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
                this.marque_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
                this.marque_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
                appearance23.BackColor = System.Drawing.SystemColors.Window;
                appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
                this.marque_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance23;
                appearance24.BackColor = System.Drawing.SystemColors.Highlight;
                appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.marque_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance24;
                this.marque_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.marque_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance25.BackColor = System.Drawing.SystemColors.Window;
                this.marque_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance25;
                appearance27.BorderColor = System.Drawing.Color.Silver;
                appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
                this.marque_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance27;
                this.marque_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.marque_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
                appearance31.BackColor = System.Drawing.SystemColors.Control;
                appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance31.BorderColor = System.Drawing.SystemColors.Window;
                this.marque_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance31;
                appearance17.TextHAlignAsString = "Left";
                this.marque_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance17;
                this.marque_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.marque_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance32.BackColor = System.Drawing.SystemColors.Window;
                appearance32.BorderColor = System.Drawing.Color.Silver;
                this.marque_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance32;
                this.marque_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
                this.marque_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
                this.marque_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.marque_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.marque_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.marque_ultraDropDown1.DisplayMember = "m_libelle";
                this.marque_ultraDropDown1.Location = new System.Drawing.Point(739, 268);
                this.marque_ultraDropDown1.Name = "marque_ultraDropDown1";
                this.marque_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
                this.marque_ultraDropDown1.TabIndex = 51;
                this.marque_ultraDropDown1.Text = "ultraDropDown1";
                this.marque_ultraDropDown1.ValueMember = "m_id";
                this.marque_ultraDropDown1.Visible = false;
                // 
                // marqueBindingSource
                // 
                this.marqueBindingSource.DataMember = "marque";
                this.marqueBindingSource.DataSource = this.dataSet_sav;
                // 
                // dataSet_sav
                // 
                this.dataSet_sav.DataSetName = "DataSet_sav";
                this.dataSet_sav.EnforceConstraints = false;
                this.dataSet_sav.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
                // 
                // situation_ultraDropDown1
                // 
                this.situation_ultraDropDown1.DataSource = this.situationsavBindingSource;
                appearance44.BackColor = System.Drawing.SystemColors.Window;
                appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
                this.situation_ultraDropDown1.DisplayLayout.Appearance = appearance44;
                ultraGridColumn827.Header.VisiblePosition = 0;
                ultraGridColumn828.Header.VisiblePosition = 1;
                ultraGridColumn829.Header.VisiblePosition = 2;
                ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn827,
            ultraGridColumn828,
            ultraGridColumn829});
                this.situation_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
                this.situation_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                this.situation_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
                appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
                appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance38.BorderColor = System.Drawing.SystemColors.Window;
                this.situation_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance38;
                appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
                this.situation_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
                this.situation_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
                appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
                appearance40.BackColor2 = System.Drawing.SystemColors.Control;
                appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
                this.situation_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
                this.situation_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
                this.situation_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
                appearance34.BackColor = System.Drawing.SystemColors.Window;
                appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
                this.situation_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance34;
                appearance35.BackColor = System.Drawing.SystemColors.Highlight;
                appearance35.ForeColor = System.Drawing.SystemColors.HighlightText;
                this.situation_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance35;
                this.situation_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
                this.situation_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
                appearance36.BackColor = System.Drawing.SystemColors.Window;
                this.situation_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance36;
                appearance37.BorderColor = System.Drawing.Color.Silver;
                appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
                this.situation_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance37;
                this.situation_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.situation_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
                appearance41.BackColor = System.Drawing.SystemColors.Control;
                appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
                appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
                appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
                appearance41.BorderColor = System.Drawing.SystemColors.Window;
                this.situation_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance41;
                appearance42.TextHAlignAsString = "Left";
                this.situation_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance42;
                this.situation_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.situation_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
                appearance28.BackColor = System.Drawing.SystemColors.Window;
                appearance28.BorderColor = System.Drawing.Color.Silver;
                this.situation_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance28;
                this.situation_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
                appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
                this.situation_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
                this.situation_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
                this.situation_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.situation_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.situation_ultraDropDown1.DisplayMember = "ss_libelle";
                this.situation_ultraDropDown1.Location = new System.Drawing.Point(167, 268);
                this.situation_ultraDropDown1.Name = "situation_ultraDropDown1";
                this.situation_ultraDropDown1.Size = new System.Drawing.Size(424, 80);
                this.situation_ultraDropDown1.TabIndex = 50;
                this.situation_ultraDropDown1.Text = "ultraDropDown1";
                this.situation_ultraDropDown1.ValueMember = "ss_id";
                this.situation_ultraDropDown1.Visible = false;
                // 
                // situationsavBindingSource
                // 
                this.situationsavBindingSource.DataMember = "situation_sav";
                this.situationsavBindingSource.DataSource = this.dataSet_sav;
                // 
                // ultraGrid
                // 
                this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right));
                this.ultraGrid.DataSource = this.listesavBindingSource;
                appearance43.BackColor = System.Drawing.Color.Transparent;
                appearance43.BackColor2 = System.Drawing.Color.Transparent;
                appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                appearance43.BorderColor = System.Drawing.Color.White;
                appearance43.BorderColor2 = System.Drawing.Color.White;
                appearance43.BorderColor3DBase = System.Drawing.Color.White;
                this.ultraGrid.DisplayLayout.Appearance = appearance43;
                ultraGridColumn830.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn830.Header.Caption = "N° SAV";
                ultraGridColumn830.Header.VisiblePosition = 1;
                ultraGridColumn830.Width = 144;
                ultraGridColumn831.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn831.Header.Caption = "DATE ENTREE";
                ultraGridColumn831.Header.VisiblePosition = 0;
                ultraGridColumn831.Width = 100;
                ultraGridColumn832.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn832.Header.Caption = "AG ID";
                ultraGridColumn832.Header.VisiblePosition = 4;
                ultraGridColumn832.Hidden = true;
                ultraGridColumn833.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn833.Header.Caption = "UTIL ID";
                ultraGridColumn833.Header.VisiblePosition = 5;
                ultraGridColumn833.Hidden = true;
                ultraGridColumn834.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn834.Header.Caption = "N° FACTURE";
                ultraGridColumn834.Header.VisiblePosition = 6;
                ultraGridColumn835.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn835.Header.Caption = "ART ID";
                ultraGridColumn835.Header.VisiblePosition = 8;
                ultraGridColumn835.Width = 104;
                ultraGridColumn836.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn836.Header.Caption = "N° SERIE";
                ultraGridColumn836.Header.VisiblePosition = 12;
                ultraGridColumn837.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn837.Header.Caption = "MARQUE";
                ultraGridColumn837.Header.VisiblePosition = 10;
                ultraGridColumn838.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn838.Header.Caption = "DATE FACTURE";
                ultraGridColumn838.Header.VisiblePosition = 7;
                ultraGridColumn838.Width = 101;
                ultraGridColumn839.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn839.Header.Caption = "CLIENT ID";
                ultraGridColumn839.Header.VisiblePosition = 14;
                ultraGridColumn839.Hidden = true;
                ultraGridColumn840.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn840.Header.Caption = "PROBLEME";
                ultraGridColumn840.Header.VisiblePosition = 15;
                ultraGridColumn841.Header.Caption = "DATE INTERVENTION";
                ultraGridColumn841.Header.VisiblePosition = 17;
                ultraGridColumn841.Width = 100;
                ultraGridColumn842.Header.Caption = "DATE RETOUR FOURNISSEUR";
                ultraGridColumn842.Header.VisiblePosition = 18;
                ultraGridColumn842.Width = 100;
                ultraGridColumn843.Header.Caption = "DATE RECUP CLI";
                ultraGridColumn843.Header.VisiblePosition = 19;
                ultraGridColumn843.Width = 100;
                ultraGridColumn844.Header.Caption = "SITUATION";
                ultraGridColumn844.Header.VisiblePosition = 16;
                ultraGridColumn844.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGridColumn845.Header.Caption = "COULEUR ID";
                ultraGridColumn845.Header.VisiblePosition = 20;
                ultraGridColumn845.Hidden = true;
                ultraGridColumn846.Header.Caption = "REF FICHE FOURN";
                ultraGridColumn846.Header.VisiblePosition = 3;
                ultraGridColumn847.Header.Caption = "NUM TRAITEMENT";
                ultraGridColumn847.Header.VisiblePosition = 21;
                ultraGridColumn847.Hidden = true;
                ultraGridColumn848.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn848.Header.Caption = "TRANSFERT DEPOT";
                ultraGridColumn848.Header.VisiblePosition = 22;
                ultraGridColumn848.Hidden = true;
                ultraGridColumn849.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn849.Header.Caption = "TYPE ELECTRO";
                ultraGridColumn849.Header.VisiblePosition = 2;
                ultraGridColumn849.Width = 99;
                ultraGridColumn850.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn850.Header.Caption = "ARTICLE";
                ultraGridColumn850.Header.VisiblePosition = 9;
                ultraGridColumn850.Width = 256;
                ultraGridColumn851.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn851.Header.Caption = "REFERENCE";
                ultraGridColumn851.Header.VisiblePosition = 11;
                ultraGridColumn852.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn852.Header.Caption = "FOURNISSEUR";
                ultraGridColumn852.Header.VisiblePosition = 23;
                ultraGridColumn853.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn853.Header.Caption = "TEL FOURN";
                ultraGridColumn853.Header.VisiblePosition = 24;
                ultraGridColumn854.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn854.Header.Caption = "GSM FOURN";
                ultraGridColumn854.Header.VisiblePosition = 25;
                ultraGridColumn854.Hidden = true;
                ultraGridColumn855.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn855.Header.Caption = "MAIL FOURN";
                ultraGridColumn855.Header.VisiblePosition = 26;
                ultraGridColumn855.Hidden = true;
                ultraGridColumn856.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn856.Header.Caption = "FAX FOURN";
                ultraGridColumn856.Header.VisiblePosition = 27;
                ultraGridColumn856.Hidden = true;
                ultraGridColumn857.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn857.Header.Caption = "SITE";
                ultraGridColumn857.Header.VisiblePosition = 36;
                ultraGridColumn858.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn858.Header.Caption = "CLIENT";
                ultraGridColumn858.Header.VisiblePosition = 28;
                ultraGridColumn859.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn859.Header.Caption = "TEL CLIENT";
                ultraGridColumn859.Header.VisiblePosition = 29;
                ultraGridColumn859.Hidden = true;
                ultraGridColumn860.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn860.Header.Caption = "GSM CLIENT";
                ultraGridColumn860.Header.VisiblePosition = 30;
                ultraGridColumn860.Hidden = true;
                ultraGridColumn861.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn861.Header.Caption = "MAIL CLIENT";
                ultraGridColumn861.Header.VisiblePosition = 31;
                ultraGridColumn861.Hidden = true;
                ultraGridColumn862.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn862.Header.Caption = "ADRESSE CLIENT";
                ultraGridColumn862.Header.VisiblePosition = 32;
                ultraGridColumn862.Hidden = true;
                ultraGridColumn863.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn863.Header.Caption = "COMPL ADRESSE CLIENT";
                ultraGridColumn863.Header.VisiblePosition = 33;
                ultraGridColumn863.Hidden = true;
                ultraGridColumn864.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn864.Header.Caption = "CODE POSTAL CLIENT";
                ultraGridColumn864.Header.VisiblePosition = 34;
                ultraGridColumn864.Hidden = true;
                ultraGridColumn865.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                ultraGridColumn865.Header.Caption = "VILLE CLIENT";
                ultraGridColumn865.Header.VisiblePosition = 35;
                ultraGridColumn865.Hidden = true;
                ultraGridColumn866.Header.Caption = "Local";
                ultraGridColumn866.Header.VisiblePosition = 13;
                ultraGridColumn867.Header.VisiblePosition = 37;
                ultraGridColumn867.Hidden = true;
                ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn830,
            ultraGridColumn831,
            ultraGridColumn832,
            ultraGridColumn833,
            ultraGridColumn834,
            ultraGridColumn835,
            ultraGridColumn836,
            ultraGridColumn837,
            ultraGridColumn838,
            ultraGridColumn839,
            ultraGridColumn840,
            ultraGridColumn841,
            ultraGridColumn842,
            ultraGridColumn843,
            ultraGridColumn844,
            ultraGridColumn845,
            ultraGridColumn846,
            ultraGridColumn847,
            ultraGridColumn848,
            ultraGridColumn849,
            ultraGridColumn850,
            ultraGridColumn851,
            ultraGridColumn852,
            ultraGridColumn853,
            ultraGridColumn854,
            ultraGridColumn855,
            ultraGridColumn856,
            ultraGridColumn857,
            ultraGridColumn858,
            ultraGridColumn859,
            ultraGridColumn860,
            ultraGridColumn861,
            ultraGridColumn862,
            ultraGridColumn863,
            ultraGridColumn864,
            ultraGridColumn865,
            ultraGridColumn866,
            ultraGridColumn867});
                this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
                this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
                this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
                appearance45.BackColor = System.Drawing.Color.Transparent;
                this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance45;
                this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                appearance46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
                appearance46.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                appearance46.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                appearance46.ForeColor = System.Drawing.Color.White;
                appearance46.TextHAlignAsString = "Left";
                appearance46.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
                this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance46;
                this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                appearance47.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance47;
                appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
                appearance48.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance48;
                this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
                this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
                appearance26.BackColor = System.Drawing.Color.Orange;
                appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
                appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
                appearance26.ForeColor = System.Drawing.Color.Black;
                this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance26;
                this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
                this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
                this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
                this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                valueListItem4.DataValue = "O";
                valueListItem4.DisplayText = "GROS ELECTRO";
                valueListItem5.DataValue = "N";
                valueListItem5.DisplayText = "PETIT ELECTRO";
                valueList4.Key = "type";
                valueList4.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
                this.ultraGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList4});
                this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
                this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
                this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                this.ultraGrid.Location = new System.Drawing.Point(6, 8);
                this.ultraGrid.Name = "ultraGrid";
                this.ultraGrid.Size = new System.Drawing.Size(972, 433);
                this.ultraGrid.TabIndex = 49;
                this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
                // 
                // listesavBindingSource
                // 
                this.listesavBindingSource.DataMember = "liste_sav";
                this.listesavBindingSource.DataSource = this.dataSet_sav;
                // 
                // printDialog1
                // 
                this.printDialog1.UseEXDialog = true;
                // 
                // ultraGridPrintDocument1
                // 
                this.ultraGridPrintDocument1.FitWidthToPages = 1;
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // 
                // liste_savTableAdapter
                // 
                this.liste_savTableAdapter.ClearBeforeFill = true;
                // 
                // situation_savTableAdapter
                // 
                this.situation_savTableAdapter.ClearBeforeFill = true;
                // 
                // marqueTableAdapter
                // 
                this.marqueTableAdapter.ClearBeforeFill = true;
                // 
                // toolStripButton1
                // 
                this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
                this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
                this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
                this.toolStripButton1.Name = "toolStripButton1";
                this.toolStripButton1.Size = new System.Drawing.Size(191, 22);
                this.toolStripButton1.Text = "Imprimer fiche sélectionnée";
                this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
                // 
                // Form_liste_sav
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.ClientSize = new System.Drawing.Size(984, 562);
                this.Controls.Add(this.ultraGroupBox2);
                this.Controls.Add(this.ultraGroupBox5);
                this.Controls.Add(this.toolStrip1);
                this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
                this.KeyPreview = true;
                this.Name = "Form_liste_sav";
                this.Text = "LISTE SAV";
                this.Load += new System.EventHandler(this.Form_liste_sav_Load);
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_liste_sav_FormClosed);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_liste_sav_KeyDown);
                this.toolStrip1.ResumeLayout(false);
                this.toolStrip1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
                this.ultraGroupBox5.ResumeLayout(false);
                this.periode_panel.ResumeLayout(false);
                this.periode_panel.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
                this.ultraGroupBox2.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.marque_ultraDropDown1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.marqueBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dataSet_sav)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.situation_ultraDropDown1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.situationsavBindingSource)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.listesavBindingSource)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion
            protected internal System.Windows.Forms.ToolStripButton nvo_toolStripButton;
            protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
            public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
            private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
            private System.Windows.Forms.Panel periode_panel;
            private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
            private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
            private Infragistics.Win.Misc.UltraLabel ultraLabel2;
            private Infragistics.Win.Misc.UltraLabel ultraLabel3;
            public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
            private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
            private datasets.DataSet_sav dataSet_sav;
            private System.Windows.Forms.BindingSource listesavBindingSource;
            private datasets.DataSet_savTableAdapters.liste_savTableAdapter liste_savTableAdapter;
            private System.Windows.Forms.PrintDialog printDialog1;
            private System.Windows.Forms.SaveFileDialog saveFileDialog1;
            private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
            private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
            private Infragistics.Win.UltraWinGrid.UltraDropDown situation_ultraDropDown1;
            private System.Windows.Forms.BindingSource situationsavBindingSource;
            private datasets.DataSet_savTableAdapters.situation_savTableAdapter situation_savTableAdapter;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            private System.Windows.Forms.ToolStripButton col_toolStripButton1;
            private Infragistics.Win.UltraWinGrid.UltraDropDown marque_ultraDropDown1;
            private System.Windows.Forms.BindingSource marqueBindingSource;
            private datasets.DataSet_savTableAdapters.marqueTableAdapter marqueTableAdapter;
            private System.Windows.Forms.ToolStripButton situ_toolStripButton1;
            private System.Windows.Forms.ToolStrip toolStrip1;
            private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
            private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
            private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            private System.Windows.Forms.ToolStripButton tout_toolStripButton1;
            private System.Windows.Forms.ToolStripButton toolStripButton1;
        }
    }
