namespace BraleZo.GestionCommerciale
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class Form_etiq_valtelio
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraButton ultraButton1;
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ean");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libeletiq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pcb");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prixvente");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("capa");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unite");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_nvo");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reference");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ean");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("libeletiq");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("pcb");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prixvente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("capa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("unite");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("modif_nvo");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__114A936A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaugeage_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article9");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__114A936A", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA4", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("jaugeage_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_reel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaug_eau");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_application");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_paht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article9", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_etiq_valtelio));
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new GestionCommerciale.datasets.gestion_comm();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ref_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.fam_comboBox1 = new System.Windows.Forms.ComboBox();
            this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fam_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.article_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.etiq_panel1 = new System.Windows.Forms.Panel();
            this.euro_label1 = new System.Windows.Forms.Label();
            this.fleche_haut_pictureBox2 = new System.Windows.Forms.PictureBox();
            this.flech_bas_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.code_viv__label1 = new System.Windows.Forms.Label();
            this.date_label1 = new System.Windows.Forms.Label();
            this.promo_label1 = new System.Windows.Forms.Label();
            this.ref_label1 = new System.Windows.Forms.Label();
            this.prixunit_label1 = new System.Windows.Forms.Label();
            this.lib_label1 = new System.Windows.Forms.Label();
            this.logo_pictureBox1 = new System.Windows.Forms.PictureBox();
            this.prix_label1 = new System.Windows.Forms.Label();
            this.cent_label2 = new System.Windows.Forms.Label();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.gauche_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.haut_ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
            this.articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.articleTableAdapter();
            this.modif_button1 = new System.Windows.Forms.Button();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            this.etiq_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fleche_haut_pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flech_bas_pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_pictureBox1)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gauche_ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.haut_ultraNumericEditor1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraButton1
            // 
            ultraButton1.Location = new System.Drawing.Point(214, 94);
            ultraButton1.Name = "enr_marge_ultraButton1";
            ultraButton1.Size = new System.Drawing.Size(100, 27);
            ultraButton1.TabIndex = 54;
            ultraButton1.Text = "Enregistrer";
            ultraButton1.Click += new System.EventHandler(this.Enr_marge_ultraButton1_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.splitContainer2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 25);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1040, 574);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ultraGroupBox2);
            this.splitContainer2.Panel1.Controls.Add(this.ultraGroupBox4);
            this.splitContainer2.Panel1.Controls.Add(this.ultraLabel2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer2.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer2.Panel2.Controls.Add(this.ultraLabel1);
            this.splitContainer2.Size = new System.Drawing.Size(1040, 574);
            this.splitContainer2.SplitterDistance = 558;
            this.splitContainer2.TabIndex = 49;
            // 
            // ultraGroupBox2
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance30.BorderColor = System.Drawing.Color.MediumBlue;
            this.ultraGroupBox2.ContentAreaAppearance = appearance30;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 101);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(558, 473);
            this.ultraGroupBox2.TabIndex = 48;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BackColor2 = System.Drawing.Color.Transparent;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance31.BorderColor = System.Drawing.Color.White;
            appearance31.BorderColor2 = System.Drawing.Color.White;
            appearance31.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance31;
            ultraGridColumn1.Header.Caption = "N° art";
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.Width = 98;
            ultraGridColumn2.Header.Caption = "EAN";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn4.Header.Caption = "Libellé";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 298;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance32;
            ultraGridColumn3.Header.Caption = "PCB";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 47;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance33;
            ultraGridColumn5.Header.Caption = "PUVTTC";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 82;
            appearance34.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance34;
            ultraGridColumn6.Header.Caption = "Capacité";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Width = 52;
            appearance35.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance35;
            ultraGridColumn7.Header.Caption = "Unité";
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 36;
            ultraGridColumn10.Header.Caption = "Modif/nvo";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn3,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn10});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance4.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance23.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance23;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(546, 457);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid_BeforeRowsDeleted);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // ultraGroupBox4
            // 
            appearance48.BackColor = System.Drawing.Color.White;
            appearance48.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance48.BorderColor = System.Drawing.Color.MediumBlue;
            this.ultraGroupBox4.ContentAreaAppearance = appearance48;
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(558, 74);
            this.ultraGroupBox4.TabIndex = 51;
            this.ultraGroupBox4.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance49.BackColor = System.Drawing.Color.Black;
            appearance49.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight2;
            appearance49.ForeColor = System.Drawing.Color.White;
            appearance49.TextHAlignAsString = "Center";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance49;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(558, 27);
            this.ultraLabel2.TabIndex = 54;
            this.ultraLabel2.Text = "LISTE D\'IMPRESSION";
            // 
            // ultraGroupBox3
            // 
            appearance51.BackColor = System.Drawing.Color.White;
            appearance51.BackColor2 = System.Drawing.Color.MediumSeaGreen;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance51.BorderColor = System.Drawing.Color.Green;
            this.ultraGroupBox3.ContentAreaAppearance = appearance51;
            this.ultraGroupBox3.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 131);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(478, 443);
            this.ultraGroupBox3.TabIndex = 54;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataSource = this.articleBindingSource;
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.BackColor2 = System.Drawing.Color.Transparent;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance53.BorderColor = System.Drawing.Color.White;
            appearance53.BorderColor2 = System.Drawing.Color.White;
            appearance53.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance53;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Article";
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn21.Width = 216;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Hidden = true;
            appearance54.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance54;
            ultraGridColumn24.Header.Caption = "Capa";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn24.Width = 49;
            appearance55.TextHAlignAsString = "Center";
            ultraGridColumn28.CellAppearance = appearance55;
            ultraGridColumn28.Header.Caption = "Unité";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn28.Width = 35;
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 8;
            ultraGridColumn31.Hidden = true;
            appearance61.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance61;
            ultraGridColumn32.Header.Caption = "PUVTTC";
            ultraGridColumn32.Header.VisiblePosition = 9;
            ultraGridColumn32.Width = 75;
            ultraGridColumn33.Header.VisiblePosition = 10;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 11;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 12;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 13;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 14;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 15;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 16;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 17;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 18;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 19;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 20;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 21;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 22;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 23;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 24;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 25;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 26;
            ultraGridColumn50.Header.VisiblePosition = 27;
            ultraGridColumn51.Header.VisiblePosition = 28;
            ultraGridColumn52.Header.VisiblePosition = 29;
            ultraGridColumn53.Header.VisiblePosition = 30;
            ultraGridColumn54.Header.VisiblePosition = 31;
            ultraGridColumn55.Header.VisiblePosition = 32;
            ultraGridColumn56.Header.VisiblePosition = 33;
            ultraGridColumn57.Header.VisiblePosition = 34;
            ultraGridColumn58.Header.VisiblePosition = 35;
            ultraGridColumn59.Header.VisiblePosition = 36;
            ultraGridColumn60.Header.VisiblePosition = 37;
            ultraGridColumn61.Header.VisiblePosition = 38;
            ultraGridColumn62.Header.VisiblePosition = 39;
            ultraGridColumn63.Header.VisiblePosition = 40;
            ultraGridColumn64.Header.VisiblePosition = 41;
            ultraGridColumn65.Header.VisiblePosition = 44;
            ultraGridColumn66.Header.VisiblePosition = 45;
            ultraGridColumn67.Header.VisiblePosition = 46;
            ultraGridColumn68.Header.VisiblePosition = 47;
            ultraGridColumn69.Header.VisiblePosition = 49;
            ultraGridColumn70.Header.VisiblePosition = 48;
            ultraGridColumn71.Header.VisiblePosition = 42;
            ultraGridColumn72.Header.VisiblePosition = 43;
            ultraGridColumn73.Header.VisiblePosition = 50;
            ultraGridColumn74.Header.VisiblePosition = 51;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74});
            ultraGridColumn75.Header.VisiblePosition = 0;
            ultraGridColumn76.Header.VisiblePosition = 1;
            ultraGridColumn77.Header.VisiblePosition = 2;
            ultraGridColumn78.Header.VisiblePosition = 3;
            ultraGridColumn79.Header.VisiblePosition = 4;
            ultraGridColumn80.Header.VisiblePosition = 5;
            ultraGridColumn81.Header.VisiblePosition = 6;
            ultraGridColumn82.Header.VisiblePosition = 7;
            ultraGridColumn83.Header.VisiblePosition = 8;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83});
            ultraGridColumn84.Header.VisiblePosition = 0;
            ultraGridColumn85.Header.VisiblePosition = 1;
            ultraGridColumn86.Header.VisiblePosition = 2;
            ultraGridColumn87.Header.VisiblePosition = 3;
            ultraGridColumn88.Header.VisiblePosition = 4;
            ultraGridColumn89.Header.VisiblePosition = 5;
            ultraGridColumn90.Header.VisiblePosition = 6;
            ultraGridColumn91.Header.VisiblePosition = 7;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridColumn96.Header.VisiblePosition = 4;
            ultraGridColumn97.Header.VisiblePosition = 5;
            ultraGridColumn98.Header.VisiblePosition = 6;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98});
            ultraGridColumn99.Header.VisiblePosition = 0;
            ultraGridColumn100.Header.VisiblePosition = 1;
            ultraGridColumn101.Header.VisiblePosition = 2;
            ultraGridColumn102.Header.VisiblePosition = 3;
            ultraGridColumn103.Header.VisiblePosition = 4;
            ultraGridColumn104.Header.VisiblePosition = 5;
            ultraGridColumn105.Header.VisiblePosition = 6;
            ultraGridColumn106.Header.VisiblePosition = 7;
            ultraGridColumn107.Header.VisiblePosition = 8;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107});
            ultraGridColumn108.Header.VisiblePosition = 0;
            ultraGridColumn109.Header.VisiblePosition = 3;
            ultraGridColumn110.Header.VisiblePosition = 4;
            ultraGridColumn111.Header.VisiblePosition = 5;
            ultraGridColumn112.Header.VisiblePosition = 1;
            ultraGridColumn113.Header.VisiblePosition = 2;
            ultraGridColumn114.Header.VisiblePosition = 6;
            ultraGridColumn115.Header.VisiblePosition = 7;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115});
            ultraGridColumn116.Header.VisiblePosition = 0;
            ultraGridColumn117.Header.VisiblePosition = 1;
            ultraGridColumn118.Header.VisiblePosition = 2;
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119});
            ultraGridColumn120.Header.VisiblePosition = 0;
            ultraGridColumn121.Header.VisiblePosition = 1;
            ultraGridColumn122.Header.VisiblePosition = 2;
            ultraGridColumn123.Header.VisiblePosition = 3;
            ultraGridColumn124.Header.VisiblePosition = 4;
            ultraGridColumn125.Header.VisiblePosition = 5;
            ultraGridColumn126.Header.VisiblePosition = 6;
            ultraGridColumn127.Header.VisiblePosition = 7;
            ultraGridColumn128.Header.VisiblePosition = 8;
            ultraGridColumn129.Header.VisiblePosition = 9;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129});
            ultraGridColumn130.Header.VisiblePosition = 0;
            ultraGridColumn131.Header.VisiblePosition = 1;
            ultraGridColumn132.Header.VisiblePosition = 2;
            ultraGridColumn133.Header.VisiblePosition = 3;
            ultraGridColumn134.Header.VisiblePosition = 4;
            ultraGridColumn135.Header.VisiblePosition = 5;
            ultraGridColumn136.Header.VisiblePosition = 6;
            ultraGridColumn137.Header.VisiblePosition = 7;
            ultraGridColumn138.Header.VisiblePosition = 8;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138});
            ultraGridColumn139.Header.VisiblePosition = 0;
            ultraGridColumn140.Header.VisiblePosition = 1;
            ultraGridColumn141.Header.VisiblePosition = 2;
            ultraGridColumn142.Header.VisiblePosition = 3;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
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
            ultraGridColumn156.Header.VisiblePosition = 13;
            ultraGridColumn157.Header.VisiblePosition = 14;
            ultraGridColumn158.Header.VisiblePosition = 15;
            ultraGridColumn159.Header.VisiblePosition = 16;
            ultraGridColumn160.Header.VisiblePosition = 17;
            ultraGridColumn161.Header.VisiblePosition = 18;
            ultraGridColumn162.Header.VisiblePosition = 19;
            ultraGridBand12.Columns.AddRange(new object[] {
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
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162});
            ultraGridColumn163.Header.VisiblePosition = 0;
            ultraGridColumn164.Header.VisiblePosition = 1;
            ultraGridColumn165.Header.VisiblePosition = 2;
            ultraGridColumn166.Header.VisiblePosition = 3;
            ultraGridColumn167.Header.VisiblePosition = 4;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167});
            ultraGridColumn168.Header.VisiblePosition = 0;
            ultraGridColumn169.Header.VisiblePosition = 1;
            ultraGridColumn170.Header.VisiblePosition = 2;
            ultraGridColumn171.Header.VisiblePosition = 3;
            ultraGridColumn172.Header.VisiblePosition = 4;
            ultraGridColumn173.Header.VisiblePosition = 5;
            ultraGridColumn174.Header.VisiblePosition = 6;
            ultraGridColumn175.Header.VisiblePosition = 7;
            ultraGridColumn176.Header.VisiblePosition = 8;
            ultraGridColumn177.Header.VisiblePosition = 9;
            ultraGridColumn178.Header.VisiblePosition = 10;
            ultraGridColumn179.Header.VisiblePosition = 11;
            ultraGridColumn180.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180});
            ultraGridColumn181.Header.VisiblePosition = 0;
            ultraGridColumn182.Header.VisiblePosition = 1;
            ultraGridColumn183.Header.VisiblePosition = 2;
            ultraGridColumn184.Header.VisiblePosition = 3;
            ultraGridColumn185.Header.VisiblePosition = 4;
            ultraGridColumn186.Header.VisiblePosition = 5;
            ultraGridColumn187.Header.VisiblePosition = 6;
            ultraGridColumn188.Header.VisiblePosition = 7;
            ultraGridColumn189.Header.VisiblePosition = 8;
            ultraGridColumn190.Header.VisiblePosition = 9;
            ultraGridColumn191.Header.VisiblePosition = 10;
            ultraGridColumn192.Header.VisiblePosition = 11;
            ultraGridColumn193.Header.VisiblePosition = 12;
            ultraGridBand15.Columns.AddRange(new object[] {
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
            ultraGridColumn192,
            ultraGridColumn193});
            ultraGridColumn194.Header.VisiblePosition = 0;
            ultraGridColumn195.Header.VisiblePosition = 1;
            ultraGridColumn196.Header.VisiblePosition = 2;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196});
            ultraGridColumn197.Header.VisiblePosition = 0;
            ultraGridColumn198.Header.VisiblePosition = 1;
            ultraGridColumn199.Header.VisiblePosition = 2;
            ultraGridColumn200.Header.VisiblePosition = 3;
            ultraGridColumn201.Header.VisiblePosition = 4;
            ultraGridColumn202.Header.VisiblePosition = 5;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202});
            ultraGridColumn203.Header.VisiblePosition = 0;
            ultraGridColumn204.Header.VisiblePosition = 1;
            ultraGridColumn205.Header.VisiblePosition = 2;
            ultraGridColumn206.Header.VisiblePosition = 3;
            ultraGridColumn207.Header.VisiblePosition = 4;
            ultraGridColumn208.Header.VisiblePosition = 5;
            ultraGridColumn209.Header.VisiblePosition = 6;
            ultraGridColumn210.Header.VisiblePosition = 7;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210});
            ultraGridColumn211.Header.VisiblePosition = 0;
            ultraGridColumn212.Header.VisiblePosition = 1;
            ultraGridColumn213.Header.VisiblePosition = 2;
            ultraGridColumn214.Header.VisiblePosition = 3;
            ultraGridColumn215.Header.VisiblePosition = 4;
            ultraGridColumn216.Header.VisiblePosition = 5;
            ultraGridColumn217.Header.VisiblePosition = 6;
            ultraGridColumn218.Header.VisiblePosition = 7;
            ultraGridColumn219.Header.VisiblePosition = 8;
            ultraGridColumn220.Header.VisiblePosition = 9;
            ultraGridColumn221.Header.VisiblePosition = 10;
            ultraGridColumn222.Header.VisiblePosition = 11;
            ultraGridColumn223.Header.VisiblePosition = 12;
            ultraGridColumn224.Header.VisiblePosition = 13;
            ultraGridColumn225.Header.VisiblePosition = 14;
            ultraGridColumn226.Header.VisiblePosition = 15;
            ultraGridColumn227.Header.VisiblePosition = 16;
            ultraGridColumn228.Header.VisiblePosition = 17;
            ultraGridColumn229.Header.VisiblePosition = 18;
            ultraGridColumn230.Header.VisiblePosition = 19;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn211,
            ultraGridColumn212,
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
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230});
            ultraGridColumn231.Header.VisiblePosition = 0;
            ultraGridColumn232.Header.VisiblePosition = 1;
            ultraGridColumn233.Header.VisiblePosition = 2;
            ultraGridColumn234.Header.VisiblePosition = 3;
            ultraGridColumn235.Header.VisiblePosition = 4;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235});
            ultraGridColumn236.Header.VisiblePosition = 0;
            ultraGridColumn237.Header.VisiblePosition = 1;
            ultraGridColumn238.Header.VisiblePosition = 2;
            ultraGridColumn239.Header.VisiblePosition = 3;
            ultraGridColumn240.Header.VisiblePosition = 4;
            ultraGridColumn241.Header.VisiblePosition = 5;
            ultraGridColumn242.Header.VisiblePosition = 6;
            ultraGridColumn243.Header.VisiblePosition = 7;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243});
            ultraGridColumn244.Header.VisiblePosition = 1;
            ultraGridColumn245.Header.VisiblePosition = 2;
            ultraGridColumn246.Header.VisiblePosition = 3;
            ultraGridColumn247.Header.VisiblePosition = 0;
            ultraGridColumn248.Header.VisiblePosition = 4;
            ultraGridColumn249.Header.VisiblePosition = 5;
            ultraGridColumn250.Header.VisiblePosition = 6;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250});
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
            ultraGridBand23.Columns.AddRange(new object[] {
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
            ultraGridColumn263});
            ultraGridColumn264.Header.VisiblePosition = 0;
            ultraGridColumn265.Header.VisiblePosition = 1;
            ultraGridColumn266.Header.VisiblePosition = 2;
            ultraGridColumn267.Header.VisiblePosition = 3;
            ultraGridColumn268.Header.VisiblePosition = 4;
            ultraGridColumn269.Header.VisiblePosition = 5;
            ultraGridColumn270.Header.VisiblePosition = 6;
            ultraGridColumn271.Header.VisiblePosition = 7;
            ultraGridColumn272.Header.VisiblePosition = 8;
            ultraGridColumn273.Header.VisiblePosition = 9;
            ultraGridColumn274.Header.VisiblePosition = 10;
            ultraGridColumn275.Header.VisiblePosition = 11;
            ultraGridColumn276.Header.VisiblePosition = 12;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276});
            ultraGridColumn277.Header.VisiblePosition = 0;
            ultraGridColumn278.Header.VisiblePosition = 1;
            ultraGridColumn279.Header.VisiblePosition = 2;
            ultraGridColumn280.Header.VisiblePosition = 3;
            ultraGridColumn281.Header.VisiblePosition = 4;
            ultraGridColumn282.Header.VisiblePosition = 5;
            ultraGridColumn283.Header.VisiblePosition = 6;
            ultraGridColumn284.Header.VisiblePosition = 7;
            ultraGridColumn285.Header.VisiblePosition = 8;
            ultraGridColumn286.Header.VisiblePosition = 9;
            ultraGridColumn287.Header.VisiblePosition = 10;
            ultraGridColumn288.Header.VisiblePosition = 11;
            ultraGridColumn289.Header.VisiblePosition = 12;
            ultraGridColumn290.Header.VisiblePosition = 13;
            ultraGridColumn291.Header.VisiblePosition = 14;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282,
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289,
            ultraGridColumn290,
            ultraGridColumn291});
            ultraGridColumn292.Header.VisiblePosition = 0;
            ultraGridColumn293.Header.VisiblePosition = 1;
            ultraGridColumn294.Header.VisiblePosition = 2;
            ultraGridColumn295.Header.VisiblePosition = 3;
            ultraGridColumn296.Header.VisiblePosition = 4;
            ultraGridColumn297.Header.VisiblePosition = 5;
            ultraGridColumn298.Header.VisiblePosition = 6;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn292,
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298});
            ultraGridColumn299.Header.VisiblePosition = 0;
            ultraGridColumn300.Header.VisiblePosition = 1;
            ultraGridColumn301.Header.VisiblePosition = 2;
            ultraGridColumn302.Header.VisiblePosition = 3;
            ultraGridColumn303.Header.VisiblePosition = 4;
            ultraGridColumn304.Header.VisiblePosition = 5;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304});
            ultraGridColumn305.Header.VisiblePosition = 0;
            ultraGridColumn306.Header.VisiblePosition = 1;
            ultraGridColumn307.Header.VisiblePosition = 2;
            ultraGridColumn308.Header.VisiblePosition = 3;
            ultraGridColumn309.Header.VisiblePosition = 4;
            ultraGridColumn310.Header.VisiblePosition = 5;
            ultraGridColumn311.Header.VisiblePosition = 6;
            ultraGridColumn312.Header.VisiblePosition = 7;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310,
            ultraGridColumn311,
            ultraGridColumn312});
            ultraGridColumn313.Header.VisiblePosition = 0;
            ultraGridColumn314.Header.VisiblePosition = 1;
            ultraGridColumn315.Header.VisiblePosition = 2;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315});
            ultraGridColumn316.Header.VisiblePosition = 0;
            ultraGridColumn317.Header.VisiblePosition = 1;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn316,
            ultraGridColumn317});
            ultraGridColumn318.Header.VisiblePosition = 0;
            ultraGridColumn319.Header.VisiblePosition = 1;
            ultraGridColumn320.Header.VisiblePosition = 2;
            ultraGridColumn321.Header.VisiblePosition = 3;
            ultraGridColumn322.Header.VisiblePosition = 4;
            ultraGridColumn323.Header.VisiblePosition = 5;
            ultraGridColumn324.Header.VisiblePosition = 6;
            ultraGridColumn325.Header.VisiblePosition = 7;
            ultraGridColumn326.Header.VisiblePosition = 8;
            ultraGridColumn327.Header.VisiblePosition = 9;
            ultraGridColumn328.Header.VisiblePosition = 10;
            ultraGridColumn329.Header.VisiblePosition = 11;
            ultraGridColumn330.Header.VisiblePosition = 12;
            ultraGridColumn331.Header.VisiblePosition = 13;
            ultraGridColumn332.Header.VisiblePosition = 14;
            ultraGridColumn333.Header.VisiblePosition = 15;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333});
            ultraGridColumn334.Header.VisiblePosition = 0;
            ultraGridColumn335.Header.VisiblePosition = 1;
            ultraGridColumn336.Header.VisiblePosition = 2;
            ultraGridColumn337.Header.VisiblePosition = 3;
            ultraGridColumn338.Header.VisiblePosition = 5;
            ultraGridColumn339.Header.VisiblePosition = 6;
            ultraGridColumn340.Header.VisiblePosition = 4;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340});
            ultraGridColumn341.Header.VisiblePosition = 0;
            ultraGridColumn342.Header.VisiblePosition = 1;
            ultraGridColumn343.Header.VisiblePosition = 2;
            ultraGridColumn344.Header.VisiblePosition = 3;
            ultraGridColumn345.Header.VisiblePosition = 5;
            ultraGridColumn346.Header.VisiblePosition = 6;
            ultraGridColumn347.Header.VisiblePosition = 4;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347});
            ultraGridColumn348.Header.VisiblePosition = 0;
            ultraGridColumn349.Header.VisiblePosition = 1;
            ultraGridColumn350.Header.VisiblePosition = 2;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350});
            ultraGridColumn351.Header.VisiblePosition = 0;
            ultraGridColumn352.Header.VisiblePosition = 1;
            ultraGridColumn353.Header.VisiblePosition = 2;
            ultraGridColumn354.Header.VisiblePosition = 3;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance62.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance62;
            appearance63.BorderColor = System.Drawing.Color.Green;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance63;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance64.BackColor = System.Drawing.Color.Lime;
            appearance64.BackColor2 = System.Drawing.Color.DarkGreen;
            appearance64.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance64.FontData.BoldAsString = "True";
            appearance64.ForeColor = System.Drawing.Color.White;
            appearance64.TextHAlignAsString = "Left";
            appearance64.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance64;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance65.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance65.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance65;
            appearance66.BackColor = System.Drawing.Color.Lime;
            appearance66.BackColor2 = System.Drawing.Color.DarkGreen;
            appearance66.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance66;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance67.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance67.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance67;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.Green;
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(466, 427);
            this.ultraGrid1.TabIndex = 49;
            this.ultraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.ultraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.UltraGrid1_ClickCell);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataMember = "article";
            this.articleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox1
            // 
            appearance68.BackColor = System.Drawing.Color.White;
            appearance68.BackColor2 = System.Drawing.Color.MediumSeaGreen;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance68.BorderColor = System.Drawing.Color.Green;
            this.ultraGroupBox1.ContentAreaAppearance = appearance68;
            this.ultraGroupBox1.Controls.Add(this.modif_button1);
            this.ultraGroupBox1.Controls.Add(this.ref_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.fam_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.fam_ultraButton1);
            this.ultraGroupBox1.Controls.Add(this.article_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 27);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(478, 104);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // ref_ultraTextEditor1
            // 
            this.ref_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ref_ultraTextEditor1.Location = new System.Drawing.Point(73, 72);
            this.ref_ultraTextEditor1.Name = "ref_ultraTextEditor1";
            this.ref_ultraTextEditor1.Size = new System.Drawing.Size(263, 28);
            this.ref_ultraTextEditor1.TabIndex = 55;
            this.ref_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ref_ultraTextEditor1_KeyDown);
            // 
            // fam_comboBox1
            // 
            this.fam_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.fam_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.fam_comboBox1.DataSource = this.familleBindingSource;
            this.fam_comboBox1.DisplayMember = "fam_libelle";
            this.fam_comboBox1.FormattingEnabled = true;
            this.fam_comboBox1.Location = new System.Drawing.Point(73, 6);
            this.fam_comboBox1.Name = "fam_comboBox1";
            this.fam_comboBox1.Size = new System.Drawing.Size(263, 28);
            this.fam_comboBox1.TabIndex = 54;
            this.fam_comboBox1.ValueMember = "fam_id";
            // 
            // familleBindingSource
            // 
            this.familleBindingSource.DataMember = "famille";
            this.familleBindingSource.DataSource = this.gestion_comm;
            // 
            // fam_ultraButton1
            // 
            this.fam_ultraButton1.Location = new System.Drawing.Point(337, 6);
            this.fam_ultraButton1.Name = "fam_ultraButton1";
            this.fam_ultraButton1.Size = new System.Drawing.Size(41, 28);
            this.fam_ultraButton1.TabIndex = 53;
            this.fam_ultraButton1.Text = "Ok";
            this.fam_ultraButton1.Click += new System.EventHandler(this.Fam_ultraButton1_Click);
            // 
            // article_ultraTextEditor1
            // 
            this.article_ultraTextEditor1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.article_ultraTextEditor1.Location = new System.Drawing.Point(73, 38);
            this.article_ultraTextEditor1.Name = "article_ultraTextEditor1";
            this.article_ultraTextEditor1.Size = new System.Drawing.Size(263, 28);
            this.article_ultraTextEditor1.TabIndex = 52;
            this.article_ultraTextEditor1.TextChanged += new System.EventHandler(this.Article_ultraTextEditor1_TextChanged);
            // 
            // ultraLabel4
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance69;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 43);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel4.TabIndex = 51;
            this.ultraLabel4.Text = "Article :";
            // 
            // ultraLabel3
            // 
            appearance70.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance70;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel3.TabIndex = 49;
            this.ultraLabel3.Text = "Famille :";
            // 
            // ultraLabel8
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance71;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 74);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel8.TabIndex = 56;
            this.ultraLabel8.Text = "Ref :";
            // 
            // ultraLabel1
            // 
            appearance72.BackColor = System.Drawing.Color.Black;
            appearance72.BackColor2 = System.Drawing.Color.Lime;
            appearance72.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight2;
            appearance72.ForeColor = System.Drawing.Color.White;
            appearance72.TextHAlignAsString = "Center";
            appearance72.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance72;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(478, 27);
            this.ultraLabel1.TabIndex = 53;
            this.ultraLabel1.Text = "AJOUT D\'ARTICLES ";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl2.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(990, 574);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox6);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(371, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(619, 298);
            this.ultraPanel2.TabIndex = 0;
            // 
            // ultraGroupBox6
            // 
            appearance73.BackColor = System.Drawing.Color.White;
            appearance73.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance73.BorderColor = System.Drawing.Color.MediumBlue;
            this.ultraGroupBox6.ContentAreaAppearance = appearance73;
            this.ultraGroupBox6.Controls.Add(this.etiq_panel1);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox6.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(619, 298);
            this.ultraGroupBox6.TabIndex = 52;
            // 
            // etiq_panel1
            // 
            this.etiq_panel1.BackColor = System.Drawing.Color.White;
            this.etiq_panel1.Controls.Add(this.euro_label1);
            this.etiq_panel1.Controls.Add(this.fleche_haut_pictureBox2);
            this.etiq_panel1.Controls.Add(this.flech_bas_pictureBox1);
            this.etiq_panel1.Controls.Add(this.code_viv__label1);
            this.etiq_panel1.Controls.Add(this.date_label1);
            this.etiq_panel1.Controls.Add(this.promo_label1);
            this.etiq_panel1.Controls.Add(this.ref_label1);
            this.etiq_panel1.Controls.Add(this.prixunit_label1);
            this.etiq_panel1.Controls.Add(this.lib_label1);
            this.etiq_panel1.Controls.Add(this.logo_pictureBox1);
            this.etiq_panel1.Controls.Add(this.prix_label1);
            this.etiq_panel1.Controls.Add(this.cent_label2);
            this.etiq_panel1.Location = new System.Drawing.Point(64, 66);
            this.etiq_panel1.Name = "etiq_panel1";
            this.etiq_panel1.Size = new System.Drawing.Size(491, 167);
            this.etiq_panel1.TabIndex = 1;
            // 
            // euro_label1
            // 
            this.euro_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.euro_label1.Location = new System.Drawing.Point(347, 22);
            this.euro_label1.Name = "euro_label1";
            this.euro_label1.Size = new System.Drawing.Size(40, 35);
            this.euro_label1.TabIndex = 10;
            this.euro_label1.Text = "€";
            this.euro_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fleche_haut_pictureBox2
            // 
            this.fleche_haut_pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("fleche_haut_pictureBox2.Image")));
            this.fleche_haut_pictureBox2.Location = new System.Drawing.Point(453, 8);
            this.fleche_haut_pictureBox2.Name = "fleche_haut_pictureBox2";
            this.fleche_haut_pictureBox2.Size = new System.Drawing.Size(38, 150);
            this.fleche_haut_pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fleche_haut_pictureBox2.TabIndex = 9;
            this.fleche_haut_pictureBox2.TabStop = false;
            this.fleche_haut_pictureBox2.Click += new System.EventHandler(this.Fleche_haut_pictureBox2_Click);
            // 
            // flech_bas_pictureBox1
            // 
            this.flech_bas_pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("flech_bas_pictureBox1.Image")));
            this.flech_bas_pictureBox1.Location = new System.Drawing.Point(7, 8);
            this.flech_bas_pictureBox1.Name = "flech_bas_pictureBox1";
            this.flech_bas_pictureBox1.Size = new System.Drawing.Size(38, 150);
            this.flech_bas_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.flech_bas_pictureBox1.TabIndex = 8;
            this.flech_bas_pictureBox1.TabStop = false;
            // 
            // code_viv__label1
            // 
            this.code_viv__label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.code_viv__label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.code_viv__label1.Location = new System.Drawing.Point(144, 61);
            this.code_viv__label1.Name = "code_viv__label1";
            this.code_viv__label1.Size = new System.Drawing.Size(75, 17);
            this.code_viv__label1.TabIndex = 7;
            this.code_viv__label1.Text = "202.205.11.9940";
            this.code_viv__label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.code_viv__label1.Visible = false;
            // 
            // date_label1
            // 
            this.date_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.date_label1.Location = new System.Drawing.Point(62, 61);
            this.date_label1.Name = "date_label1";
            this.date_label1.Size = new System.Drawing.Size(55, 17);
            this.date_label1.TabIndex = 6;
            this.date_label1.Text = "01/01/2010";
            this.date_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // promo_label1
            // 
            this.promo_label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.promo_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.promo_label1.Location = new System.Drawing.Point(43, 38);
            this.promo_label1.Name = "promo_label1";
            this.promo_label1.Size = new System.Drawing.Size(80, 40);
            this.promo_label1.TabIndex = 5;
            this.promo_label1.Text = "PROMO";
            this.promo_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.promo_label1.Visible = false;
            // 
            // ref_label1
            // 
            this.ref_label1.Font = new System.Drawing.Font("C39HrP24DhTt", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ref_label1.Location = new System.Drawing.Point(50, 109);
            this.ref_label1.Name = "ref_label1";
            this.ref_label1.Size = new System.Drawing.Size(178, 54);
            this.ref_label1.TabIndex = 4;
            this.ref_label1.Text = "3222472554240";
            this.ref_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prixunit_label1
            // 
            this.prixunit_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prixunit_label1.Location = new System.Drawing.Point(349, 138);
            this.prixunit_label1.Name = "prixunit_label1";
            this.prixunit_label1.Size = new System.Drawing.Size(103, 16);
            this.prixunit_label1.TabIndex = 3;
            this.prixunit_label1.Text = "€/KG";
            this.prixunit_label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lib_label1
            // 
            this.lib_label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lib_label1.Location = new System.Drawing.Point(50, 7);
            this.lib_label1.Name = "lib_label1";
            this.lib_label1.Size = new System.Drawing.Size(402, 25);
            this.lib_label1.TabIndex = 1;
            this.lib_label1.Text = "Libellé";
            this.lib_label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logo_pictureBox1
            // 
            this.logo_pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.logo_pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("logo_pictureBox1.Image")));
            this.logo_pictureBox1.Location = new System.Drawing.Point(62, 19);
            this.logo_pictureBox1.Name = "logo_pictureBox1";
            this.logo_pictureBox1.Size = new System.Drawing.Size(75, 75);
            this.logo_pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logo_pictureBox1.TabIndex = 0;
            this.logo_pictureBox1.TabStop = false;
            this.logo_pictureBox1.Visible = false;
            // 
            // prix_label1
            // 
            this.prix_label1.Font = new System.Drawing.Font("Impact", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prix_label1.Location = new System.Drawing.Point(225, 38);
            this.prix_label1.Name = "prix_label1";
            this.prix_label1.Size = new System.Drawing.Size(159, 109);
            this.prix_label1.TabIndex = 2;
            this.prix_label1.Text = "33";
            this.prix_label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cent_label2
            // 
            this.cent_label2.Font = new System.Drawing.Font("Impact", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cent_label2.Location = new System.Drawing.Point(345, 72);
            this.cent_label2.Name = "cent_label2";
            this.cent_label2.Size = new System.Drawing.Size(93, 67);
            this.cent_label2.TabIndex = 11;
            this.cent_label2.Text = "50";
            this.cent_label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraGroupBox7);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel4.Location = new System.Drawing.Point(371, 298);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(619, 276);
            this.ultraPanel4.TabIndex = 2;
            // 
            // ultraGroupBox7
            // 
            appearance74.BackColor = System.Drawing.Color.White;
            appearance74.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance74.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance74.BorderColor = System.Drawing.Color.MediumBlue;
            this.ultraGroupBox7.ContentAreaAppearance = appearance74;
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(619, 276);
            this.ultraGroupBox7.TabIndex = 52;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraGroupBox5);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(371, 574);
            this.ultraPanel3.TabIndex = 1;
            // 
            // ultraGroupBox5
            // 
            appearance75.BackColor = System.Drawing.Color.White;
            appearance75.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance75.BorderColor = System.Drawing.Color.MediumBlue;
            this.ultraGroupBox5.ContentAreaAppearance = appearance75;
            this.ultraGroupBox5.Controls.Add(ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox5.Controls.Add(this.gauche_ultraNumericEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.haut_ultraNumericEditor1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance76.BackColor = System.Drawing.Color.White;
            appearance76.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance76.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance76.BorderColor = System.Drawing.Color.Navy;
            appearance76.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance76;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(371, 574);
            this.ultraGroupBox5.TabIndex = 54;
            this.ultraGroupBox5.Text = "CONFIGURATION DES MARGES";
            // 
            // ultraLabel6
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance77;
            this.ultraLabel6.Location = new System.Drawing.Point(11, 36);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(184, 22);
            this.ultraLabel6.TabIndex = 50;
            this.ultraLabel6.Text = "Marge Haut (defaut  : 0) :";
            // 
            // gauche_ultraNumericEditor1
            // 
            this.gauche_ultraNumericEditor1.Location = new System.Drawing.Point(214, 61);
            this.gauche_ultraNumericEditor1.MaxValue = 100;
            this.gauche_ultraNumericEditor1.MinValue = -100;
            this.gauche_ultraNumericEditor1.Name = "gauche_ultraNumericEditor1";
            this.gauche_ultraNumericEditor1.Size = new System.Drawing.Size(100, 26);
            this.gauche_ultraNumericEditor1.TabIndex = 53;
            // 
            // ultraLabel7
            // 
            appearance78.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance78;
            this.ultraLabel7.Location = new System.Drawing.Point(11, 65);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(198, 22);
            this.ultraLabel7.TabIndex = 51;
            this.ultraLabel7.Text = "Marge Gauche (defaut  : 7) :";
            // 
            // haut_ultraNumericEditor1
            // 
            this.haut_ultraNumericEditor1.Location = new System.Drawing.Point(214, 32);
            this.haut_ultraNumericEditor1.MaxValue = 100;
            this.haut_ultraNumericEditor1.MinValue = -100;
            this.haut_ultraNumericEditor1.Name = "haut_ultraNumericEditor1";
            this.haut_ultraNumericEditor1.Size = new System.Drawing.Size(100, 26);
            this.haut_ultraNumericEditor1.TabIndex = 52;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1042, 25);
            this.toolStrip1.TabIndex = 49;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1042, 641);
            this.splitContainer1.SplitterDistance = 37;
            this.splitContainer1.TabIndex = 50;
            // 
            // ultraPanel1
            // 
            appearance79.BackColor = System.Drawing.Color.Black;
            appearance79.BackColor2 = System.Drawing.Color.Gold;
            appearance79.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight2;
            this.ultraPanel1.Appearance = appearance79;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1042, 37);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraLabel5
            // 
            appearance80.BackColor = System.Drawing.Color.Black;
            appearance80.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.DiagonalRight2;
            appearance80.ForeColor = System.Drawing.Color.White;
            appearance80.TextHAlignAsString = "Center";
            appearance80.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance80;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(1042, 37);
            this.ultraLabel5.TabIndex = 55;
            this.ultraLabel5.Text = "EDITION D\'ETIQUETTES VALTELIO";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1042, 600);
            this.ultraTabControl1.TabIndex = 49;
            this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            appearance81.FontData.BoldAsString = "True";
            appearance81.FontData.SizeInPoints = 12F;
            ultraTab1.Appearance = appearance81;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "ARTICLES à imprimer";
            appearance82.FontData.BoldAsString = "True";
            appearance82.FontData.SizeInPoints = 12F;
            ultraTab2.Appearance = appearance82;
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Aperçu";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1040, 574);
            // 
            // familleTableAdapter
            // 
            this.familleTableAdapter.ClearBeforeFill = true;
            // 
            // articleTableAdapter
            // 
            this.articleTableAdapter.ClearBeforeFill = true;
            // 
            // modif_button1
            // 
            this.modif_button1.Location = new System.Drawing.Point(387, 43);
            this.modif_button1.Name = "modif_button1";
            this.modif_button1.Size = new System.Drawing.Size(85, 54);
            this.modif_button1.TabIndex = 57;
            this.modif_button1.Text = "Articles modifiés";
            this.modif_button1.UseVisualStyleBackColor = true;
            this.modif_button1.Click += new System.EventHandler(this.Modif_button1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(200, 22);
            this.toolStripButton2.Text = "Supprimer articles modifiés";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // Form_etiq_valtelio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1042, 666);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_etiq_valtelio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPRESSION ETIQUETTES VALTELIO";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.article_ultraTextEditor1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.etiq_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fleche_haut_pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flech_bas_pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_pictureBox1)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gauche_ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.haut_ultraNumericEditor1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
