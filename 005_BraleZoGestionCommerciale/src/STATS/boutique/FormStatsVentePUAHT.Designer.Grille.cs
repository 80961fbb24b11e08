#pragma warning disable 1591

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    partial class FormStatsVentePUAHT
    {
        private void InitializeComponentPart3()
        {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("qte");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pruht");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HT");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille", -1, "fam_ultraDropDown1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TTC");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Référence");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__32CB82C61");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__46D27B731");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__302420451");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVIENT HT", 0);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MARGE", 1);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% MARGE", 2);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% MARQUE", 3);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code_douane", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__32CB82C61", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__46D27B731", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__302420451", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article7", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article4", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article10", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            fam_ultraDropDown1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            fam_ultraDropDown1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = global::System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = global::System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = global::System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = global::System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.fam_ultraDropDown1.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.fam_ultraDropDown1.DisplayLayout.MaxColScrollRegions = 1;
            this.fam_ultraDropDown1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = global::System.Drawing.SystemColors.Window;
            appearance4.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = global::System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = global::System.Drawing.SystemColors.HighlightText;
            this.fam_ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.fam_ultraDropDown1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = global::System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = global::System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellAppearance = appearance7;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.fam_ultraDropDown1.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = global::System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = global::System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = global::System.Drawing.SystemColors.Window;
            this.fam_ultraDropDown1.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.fam_ultraDropDown1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = global::System.Drawing.SystemColors.Window;
            appearance10.BorderColor = global::System.Drawing.Color.Silver;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowAppearance = appearance10;
            this.fam_ultraDropDown1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.fam_ultraDropDown1.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.fam_ultraDropDown1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.fam_ultraDropDown1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.fam_ultraDropDown1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.fam_ultraDropDown1.DisplayMember = "fam_libelle";
            this.fam_ultraDropDown1.Location = new global::System.Drawing.Point(404, 109);
            this.fam_ultraDropDown1.Name = "fam_ultraDropDown1";
            this.fam_ultraDropDown1.Size = new global::System.Drawing.Size(192, 80);
            this.fam_ultraDropDown1.TabIndex = 53;
            this.fam_ultraDropDown1.Text = "famille";
            this.fam_ultraDropDown1.ValueMember = "fam_id";
            this.fam_ultraDropDown1.Visible = false;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ventearticleBindingSource;
            appearance12.BackColor = global::System.Drawing.Color.Transparent;
            appearance12.BackColor2 = global::System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance12.BorderColor = global::System.Drawing.Color.White;
            appearance12.BorderColor2 = global::System.Drawing.Color.White;
            appearance12.BorderColor3DBase = global::System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance12;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Width = 69;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Désignation";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 213;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance13;
            ultraGridColumn3.Format = "0";
            ultraGridColumn3.Header.Caption = "Qté";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn3.Width = 74;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance14;
            ultraGridColumn4.Format = "0.00";
            ultraGridColumn4.Header.Caption = "PUAHT";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn4.Width = 79;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance15;
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 116;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.VisiblePosition = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.Caption = "FAMILLE";
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Width = 173;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance16;
            ultraGridColumn8.Header.VisiblePosition = 9;
            ultraGridColumn8.Width = 127;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn12.Header.VisiblePosition = 16;
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn14.Header.VisiblePosition = 18;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn17.Header.VisiblePosition = 21;
            ultraGridColumn18.Header.VisiblePosition = 22;
            ultraGridColumn19.Header.VisiblePosition = 23;
            ultraGridColumn20.Header.VisiblePosition = 24;
            ultraGridColumn21.Header.VisiblePosition = 25;
            ultraGridColumn22.Header.VisiblePosition = 26;
            ultraGridColumn23.Header.VisiblePosition = 27;
            ultraGridColumn24.Header.VisiblePosition = 28;
            ultraGridColumn25.Header.VisiblePosition = 29;
            ultraGridColumn26.Header.VisiblePosition = 30;
            ultraGridColumn27.Header.VisiblePosition = 31;
            ultraGridColumn28.Header.VisiblePosition = 32;
            ultraGridColumn29.Header.VisiblePosition = 33;
            ultraGridColumn30.Header.VisiblePosition = 34;
            ultraGridColumn31.Header.VisiblePosition = 35;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance17.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance17;
            ultraGridColumn32.DataType = typeof(decimal);
            ultraGridColumn32.Formula = "[qte] *  [pruht]";
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridColumn32.Width = 106;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn33.CellAppearance = appearance18;
            ultraGridColumn33.DataType = typeof(decimal);
            ultraGridColumn33.Formula = "[HT] -  [REVIENT HT]";
            ultraGridColumn33.Header.VisiblePosition = 11;
            ultraGridColumn33.Width = 106;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn34.CellAppearance = appearance19;
            ultraGridColumn34.DataType = typeof(decimal);
            ultraGridColumn34.Formula = "round( [MARGE] *100/ [REVIENT HT] ,2)";
            ultraGridColumn34.Header.VisiblePosition = 12;
            ultraGridColumn34.Width = 104;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn35.CellAppearance = appearance20;
            ultraGridColumn35.DataType = typeof(decimal);
            ultraGridColumn35.Formula = "round( [MARGE] *100/ [HT] ,2)";
            ultraGridColumn35.Header.VisiblePosition = 13;
            ultraGridColumn35.Width = 108;
            ultraGridColumn36.Header.Caption = "Code Douane";
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn45.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            ultraGridBand2.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 0;
            ultraGridColumn47.Header.VisiblePosition = 1;
            ultraGridColumn48.Header.VisiblePosition = 2;
            ultraGridColumn49.Header.VisiblePosition = 3;
            ultraGridColumn50.Header.VisiblePosition = 4;
            ultraGridColumn51.Header.VisiblePosition = 5;
            ultraGridColumn52.Header.VisiblePosition = 6;
            ultraGridColumn53.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand3.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            ultraGridBand4.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn63.Header.VisiblePosition = 2;
            ultraGridColumn64.Header.VisiblePosition = 3;
            ultraGridColumn65.Header.VisiblePosition = 4;
            ultraGridColumn66.Header.VisiblePosition = 5;
            ultraGridColumn67.Header.VisiblePosition = 6;
            ultraGridColumn68.Header.VisiblePosition = 7;
            ultraGridColumn69.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridBand5.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77});
            ultraGridBand6.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 1;
            ultraGridColumn80.Header.VisiblePosition = 2;
            ultraGridColumn81.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81});
            ultraGridBand7.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridColumn84.Header.VisiblePosition = 2;
            ultraGridColumn85.Header.VisiblePosition = 3;
            ultraGridColumn86.Header.VisiblePosition = 4;
            ultraGridColumn87.Header.VisiblePosition = 5;
            ultraGridColumn88.Header.VisiblePosition = 6;
            ultraGridColumn89.Header.VisiblePosition = 7;
            ultraGridColumn90.Header.VisiblePosition = 8;
            ultraGridColumn91.Header.VisiblePosition = 9;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridBand8.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridColumn96.Header.VisiblePosition = 4;
            ultraGridColumn97.Header.VisiblePosition = 5;
            ultraGridColumn98.Header.VisiblePosition = 6;
            ultraGridColumn99.Header.VisiblePosition = 7;
            ultraGridColumn100.Header.VisiblePosition = 8;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100});
            ultraGridBand9.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 0;
            ultraGridColumn102.Header.VisiblePosition = 1;
            ultraGridColumn103.Header.VisiblePosition = 2;
            ultraGridColumn104.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
            ultraGridBand10.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridColumn110.Header.VisiblePosition = 5;
            ultraGridColumn111.Header.VisiblePosition = 6;
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridColumn114.Header.VisiblePosition = 9;
            ultraGridColumn115.Header.VisiblePosition = 10;
            ultraGridColumn116.Header.VisiblePosition = 11;
            ultraGridColumn117.Header.VisiblePosition = 12;
            ultraGridColumn118.Header.VisiblePosition = 13;
            ultraGridColumn119.Header.VisiblePosition = 14;
            ultraGridColumn120.Header.VisiblePosition = 15;
            ultraGridColumn121.Header.VisiblePosition = 16;
            ultraGridColumn122.Header.VisiblePosition = 17;
            ultraGridColumn123.Header.VisiblePosition = 18;
            ultraGridColumn124.Header.VisiblePosition = 19;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124});
            ultraGridBand11.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 0;
            ultraGridColumn126.Header.VisiblePosition = 1;
            ultraGridColumn127.Header.VisiblePosition = 2;
            ultraGridColumn128.Header.VisiblePosition = 3;
            ultraGridColumn129.Header.VisiblePosition = 4;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129});
            ultraGridBand12.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 0;
            ultraGridColumn131.Header.VisiblePosition = 1;
            ultraGridColumn132.Header.VisiblePosition = 2;
            ultraGridColumn133.Header.VisiblePosition = 3;
            ultraGridColumn134.Header.VisiblePosition = 4;
            ultraGridColumn135.Header.VisiblePosition = 5;
            ultraGridColumn136.Header.VisiblePosition = 6;
            ultraGridColumn137.Header.VisiblePosition = 7;
            ultraGridColumn138.Header.VisiblePosition = 8;
            ultraGridColumn139.Header.VisiblePosition = 9;
            ultraGridColumn140.Header.VisiblePosition = 10;
            ultraGridColumn141.Header.VisiblePosition = 11;
            ultraGridColumn142.Header.VisiblePosition = 12;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridBand13.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 0;
            ultraGridColumn144.Header.VisiblePosition = 1;
            ultraGridColumn145.Header.VisiblePosition = 2;
            ultraGridColumn146.Header.VisiblePosition = 3;
            ultraGridColumn147.Header.VisiblePosition = 4;
            ultraGridColumn148.Header.VisiblePosition = 5;
            ultraGridColumn149.Header.VisiblePosition = 6;
            ultraGridColumn150.Header.VisiblePosition = 7;
            ultraGridColumn151.Header.VisiblePosition = 8;
            ultraGridColumn152.Header.VisiblePosition = 9;
            ultraGridColumn153.Header.VisiblePosition = 10;
            ultraGridColumn154.Header.VisiblePosition = 11;
            ultraGridColumn155.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            ultraGridBand14.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridColumn158.Header.VisiblePosition = 2;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158});
            ultraGridBand15.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 0;
            ultraGridColumn160.Header.VisiblePosition = 1;
            ultraGridColumn161.Header.VisiblePosition = 2;
            ultraGridColumn162.Header.VisiblePosition = 3;
            ultraGridColumn163.Header.VisiblePosition = 4;
            ultraGridColumn164.Header.VisiblePosition = 5;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164});
            ultraGridBand16.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 0;
            ultraGridColumn166.Header.VisiblePosition = 1;
            ultraGridColumn167.Header.VisiblePosition = 2;
            ultraGridColumn168.Header.VisiblePosition = 3;
            ultraGridColumn169.Header.VisiblePosition = 4;
            ultraGridColumn170.Header.VisiblePosition = 5;
            ultraGridColumn171.Header.VisiblePosition = 6;
            ultraGridColumn172.Header.VisiblePosition = 7;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172});
            ultraGridBand17.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 0;
            ultraGridColumn174.Header.VisiblePosition = 1;
            ultraGridColumn175.Header.VisiblePosition = 2;
            ultraGridColumn176.Header.VisiblePosition = 3;
            ultraGridColumn177.Header.VisiblePosition = 4;
            ultraGridColumn178.Header.VisiblePosition = 5;
            ultraGridColumn179.Header.VisiblePosition = 6;
            ultraGridColumn180.Header.VisiblePosition = 7;
            ultraGridColumn181.Header.VisiblePosition = 8;
            ultraGridColumn182.Header.VisiblePosition = 9;
            ultraGridColumn183.Header.VisiblePosition = 10;
            ultraGridColumn184.Header.VisiblePosition = 11;
            ultraGridColumn185.Header.VisiblePosition = 12;
            ultraGridColumn186.Header.VisiblePosition = 13;
            ultraGridColumn187.Header.VisiblePosition = 14;
            ultraGridColumn188.Header.VisiblePosition = 15;
            ultraGridColumn189.Header.VisiblePosition = 16;
            ultraGridColumn190.Header.VisiblePosition = 17;
            ultraGridColumn191.Header.VisiblePosition = 18;
            ultraGridColumn192.Header.VisiblePosition = 19;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192});
            ultraGridBand18.Hidden = true;
            ultraGridColumn193.Header.VisiblePosition = 0;
            ultraGridColumn194.Header.VisiblePosition = 1;
            ultraGridColumn195.Header.VisiblePosition = 2;
            ultraGridColumn196.Header.VisiblePosition = 3;
            ultraGridColumn197.Header.VisiblePosition = 4;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197});
            ultraGridBand19.Hidden = true;
            ultraGridColumn198.Header.VisiblePosition = 0;
            ultraGridColumn199.Header.VisiblePosition = 1;
            ultraGridColumn200.Header.VisiblePosition = 2;
            ultraGridColumn201.Header.VisiblePosition = 3;
            ultraGridColumn202.Header.VisiblePosition = 4;
            ultraGridColumn203.Header.VisiblePosition = 5;
            ultraGridColumn204.Header.VisiblePosition = 6;
            ultraGridColumn205.Header.VisiblePosition = 7;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205});
            ultraGridBand20.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 1;
            ultraGridColumn207.Header.VisiblePosition = 2;
            ultraGridColumn208.Header.VisiblePosition = 3;
            ultraGridColumn209.Header.VisiblePosition = 0;
            ultraGridColumn210.Header.VisiblePosition = 4;
            ultraGridColumn211.Header.VisiblePosition = 5;
            ultraGridColumn212.Header.VisiblePosition = 6;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212});
            ultraGridBand21.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 0;
            ultraGridColumn214.Header.VisiblePosition = 1;
            ultraGridColumn215.Header.VisiblePosition = 2;
            ultraGridColumn216.Header.VisiblePosition = 3;
            ultraGridColumn217.Header.VisiblePosition = 4;
            ultraGridColumn218.Header.VisiblePosition = 5;
            ultraGridColumn219.Header.VisiblePosition = 6;
            ultraGridColumn220.Header.VisiblePosition = 7;
            ultraGridColumn221.Header.VisiblePosition = 8;
            ultraGridColumn222.Header.VisiblePosition = 9;
            ultraGridColumn223.Header.VisiblePosition = 10;
            ultraGridColumn224.Header.VisiblePosition = 11;
            ultraGridColumn225.Header.VisiblePosition = 12;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217,
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225});
            ultraGridBand22.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 0;
            ultraGridColumn227.Header.VisiblePosition = 1;
            ultraGridColumn228.Header.VisiblePosition = 2;
            ultraGridColumn229.Header.VisiblePosition = 3;
            ultraGridColumn230.Header.VisiblePosition = 4;
            ultraGridColumn231.Header.VisiblePosition = 5;
            ultraGridColumn232.Header.VisiblePosition = 6;
            ultraGridColumn233.Header.VisiblePosition = 7;
            ultraGridColumn234.Header.VisiblePosition = 8;
            ultraGridColumn235.Header.VisiblePosition = 9;
            ultraGridColumn236.Header.VisiblePosition = 10;
            ultraGridColumn237.Header.VisiblePosition = 11;
            ultraGridColumn238.Header.VisiblePosition = 12;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238});
            ultraGridBand23.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 0;
            ultraGridColumn240.Header.VisiblePosition = 1;
            ultraGridColumn241.Header.VisiblePosition = 2;
            ultraGridColumn242.Header.VisiblePosition = 3;
            ultraGridColumn243.Header.VisiblePosition = 4;
            ultraGridColumn244.Header.VisiblePosition = 5;
            ultraGridColumn245.Header.VisiblePosition = 6;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245});
            ultraGridBand24.Hidden = true;
            ultraGridColumn246.Header.VisiblePosition = 0;
            ultraGridColumn247.Header.VisiblePosition = 1;
            ultraGridColumn248.Header.VisiblePosition = 2;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248});
            ultraGridBand25.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 0;
            ultraGridColumn250.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn249,
            ultraGridColumn250});
            ultraGridBand26.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 0;
            ultraGridColumn252.Header.VisiblePosition = 1;
            ultraGridColumn253.Header.VisiblePosition = 2;
            ultraGridColumn254.Header.VisiblePosition = 3;
            ultraGridColumn255.Header.VisiblePosition = 4;
            ultraGridColumn256.Header.VisiblePosition = 5;
            ultraGridColumn257.Header.VisiblePosition = 6;
            ultraGridColumn258.Header.VisiblePosition = 7;
            ultraGridColumn259.Header.VisiblePosition = 8;
            ultraGridColumn260.Header.VisiblePosition = 9;
            ultraGridColumn261.Header.VisiblePosition = 10;
            ultraGridColumn262.Header.VisiblePosition = 11;
            ultraGridColumn263.Header.VisiblePosition = 12;
            ultraGridColumn264.Header.VisiblePosition = 13;
            ultraGridColumn265.Header.VisiblePosition = 14;
            ultraGridColumn266.Header.VisiblePosition = 15;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266});
            ultraGridBand27.Hidden = true;
            ultraGridColumn267.Header.VisiblePosition = 0;
            ultraGridColumn268.Header.VisiblePosition = 1;
            ultraGridColumn269.Header.VisiblePosition = 2;
            ultraGridColumn270.Header.VisiblePosition = 3;
            ultraGridColumn271.Header.VisiblePosition = 4;
            ultraGridColumn272.Header.VisiblePosition = 5;
            ultraGridColumn273.Header.VisiblePosition = 6;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273});
            ultraGridBand28.Hidden = true;
            ultraGridColumn274.Header.VisiblePosition = 0;
            ultraGridColumn275.Header.VisiblePosition = 1;
            ultraGridColumn276.Header.VisiblePosition = 2;
            ultraGridColumn277.Header.VisiblePosition = 3;
            ultraGridColumn278.Header.VisiblePosition = 4;
            ultraGridColumn279.Header.VisiblePosition = 5;
            ultraGridColumn280.Header.VisiblePosition = 6;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280});
            ultraGridBand29.Hidden = true;
            ultraGridColumn281.Header.VisiblePosition = 0;
            ultraGridColumn282.Header.VisiblePosition = 1;
            ultraGridColumn283.Header.VisiblePosition = 2;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283});
            ultraGridBand30.Hidden = true;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance21.BackColor = global::System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            appearance22.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = global::System.Drawing.Color.White;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance23.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance23;
            appearance24.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance25.BackColor = global::System.Drawing.Color.Orange;
            appearance25.BackColor2 = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance25.ForeColor = global::System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new global::System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new global::System.Drawing.Size(988, 283);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid_AfterRowFilterChanged);
            // 
            // ventearticleBindingSource
            // 
            this.ventearticleBindingSource.DataMember = "vente_article";
            this.ventearticleBindingSource.DataSource = this.gestion_comm;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // vente_articleTableAdapter
            // 
            this.vente_articleTableAdapter.ClearBeforeFill = true;
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // FormStatsVentePUAHT
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new global::System.Drawing.Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormStatsVentePUAHT";
            this.Text = "FormStatsVentePUAHT";
            this.Load += new global::System.EventHandler(this.FormStatsVentePUAHT_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.fam_ultraDropDown1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.ventearticleBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
