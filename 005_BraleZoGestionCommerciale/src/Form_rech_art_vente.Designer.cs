namespace BraleZo.GestionCommerciale
{
    using System;

    public partial class Form_rech_art_vente : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__0E391C95");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rech_article_DateControleStock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Prix majo", 0);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn column43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_2", 1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__0E391C95", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA41", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand band6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand band7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand band8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand band9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand band10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand band11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand band12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand band13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand band14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand band15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand band16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand band17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand band18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand band19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand band20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand band21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand band22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand band23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand band24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand band25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article5", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand band26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article_DateControleStock", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridBand band27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article12", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand band28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand band29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand band30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn column292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rech_art_vente));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.art_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stock_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.visu_stock_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.raz_art_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dateControletoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.id_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dateControleultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rechvetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.rech_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter();
            this.elem_bonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.rechvetementBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            column0.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column0.Header.Caption = "Id";
            column0.Header.VisiblePosition = 0;
            column0.Hidden = true;
            column0.Width = 70;
            column1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column1.Header.Caption = "Article";
            column1.Header.VisiblePosition = 2;
            column1.Width = 480;
            column2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column2.Header.VisiblePosition = 5;
            column2.Hidden = true;
            column3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            column3.CellAppearance = appearance2;
            column3.Header.Caption = "Prix";
            column3.Header.VisiblePosition = 8;
            column3.Width = 99;
            column4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column4.Header.Caption = "Taille";
            column4.Header.VisiblePosition = 3;
            column4.Hidden = true;
            column4.Width = 119;
            column5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column5.Header.Caption = "Couleur";
            column5.Header.VisiblePosition = 4;
            column5.Hidden = true;
            column5.Width = 135;
            column6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            column6.CellAppearance = appearance3;
            column6.Format = "0";
            column6.Header.Caption = "Qté";
            column6.Header.VisiblePosition = 6;
            column6.Width = 80;
            column7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column7.Header.Caption = "Réf";
            column7.Header.VisiblePosition = 1;
            column7.Width = 250;
            column8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column8.Header.VisiblePosition = 13;
            column8.Hidden = true;
            column9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column9.Header.VisiblePosition = 14;
            column9.Hidden = true;
            column10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column10.Header.VisiblePosition = 15;
            column10.Hidden = true;
            column11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column11.Header.VisiblePosition = 16;
            column11.Hidden = true;
            column12.Header.VisiblePosition = 17;
            column12.Hidden = true;
            column13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            column13.CellAppearance = appearance4;
            column13.Format = "0.00";
            column13.Header.Caption = "PUAHT";
            column13.Header.VisiblePosition = 18;
            column13.Hidden = true;
            column13.Width = 86;
            column14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column14.Header.VisiblePosition = 9;
            column14.Hidden = true;
            column15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column15.Header.VisiblePosition = 12;
            column15.Hidden = true;
            column16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column16.Header.VisiblePosition = 10;
            column16.Hidden = true;
            column17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column17.Header.VisiblePosition = 11;
            column17.Hidden = true;
            column18.Header.VisiblePosition = 19;
            column18.Hidden = true;
            column19.Header.VisiblePosition = 21;
            column20.Header.VisiblePosition = 22;
            column21.Header.VisiblePosition = 23;
            column22.Header.VisiblePosition = 24;
            column23.Header.VisiblePosition = 25;
            column24.Header.VisiblePosition = 26;
            column25.Header.VisiblePosition = 27;
            column26.Header.VisiblePosition = 28;
            column27.Header.VisiblePosition = 29;
            column28.Header.VisiblePosition = 30;
            column29.Header.VisiblePosition = 31;
            column30.Header.VisiblePosition = 32;
            column31.Header.VisiblePosition = 33;
            column32.Header.VisiblePosition = 34;
            column33.Header.VisiblePosition = 35;
            column34.Header.VisiblePosition = 36;
            column35.Header.VisiblePosition = 37;
            column36.Header.VisiblePosition = 38;
            column37.Header.VisiblePosition = 39;
            column38.Header.VisiblePosition = 40;
            column39.Header.VisiblePosition = 41;
            column40.Header.VisiblePosition = 42;
            column41.Header.VisiblePosition = 43;
            appearance5.TextHAlignAsString = "Right";
            column42.CellAppearance = appearance5;
            column42.DataType = typeof(decimal);
            column42.Header.VisiblePosition = 20;
            column42.Hidden = true;
            column42.Width = 95;
            appearance6.TextHAlignAsString = "Right";
            column43.CellAppearance = appearance6;
            column43.Format = "0";
            column43.Header.VisiblePosition = 7;
            column43.Hidden = true;
            column43.Width = 80;
            band0.Columns.AddRange(new object[] {
            column0,
            column1,
            column2,
            column3,
            column4,
            column5,
            column6,
            column7,
            column8,
            column9,
            column10,
            column11,
            column12,
            column13,
            column14,
            column15,
            column16,
            column17,
            column18,
            column19,
            column20,
            column21,
            column22,
            column23,
            column24,
            column25,
            column26,
            column27,
            column28,
            column29,
            column30,
            column31,
            column32,
            column33,
            column34,
            column35,
            column36,
            column37,
            column38,
            column39,
            column40,
            column41,
            column42,
            column43});
            column44.Header.VisiblePosition = 0;
            column45.Header.VisiblePosition = 1;
            column46.Header.VisiblePosition = 2;
            column47.Header.VisiblePosition = 3;
            column48.Header.VisiblePosition = 4;
            column49.Header.VisiblePosition = 5;
            column50.Header.VisiblePosition = 6;
            column51.Header.VisiblePosition = 7;
            column52.Header.VisiblePosition = 8;
            band1.Columns.AddRange(new object[] {
            column44,
            column45,
            column46,
            column47,
            column48,
            column49,
            column50,
            column51,
            column52});
            band1.Hidden = true;
            column53.Header.VisiblePosition = 0;
            column54.Header.VisiblePosition = 1;
            column55.Header.VisiblePosition = 2;
            column56.Header.VisiblePosition = 3;
            column57.Header.VisiblePosition = 4;
            column58.Header.VisiblePosition = 5;
            column59.Header.VisiblePosition = 6;
            column60.Header.VisiblePosition = 7;
            band2.Columns.AddRange(new object[] {
            column53,
            column54,
            column55,
            column56,
            column57,
            column58,
            column59,
            column60});
            band2.Hidden = true;
            column61.Header.VisiblePosition = 0;
            column62.Header.VisiblePosition = 1;
            column63.Header.VisiblePosition = 2;
            column64.Header.VisiblePosition = 3;
            column65.Header.VisiblePosition = 4;
            column66.Header.VisiblePosition = 5;
            column67.Header.VisiblePosition = 6;
            band3.Columns.AddRange(new object[] {
            column61,
            column62,
            column63,
            column64,
            column65,
            column66,
            column67});
            band3.Hidden = true;
            column68.Header.VisiblePosition = 0;
            column69.Header.VisiblePosition = 1;
            column70.Header.VisiblePosition = 2;
            column71.Header.VisiblePosition = 3;
            column72.Header.VisiblePosition = 4;
            column73.Header.VisiblePosition = 5;
            column74.Header.VisiblePosition = 6;
            column75.Header.VisiblePosition = 7;
            column76.Header.VisiblePosition = 8;
            band4.Columns.AddRange(new object[] {
            column68,
            column69,
            column70,
            column71,
            column72,
            column73,
            column74,
            column75,
            column76});
            band4.Hidden = true;
            column77.Header.VisiblePosition = 0;
            column78.Header.VisiblePosition = 3;
            column79.Header.VisiblePosition = 4;
            column80.Header.VisiblePosition = 5;
            column81.Header.VisiblePosition = 1;
            column82.Header.VisiblePosition = 2;
            column83.Header.VisiblePosition = 6;
            column84.Header.VisiblePosition = 7;
            band5.Columns.AddRange(new object[] {
            column77,
            column78,
            column79,
            column80,
            column81,
            column82,
            column83,
            column84});
            band5.Hidden = true;
            column85.Header.VisiblePosition = 0;
            column86.Header.VisiblePosition = 1;
            column87.Header.VisiblePosition = 2;
            column88.Header.VisiblePosition = 3;
            band6.Columns.AddRange(new object[] {
            column85,
            column86,
            column87,
            column88});
            band6.Hidden = true;
            column89.Header.VisiblePosition = 0;
            column90.Header.VisiblePosition = 1;
            column91.Header.VisiblePosition = 2;
            column92.Header.VisiblePosition = 3;
            column93.Header.VisiblePosition = 4;
            column94.Header.VisiblePosition = 5;
            column95.Header.VisiblePosition = 6;
            column96.Header.VisiblePosition = 7;
            column97.Header.VisiblePosition = 8;
            column98.Header.VisiblePosition = 9;
            band7.Columns.AddRange(new object[] {
            column89,
            column90,
            column91,
            column92,
            column93,
            column94,
            column95,
            column96,
            column97,
            column98});
            band7.Hidden = true;
            column99.Header.VisiblePosition = 0;
            column100.Header.VisiblePosition = 1;
            column101.Header.VisiblePosition = 2;
            column102.Header.VisiblePosition = 3;
            column103.Header.VisiblePosition = 4;
            column104.Header.VisiblePosition = 5;
            column105.Header.VisiblePosition = 6;
            column106.Header.VisiblePosition = 7;
            column107.Header.VisiblePosition = 8;
            band8.Columns.AddRange(new object[] {
            column99,
            column100,
            column101,
            column102,
            column103,
            column104,
            column105,
            column106,
            column107});
            band8.Hidden = true;
            column108.Header.VisiblePosition = 0;
            column109.Header.VisiblePosition = 1;
            column110.Header.VisiblePosition = 2;
            column111.Header.VisiblePosition = 3;
            band9.Columns.AddRange(new object[] {
            column108,
            column109,
            column110,
            column111});
            band9.Hidden = true;
            column112.Header.VisiblePosition = 0;
            column113.Header.VisiblePosition = 1;
            column114.Header.VisiblePosition = 2;
            column115.Header.VisiblePosition = 3;
            column116.Header.VisiblePosition = 4;
            column117.Header.VisiblePosition = 5;
            column118.Header.VisiblePosition = 6;
            column119.Header.VisiblePosition = 7;
            column120.Header.VisiblePosition = 8;
            column121.Header.VisiblePosition = 9;
            column122.Header.VisiblePosition = 10;
            column123.Header.VisiblePosition = 11;
            column124.Header.VisiblePosition = 12;
            column125.Header.VisiblePosition = 13;
            column126.Header.VisiblePosition = 15;
            column127.Header.VisiblePosition = 17;
            column128.Header.VisiblePosition = 14;
            column129.Header.VisiblePosition = 16;
            column130.Header.VisiblePosition = 18;
            column131.Header.VisiblePosition = 19;
            band10.Columns.AddRange(new object[] {
            column112,
            column113,
            column114,
            column115,
            column116,
            column117,
            column118,
            column119,
            column120,
            column121,
            column122,
            column123,
            column124,
            column125,
            column126,
            column127,
            column128,
            column129,
            column130,
            column131});
            band10.Hidden = true;
            column132.Header.VisiblePosition = 0;
            column133.Header.VisiblePosition = 1;
            column134.Header.VisiblePosition = 2;
            column135.Header.VisiblePosition = 3;
            column136.Header.VisiblePosition = 4;
            band11.Columns.AddRange(new object[] {
            column132,
            column133,
            column134,
            column135,
            column136});
            column137.Header.VisiblePosition = 0;
            column138.Header.VisiblePosition = 1;
            column139.Header.VisiblePosition = 2;
            column140.Header.VisiblePosition = 3;
            column141.Header.VisiblePosition = 4;
            column142.Header.VisiblePosition = 5;
            column143.Header.VisiblePosition = 6;
            column144.Header.VisiblePosition = 7;
            column145.Header.VisiblePosition = 8;
            column146.Header.VisiblePosition = 9;
            column147.Header.VisiblePosition = 10;
            column148.Header.VisiblePosition = 11;
            column149.Header.VisiblePosition = 12;
            band12.Columns.AddRange(new object[] {
            column137,
            column138,
            column139,
            column140,
            column141,
            column142,
            column143,
            column144,
            column145,
            column146,
            column147,
            column148,
            column149});
            column150.Header.VisiblePosition = 0;
            column151.Header.VisiblePosition = 1;
            column152.Header.VisiblePosition = 2;
            column153.Header.VisiblePosition = 3;
            column154.Header.VisiblePosition = 4;
            column155.Header.VisiblePosition = 5;
            column156.Header.VisiblePosition = 6;
            column157.Header.VisiblePosition = 7;
            column158.Header.VisiblePosition = 8;
            column159.Header.VisiblePosition = 9;
            column160.Header.VisiblePosition = 10;
            column161.Header.VisiblePosition = 11;
            column162.Header.VisiblePosition = 12;
            band13.Columns.AddRange(new object[] {
            column150,
            column151,
            column152,
            column153,
            column154,
            column155,
            column156,
            column157,
            column158,
            column159,
            column160,
            column161,
            column162});
            column163.Header.VisiblePosition = 0;
            column164.Header.VisiblePosition = 1;
            column165.Header.VisiblePosition = 2;
            band14.Columns.AddRange(new object[] {
            column163,
            column164,
            column165});
            column166.Header.VisiblePosition = 0;
            column167.Header.VisiblePosition = 1;
            column168.Header.VisiblePosition = 2;
            column169.Header.VisiblePosition = 3;
            column170.Header.VisiblePosition = 4;
            column171.Header.VisiblePosition = 5;
            band15.Columns.AddRange(new object[] {
            column166,
            column167,
            column168,
            column169,
            column170,
            column171});
            band15.Hidden = true;
            column172.Header.VisiblePosition = 0;
            column173.Header.VisiblePosition = 1;
            column174.Header.VisiblePosition = 2;
            column175.Header.VisiblePosition = 3;
            column176.Header.VisiblePosition = 4;
            column177.Header.VisiblePosition = 5;
            column178.Header.VisiblePosition = 6;
            column179.Header.VisiblePosition = 7;
            band16.Columns.AddRange(new object[] {
            column172,
            column173,
            column174,
            column175,
            column176,
            column177,
            column178,
            column179});
            band16.Hidden = true;
            column180.Header.VisiblePosition = 0;
            column181.Header.VisiblePosition = 1;
            column182.Header.VisiblePosition = 2;
            column183.Header.VisiblePosition = 3;
            column184.Header.VisiblePosition = 4;
            column185.Header.VisiblePosition = 5;
            column186.Header.VisiblePosition = 6;
            column187.Header.VisiblePosition = 7;
            column188.Header.VisiblePosition = 8;
            column189.Header.VisiblePosition = 9;
            column190.Header.VisiblePosition = 10;
            column191.Header.VisiblePosition = 11;
            column192.Header.VisiblePosition = 12;
            column193.Header.VisiblePosition = 13;
            column194.Header.VisiblePosition = 15;
            column195.Header.VisiblePosition = 17;
            column196.Header.VisiblePosition = 14;
            column197.Header.VisiblePosition = 16;
            column198.Header.VisiblePosition = 18;
            column199.Header.VisiblePosition = 19;
            band17.Columns.AddRange(new object[] {
            column180,
            column181,
            column182,
            column183,
            column184,
            column185,
            column186,
            column187,
            column188,
            column189,
            column190,
            column191,
            column192,
            column193,
            column194,
            column195,
            column196,
            column197,
            column198,
            column199});
            band17.Hidden = true;
            column200.Header.VisiblePosition = 0;
            column201.Header.VisiblePosition = 1;
            column202.Header.VisiblePosition = 2;
            column203.Header.VisiblePosition = 3;
            column204.Header.VisiblePosition = 4;
            band18.Columns.AddRange(new object[] {
            column200,
            column201,
            column202,
            column203,
            column204});
            column205.Header.VisiblePosition = 0;
            column206.Header.VisiblePosition = 1;
            column207.Header.VisiblePosition = 2;
            column208.Header.VisiblePosition = 3;
            column209.Header.VisiblePosition = 4;
            column210.Header.VisiblePosition = 5;
            column211.Header.VisiblePosition = 6;
            column212.Header.VisiblePosition = 7;
            band19.Columns.AddRange(new object[] {
            column205,
            column206,
            column207,
            column208,
            column209,
            column210,
            column211,
            column212});
            column213.Header.VisiblePosition = 1;
            column214.Header.VisiblePosition = 2;
            column215.Header.VisiblePosition = 3;
            column216.Header.VisiblePosition = 0;
            column217.Header.VisiblePosition = 4;
            column218.Header.VisiblePosition = 5;
            column219.Header.VisiblePosition = 6;
            band20.Columns.AddRange(new object[] {
            column213,
            column214,
            column215,
            column216,
            column217,
            column218,
            column219});
            column220.Header.VisiblePosition = 0;
            column221.Header.VisiblePosition = 1;
            column222.Header.VisiblePosition = 2;
            column223.Header.VisiblePosition = 3;
            column224.Header.VisiblePosition = 4;
            column225.Header.VisiblePosition = 5;
            column226.Header.VisiblePosition = 6;
            column227.Header.VisiblePosition = 7;
            column228.Header.VisiblePosition = 8;
            column229.Header.VisiblePosition = 9;
            column230.Header.VisiblePosition = 10;
            column231.Header.VisiblePosition = 11;
            column232.Header.VisiblePosition = 12;
            band21.Columns.AddRange(new object[] {
            column220,
            column221,
            column222,
            column223,
            column224,
            column225,
            column226,
            column227,
            column228,
            column229,
            column230,
            column231,
            column232});
            column233.Header.VisiblePosition = 0;
            column234.Header.VisiblePosition = 1;
            column235.Header.VisiblePosition = 2;
            column236.Header.VisiblePosition = 3;
            column237.Header.VisiblePosition = 4;
            column238.Header.VisiblePosition = 5;
            column239.Header.VisiblePosition = 6;
            column240.Header.VisiblePosition = 7;
            column241.Header.VisiblePosition = 8;
            column242.Header.VisiblePosition = 9;
            column243.Header.VisiblePosition = 10;
            column244.Header.VisiblePosition = 11;
            column245.Header.VisiblePosition = 12;
            band22.Columns.AddRange(new object[] {
            column233,
            column234,
            column235,
            column236,
            column237,
            column238,
            column239,
            column240,
            column241,
            column242,
            column243,
            column244,
            column245});
            column246.Header.VisiblePosition = 0;
            column247.Header.VisiblePosition = 1;
            column248.Header.VisiblePosition = 2;
            column249.Header.VisiblePosition = 3;
            column250.Header.VisiblePosition = 4;
            column251.Header.VisiblePosition = 5;
            column252.Header.VisiblePosition = 6;
            band23.Columns.AddRange(new object[] {
            column246,
            column247,
            column248,
            column249,
            column250,
            column251,
            column252});
            column253.Header.VisiblePosition = 0;
            column254.Header.VisiblePosition = 1;
            column255.Header.VisiblePosition = 2;
            band24.Columns.AddRange(new object[] {
            column253,
            column254,
            column255});
            column256.Header.VisiblePosition = 0;
            column257.Header.VisiblePosition = 1;
            band25.Columns.AddRange(new object[] {
            column256,
            column257});
            column258.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column258.Header.VisiblePosition = 0;
            column258.Hidden = true;
            column259.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column259.Header.Caption = "Stock";
            column259.Header.VisiblePosition = 1;
            column259.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(237, 0);
            column260.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column260.Header.VisiblePosition = 2;
            column260.Hidden = true;
            column261.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            column261.Header.Caption = "Controlé";
            column261.Header.VisiblePosition = 3;
            column261.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 0);
            band26.Columns.AddRange(new object[] {
            column258,
            column259,
            column260,
            column261});
            band26.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            column262.Header.VisiblePosition = 0;
            column263.Header.VisiblePosition = 1;
            column264.Header.VisiblePosition = 2;
            column265.Header.VisiblePosition = 3;
            column266.Header.VisiblePosition = 4;
            column267.Header.VisiblePosition = 5;
            column268.Header.VisiblePosition = 6;
            column269.Header.VisiblePosition = 7;
            column270.Header.VisiblePosition = 8;
            column271.Header.VisiblePosition = 9;
            column272.Header.VisiblePosition = 10;
            column273.Header.VisiblePosition = 11;
            column274.Header.VisiblePosition = 12;
            column275.Header.VisiblePosition = 13;
            column276.Header.VisiblePosition = 14;
            column277.Header.VisiblePosition = 15;
            band27.Columns.AddRange(new object[] {
            column262,
            column263,
            column264,
            column265,
            column266,
            column267,
            column268,
            column269,
            column270,
            column271,
            column272,
            column273,
            column274,
            column275,
            column276,
            column277});
            column278.Header.VisiblePosition = 0;
            column279.Header.VisiblePosition = 1;
            column280.Header.VisiblePosition = 2;
            column281.Header.VisiblePosition = 3;
            column282.Header.VisiblePosition = 4;
            column283.Header.VisiblePosition = 5;
            column284.Header.VisiblePosition = 6;
            band28.Columns.AddRange(new object[] {
            column278,
            column279,
            column280,
            column281,
            column282,
            column283,
            column284});
            column285.Header.VisiblePosition = 0;
            column286.Header.VisiblePosition = 1;
            column287.Header.VisiblePosition = 2;
            column288.Header.VisiblePosition = 3;
            column289.Header.VisiblePosition = 4;
            column290.Header.VisiblePosition = 5;
            column291.Header.VisiblePosition = 6;
            band29.Columns.AddRange(new object[] {
            column285,
            column286,
            column287,
            column288,
            column289,
            column290,
            column291});
            column292.Header.VisiblePosition = 0;
            column293.Header.VisiblePosition = 1;
            column294.Header.VisiblePosition = 2;
            band30.Columns.AddRange(new object[] {
            column292,
            column293,
            column294});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band0);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band12);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band13);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band14);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band15);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band16);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band17);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band18);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band19);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band20);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band21);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band22);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band23);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band24);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band25);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band26);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band27);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band28);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band29);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band30);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Left";
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance11.BackColor = System.Drawing.Color.Orange;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance11.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(992, 529);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.UltraGrid1_AfterRowActivate);
            this.ultraGrid1.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.UltraGrid1_AfterSelectChange);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid1_ClickCell);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.UltraGrid1_DoubleClickCell);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.art_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.stock_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(304, 58);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // art_toolStripMenuItem1
            // 
            this.art_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.art_toolStripMenuItem1.Name = "art_toolStripMenuItem1";
            this.art_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // stock_toolStripMenuItem1
            // 
            this.stock_toolStripMenuItem1.Name = "stock_toolStripMenuItem1";
            this.stock_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            this.stock_toolStripMenuItem1.Text = "Quantités dans les autres stocks";
            // 
            // ultraLabel21
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance12;
            this.ultraLabel21.Location = new System.Drawing.Point(9, 15);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel21.TabIndex = 35;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // rech_ultraTextEditor
            // 
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(182, 11);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(279, 28);
            this.rech_ultraTextEditor.TabIndex = 34;
            this.rech_ultraTextEditor.TextChanged += new System.EventHandler(this.Rech_ultraTextEditor_TextChanged);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rech_ultraTextEditor_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visu_stock_toolStripButton1,
            this.raz_art_toolStripButton1,
            this.dateControletoolStripButton1,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1004, 26);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // visu_stock_toolStripButton1
            // 
            this.visu_stock_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_stock_toolStripButton1.Name = "visu_stock_toolStripButton1";
            this.visu_stock_toolStripButton1.Size = new System.Drawing.Size(362, 23);
            this.visu_stock_toolStripButton1.Text = "Visualiser tous les stocks pour l\'article sélectionné";
            this.visu_stock_toolStripButton1.Click += new System.EventHandler(this.Visu_stock_toolStripButton1_Click);
            // 
            // raz_art_toolStripButton1
            // 
            this.raz_art_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("raz_art_toolStripButton1.Image")));
            this.raz_art_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.raz_art_toolStripButton1.Name = "raz_art_toolStripButton1";
            this.raz_art_toolStripButton1.Size = new System.Drawing.Size(239, 23);
            this.raz_art_toolStripButton1.Text = "Recharger les articles (ctrl+R)";
            this.raz_art_toolStripButton1.Click += new System.EventHandler(this.Raz_art_toolStripButton1_Click);
            // 
            // dateControletoolStripButton1
            // 
            this.dateControletoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dateControletoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("dateControletoolStripButton1.Image")));
            this.dateControletoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dateControletoolStripButton1.Name = "dateControletoolStripButton1";
            this.dateControletoolStripButton1.Size = new System.Drawing.Size(136, 23);
            this.dateControletoolStripButton1.Text = "Dates de controle";
            this.dateControletoolStripButton1.Click += new System.EventHandler(this.DateControletoolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(289, 23);
            this.toolStripButton1.Text = "Recharger stock article sélectionné (F2)";
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance13.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance13;
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.id_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.dateControleultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.rech_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1004, 43);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(39, 47);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(137, 23);
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Recherche / id :";
            // 
            // id_ultraTextEditor1
            // 
            this.id_ultraTextEditor1.Location = new System.Drawing.Point(182, 43);
            this.id_ultraTextEditor1.Name = "id_ultraTextEditor1";
            this.id_ultraTextEditor1.Size = new System.Drawing.Size(76, 28);
            this.id_ultraTextEditor1.TabIndex = 37;
            this.id_ultraTextEditor1.Enter += new System.EventHandler(this.Id_ultraTextEditor1_Enter);
            this.id_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Id_ultraTextEditor1_KeyDown);
            this.id_ultraTextEditor1.Leave += new System.EventHandler(this.Id_ultraTextEditor1_Leave);
            // 
            // dateControleultraLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateControleultraLabel1.Appearance = appearance15;
            this.dateControleultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateControleultraLabel1.Location = new System.Drawing.Point(514, 4);
            this.dateControleultraLabel1.Name = "dateControleultraLabel1";
            this.dateControleultraLabel1.Size = new System.Drawing.Size(484, 42);
            this.dateControleultraLabel1.TabIndex = 36;
            this.dateControleultraLabel1.Text = "Pour modifier la date de controle vous devez double cliquer dans la cellule de da" +
                "te et valider la date désirée avec la touche Entrer";
            this.dateControleultraLabel1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance16.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance16;
            this.ultraGroupBox1.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 71);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1004, 541);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // rechvetementBindingSource
            // 
            this.rechvetementBindingSource.DataMember = "rech_article";
            this.rechvetementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_comm";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rech_articleTableAdapter
            // 
            this.rech_articleTableAdapter.ClearBeforeFill = true;
            // 
            // elem_bonTableAdapter1
            // 
            this.elem_bonTableAdapter1.ClearBeforeFill = true;
            // 
            // elem_achatTableAdapter1
            // 
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            // 
            // venteTableAdapter1
            // 
            this.venteTableAdapter1.ClearBeforeFill = true;
            // 
            // ref_articleTableAdapter1
            // 
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            // 
            // tvaTableAdapter1
            // 
            this.tvaTableAdapter1.ClearBeforeFill = true;
            // 
            // stockTableAdapter1
            // 
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_rech_art_vente
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 614);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_rech_art_vente";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RECHERCHE D\'ARTICLE";
            this.Activated += new System.EventHandler(this.Form_rech_art_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_rech_vet_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_rech_vet_2_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_rech_vet_2_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_rech_vet_2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.id_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
