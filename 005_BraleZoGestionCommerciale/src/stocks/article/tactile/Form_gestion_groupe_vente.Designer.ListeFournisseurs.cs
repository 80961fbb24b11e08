/*
 * Declares the supplier drop-down's nested bands and columns, showing only name and first name
 * among supplier fields.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using BraleZo.Norme;

using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_gestion_groupe_vente : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each band's second argument is its parent band's index, so the serializer additions must
        /// keep this order.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("fournisseur", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_tel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_gsm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_email");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_adr2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_cpost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_bdis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_fax");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_civ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fourn_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bon_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("bon_ref_fourn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_date_saisie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_total_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_ref_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_saisi");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bl_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_bon__10566F31");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_bon__10566F31", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_fourn", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__114A936A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaugeage_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__114A936A", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA4", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article1", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("jaugeage_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_reel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaug_eau");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_ref_art", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_application");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_paht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article3", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn51.Header).VisiblePosition = 0;
            ultraGridColumn51.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn52.Header).VisiblePosition = 1;
            ultraGridColumn52.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn53.Header).Caption = "NOM";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn53.Header).VisiblePosition = 2;
            ultraGridColumn53.Width = 303;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn54.Header).Caption = "PRENOM";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn54.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn55.Header).VisiblePosition = 4;
            ultraGridColumn55.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn56.Header).VisiblePosition = 5;
            ultraGridColumn56.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn57.Header).VisiblePosition = 6;
            ultraGridColumn57.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn58.Header).VisiblePosition = 7;
            ultraGridColumn58.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn59.Header).VisiblePosition = 8;
            ultraGridColumn59.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn60.Header).VisiblePosition = 9;
            ultraGridColumn60.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn61.Header).VisiblePosition = 10;
            ultraGridColumn61.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn62.Header).VisiblePosition = 11;
            ultraGridColumn62.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn63.Header).VisiblePosition = 12;
            ultraGridColumn63.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn64.Header).VisiblePosition = 13;
            ultraGridColumn64.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn65.Header).VisiblePosition = 14;
            ultraGridColumn65.Hidden = true;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn66.Header).VisiblePosition = 15;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn67.Header).VisiblePosition = 16;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn67});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn68.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn69.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn70.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn71.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn72.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn73.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn74.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn75.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn76.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn77.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn78.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn79.Header).VisiblePosition = 11;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn80.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn81.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn82.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn83.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn84.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn85.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn86.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn87.Header).VisiblePosition = 7;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn88.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn89.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn90.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn91.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn92.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn93.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn94.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn95.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn96.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn97.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn98.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn99.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn100.Header).VisiblePosition = 12;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn101.Header).VisiblePosition = 13;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn102.Header).VisiblePosition = 14;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn103.Header).VisiblePosition = 15;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn104.Header).VisiblePosition = 16;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn105.Header).VisiblePosition = 17;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn106.Header).VisiblePosition = 18;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn107.Header).VisiblePosition = 19;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn108.Header).VisiblePosition = 20;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn109.Header).VisiblePosition = 21;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn110.Header).VisiblePosition = 22;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn111.Header).VisiblePosition = 23;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn112.Header).VisiblePosition = 24;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn113.Header).VisiblePosition = 25;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn114.Header).VisiblePosition = 26;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn115.Header).VisiblePosition = 27;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn116.Header).VisiblePosition = 28;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn117.Header).VisiblePosition = 29;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn118.Header).VisiblePosition = 30;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn119.Header).VisiblePosition = 31;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn120.Header).VisiblePosition = 32;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn121.Header).VisiblePosition = 33;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn122.Header).VisiblePosition = 34;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn123.Header).VisiblePosition = 35;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn124.Header).VisiblePosition = 36;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn125.Header).VisiblePosition = 37;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn126.Header).VisiblePosition = 38;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn127.Header).VisiblePosition = 39;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn128.Header).VisiblePosition = 40;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn129.Header).VisiblePosition = 41;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn130.Header).VisiblePosition = 42;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn131.Header).VisiblePosition = 43;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn132.Header).VisiblePosition = 44;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn133.Header).VisiblePosition = 45;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn134.Header).VisiblePosition = 46;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn135.Header).VisiblePosition = 47;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn136.Header).VisiblePosition = 48;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn137.Header).VisiblePosition = 49;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn138.Header).VisiblePosition = 50;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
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
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn139.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn140.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn141.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn142.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn143.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn144.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn145.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn146.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn147.Header).VisiblePosition = 8;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn148.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn149.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn150.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn151.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn152.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn153.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn154.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn155.Header).VisiblePosition = 7;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn156.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn157.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn158.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn159.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn160.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn161.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn162.Header).VisiblePosition = 6;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn163.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn164.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn165.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn166.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn167.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn168.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn169.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn170.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn171.Header).VisiblePosition = 8;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn172.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn173.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn174.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn175.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn176.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn177.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn178.Header).VisiblePosition = 6;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn179.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn180.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn181.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn182.Header).VisiblePosition = 3;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn183.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn184.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn185.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn186.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn187.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn188.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn189.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn190.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn191.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn192.Header).VisiblePosition = 9;
            ultraGridBand13.Columns.AddRange(new object[] {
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
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn193.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn194.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn195.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn196.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn197.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn198.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn199.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn200.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn201.Header).VisiblePosition = 8;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn202.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn203.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn204.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn205.Header).VisiblePosition = 3;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn206.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn207.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn208.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn209.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn210.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn211.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn212.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn213.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn214.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn215.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn216.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn217.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn218.Header).VisiblePosition = 12;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn219.Header).VisiblePosition = 13;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn220.Header).VisiblePosition = 14;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn221.Header).VisiblePosition = 15;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn222.Header).VisiblePosition = 16;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn223.Header).VisiblePosition = 17;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn224.Header).VisiblePosition = 18;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn225.Header).VisiblePosition = 19;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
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
            ultraGridColumn225});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn226.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn227.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn228.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn229.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn230.Header).VisiblePosition = 4;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn231.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn232.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn233.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn234.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn235.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn236.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn237.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn238.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn239.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn240.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn241.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn242.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn243.Header).VisiblePosition = 12;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn244.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn245.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn246.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn247.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn248.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn249.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn250.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn251.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn252.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn253.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn254.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn255.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn256.Header).VisiblePosition = 12;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn257.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn258.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn259.Header).VisiblePosition = 2;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn260.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn261.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn262.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn263.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn264.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn265.Header).VisiblePosition = 5;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn266.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn267.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn268.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn269.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn270.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn271.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn272.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn273.Header).VisiblePosition = 7;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn274.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn275.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn276.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn277.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn278.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn279.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn280.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn281.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn282.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn283.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn284.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn285.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn286.Header).VisiblePosition = 12;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn287.Header).VisiblePosition = 13;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn288.Header).VisiblePosition = 14;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn289.Header).VisiblePosition = 15;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn290.Header).VisiblePosition = 16;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn291.Header).VisiblePosition = 17;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn292.Header).VisiblePosition = 18;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn293.Header).VisiblePosition = 19;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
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
            ultraGridColumn291,
            ultraGridColumn292,
            ultraGridColumn293});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn294.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn295.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn296.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn297.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn298.Header).VisiblePosition = 4;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn299.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn300.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn301.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn302.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn303.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn304.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn305.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn306.Header).VisiblePosition = 7;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301,
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn307.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn308.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn309.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn310.Header).VisiblePosition = 3;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn311.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn312.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn313.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn314.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn315.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn316.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn317.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn318.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn319.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn320.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn321.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn322.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn323.Header).VisiblePosition = 12;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318,
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn324.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn325.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn326.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn327.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn328.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn329.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn330.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn331.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn332.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn333.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn334.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn335.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn336.Header).VisiblePosition = 12;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn324,
            ultraGridColumn325,
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334,
            ultraGridColumn335,
            ultraGridColumn336});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn337.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn338.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn339.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn340.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn341.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn342.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn343.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn344.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn345.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn346.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn347.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn348.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn349.Header).VisiblePosition = 12;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn350.Header).VisiblePosition = 13;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn351.Header).VisiblePosition = 14;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342,
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346,
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn352.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn353.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn354.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn355.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn356.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn357.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn358.Header).VisiblePosition = 6;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356,
            ultraGridColumn357,
            ultraGridColumn358});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn359.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn360.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn361.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn362.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn363.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn364.Header).VisiblePosition = 5;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn365.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn366.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn367.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn368.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn369.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn370.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn371.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn372.Header).VisiblePosition = 7;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn365,
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369,
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn373.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn374.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn375.Header).VisiblePosition = 2;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn373,
            ultraGridColumn374,
            ultraGridColumn375});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn376.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn377.Header).VisiblePosition = 1;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn376,
            ultraGridColumn377});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn378.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn379.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn380.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn381.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn382.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn383.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn384.Header).VisiblePosition = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn385.Header).VisiblePosition = 7;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn386.Header).VisiblePosition = 8;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn387.Header).VisiblePosition = 9;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn388.Header).VisiblePosition = 10;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn389.Header).VisiblePosition = 11;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn390.Header).VisiblePosition = 12;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn391.Header).VisiblePosition = 13;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn392.Header).VisiblePosition = 14;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn393.Header).VisiblePosition = 15;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn378,
            ultraGridColumn379,
            ultraGridColumn380,
            ultraGridColumn381,
            ultraGridColumn382,
            ultraGridColumn383,
            ultraGridColumn384,
            ultraGridColumn385,
            ultraGridColumn386,
            ultraGridColumn387,
            ultraGridColumn388,
            ultraGridColumn389,
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn394.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn395.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn396.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn397.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn398.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn399.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn400.Header).VisiblePosition = 6;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn394,
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn401.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn402.Header).VisiblePosition = 1;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn403.Header).VisiblePosition = 2;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn404.Header).VisiblePosition = 3;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn405.Header).VisiblePosition = 4;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn406.Header).VisiblePosition = 5;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn407.Header).VisiblePosition = 6;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407});
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn408.Header).VisiblePosition = 0;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGridColumn409.Header).VisiblePosition = 1;
            ultraGridBand38.Columns.AddRange(new object[] {
            ultraGridColumn408,
            ultraGridColumn409});

            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.fourn_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
        }
    }
}
