using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;


using BraleZo.RecupErreur;
using BraleZo.DefautMail;
using BraleZo.FormulairePDF;

using BraleZo.Data.Modele;
using System.Runtime.CompilerServices;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_promos : Form
    {
#pragma warning restore 0414
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille", -1, "fam_ultraDropDown1");
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_conditionnement = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_capacite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_unite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_rayon = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_puaht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_pruht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_puvttc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_code_gestion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_valorisation_stock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_stock_min = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_unite_commande = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_date_creation = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_edition = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_actif = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_controler = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_majoration = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_promo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_type = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_fournisseur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_coeff_port = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_valeur_stk = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_FK__elem_bon__eb_art__114A936A = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__114A936A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_FK__elem_inve__ev_ar__1AD3FDA4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_FK__mem_art__ma_art__245D67DE = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_modif_stk_art_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ref_ref_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_stock_art_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_transf_article_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_vente_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_disp_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_remise_cli_ref_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_promo_ref_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_fac_vente_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_bl_vente_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_bl_vente_ref_article1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_position_ref_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_jaugeage_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaugeage_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_prix_ref_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prix_ref_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_garanti_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_vente_ref_article3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_lot_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_lot_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_image_ref_article = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_stock_art_ref_article9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article9");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Coeff = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff", 0);
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Marge = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge", 1);
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_pourc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc", 2);
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_prix = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix", 3);
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Coeff_promo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff promo", 4);
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_Marge_promo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marge promo", 5);
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_qte_definie = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie", 6);
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_qte_achetee = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee", 7);
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id", 8);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_fac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_ecotaxe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ea_colis = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__114A936A", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_bon = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_eb_ecotaxe = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA4", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_qte_th = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_qte_re = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ev_date = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_mem = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ctva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_date_appli = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_date_modif = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_stock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_msa_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_taille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ra_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ra_id = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ra_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_mem_art_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_prop_vet_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_vente_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_dispatch_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_fac_vente_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_elem_bl_vente_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_prop_meuble_ref_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_mem1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_tva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ctva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_remise1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ma_ligne1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_taille1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_couleur1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_caisse = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_sous_caisse = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_date = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_pruht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ctva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_modp = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_transf = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_bl = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_fac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_poste = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_blv_date = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_dispatch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_mag = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_fac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_pruht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ctva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_colis = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_bl = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ligne = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_art2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_pruht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_tva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_remise = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ctva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_colis = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_couleur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_stock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_date_control = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_dernier_mvt = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_origine = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_destination = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_date_appli = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_date_modif = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ta_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_caisse1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_sous_caisse1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_date1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_libelle1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_famille1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_pruht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_tva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ctva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_modp1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_transf1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_util1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_remise1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_bl1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_fac1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_poste1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_blv_date1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_dispatch1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_mag1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ed_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_cli = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_sur_prix = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_pourc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_unit = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_debut = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_fin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_fam = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_rc_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_pourc1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_prix1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_promo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_qte_definie1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_qte_achetee1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ep_id1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_fac1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ligne1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_libelle1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_famille1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_pruht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_tva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_remise1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_ctva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_efv_colis1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_bl1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ligne1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_art3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_libelle2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_famille1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_pruht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ht1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_tva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_remise1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ctva1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_colis1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_bl2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ligne2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_art4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ref2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_libelle3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_famille2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_qte2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_pruht2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ht2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_tva2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_remise2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_ctva2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ebv_colis2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_blv_date2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_blv_fac = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_ref = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_stock = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_valeur = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_date = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ps_caisse = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("jaugeage_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_JAUG_date = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_JAUG_carburant = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_carburant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_JAUG_stk_th = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_JAUG_stk_reel = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JAUG_stk_reel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_art_libelle1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_jaug_eau = new Infragistics.Win.UltraWinGrid.UltraGridColumn("jaug_eau");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prix_ref_art", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_art2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_ttc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_date_modif = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_date_application = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_application");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_date_fin = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_date_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_util = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pv_paht = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_paht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_tva_taux = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tva_taux");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_ref1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_pm_couleur1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ga_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ga_garantie = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_caisse2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_sous_caisse2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_date2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_art2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ref2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_libelle3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_famille2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_qte2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_pruht2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ht2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_tva2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_remise2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_ctva2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_bl2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_fac2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_v_divers = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_lot = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_qte = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_prix_ttc = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_affiche_tiket = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_famille = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_lot1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_qte1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_prix_ttc1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_affiche_tiket1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_libelle1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_el_famille1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ia_art = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ia_path = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_ia_image = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article9", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_stock1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_stk_libelle = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_art1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ugc_sa_date_control1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            ugc_art_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlignAsString = "Right";
            ugc_art_id.CellAppearance = appearance32;
            ugc_art_id.Header.Caption = "Code art";
            ugc_art_id.Header.VisiblePosition = 0;
            ugc_art_id.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 0);
            ugc_art_id.Width = 39;
            ugc_art_libelle.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ugc_art_libelle.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_libelle.Header.Caption = "Libelle";
            ugc_art_libelle.Header.VisiblePosition = 1;
            ugc_art_libelle.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(155, 0);
            ugc_art_libelle.Width = 300;
            ugc_art_famille.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ugc_art_famille.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance124.TextHAlignAsString = "Right";
            ugc_art_famille.CellAppearance = appearance124;
            ugc_art_famille.Header.Caption = "Famille";
            ugc_art_famille.Header.VisiblePosition = 5;
            ugc_art_famille.Width = 49;
            ugc_art_conditionnement.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_conditionnement.Header.VisiblePosition = 7;
            ugc_art_conditionnement.Hidden = true;
            ugc_art_capacite.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance125.TextHAlignAsString = "Right";
            ugc_art_capacite.CellAppearance = appearance125;
            ugc_art_capacite.Header.Caption = "capa";
            ugc_art_capacite.Header.VisiblePosition = 2;
            ugc_art_capacite.Width = 41;
            ugc_art_unite.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_unite.Header.Caption = "unite";
            ugc_art_unite.Header.VisiblePosition = 3;
            ugc_art_unite.Width = 27;
            ugc_art_rayon.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_rayon.Header.VisiblePosition = 10;
            ugc_art_rayon.Hidden = true;
            ugc_art_puaht.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_puaht.Header.VisiblePosition = 11;
            ugc_art_puaht.Hidden = true;
            ugc_art_pruht.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance126.TextHAlignAsString = "Right";
            ugc_art_pruht.CellAppearance = appearance126;
            ugc_art_pruht.Header.Caption = "P. revient";
            ugc_art_pruht.Header.VisiblePosition = 6;
            ugc_art_pruht.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ugc_art_pruht.Width = 47;
            ugc_art_puvttc.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance127.TextHAlignAsString = "Right";
            ugc_art_puvttc.CellAppearance = appearance127;
            ugc_art_puvttc.Header.Caption = "PUVTTC";
            ugc_art_puvttc.Header.VisiblePosition = 9;
            ugc_art_puvttc.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ugc_art_puvttc.Width = 51;
            ugc_art_tva.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance128.TextHAlignAsString = "Center";
            ugc_art_tva.CellAppearance = appearance128;
            ugc_art_tva.Header.Caption = "Tva";
            ugc_art_tva.Header.VisiblePosition = 8;
            ugc_art_tva.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            ugc_art_tva.Width = 30;
            ugc_art_code_gestion.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_code_gestion.Header.VisiblePosition = 12;
            ugc_art_code_gestion.Hidden = true;
            ugc_art_valorisation_stock.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_valorisation_stock.Header.VisiblePosition = 13;
            ugc_art_valorisation_stock.Hidden = true;
            ugc_art_stock_min.Header.VisiblePosition = 14;
            ugc_art_stock_min.Hidden = true;
            ugc_art_unite_commande.Header.VisiblePosition = 15;
            ugc_art_unite_commande.Hidden = true;
            ugc_art_date_creation.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_art_date_creation.Header.Caption = "Création";
            ugc_art_date_creation.Header.VisiblePosition = 4;
            ugc_art_date_creation.Hidden = true;
            ugc_art_date_creation.Width = 75;
            ugc_art_util.Header.VisiblePosition = 16;
            ugc_art_util.Hidden = true;
            ugc_art_edition.Header.VisiblePosition = 17;
            ugc_art_edition.Hidden = true;
            ugc_art_actif.Header.VisiblePosition = 18;
            ugc_art_actif.Hidden = true;
            ugc_art_controler.Header.VisiblePosition = 19;
            ugc_art_controler.Hidden = true;
            ugc_art_majoration.Header.VisiblePosition = 20;
            ugc_art_majoration.Hidden = true;
            ugc_art_promo.Header.Caption = "P. Promo";
            ugc_art_promo.Header.VisiblePosition = 21;
            ugc_art_promo.Hidden = true;
            ugc_art_type.Header.VisiblePosition = 22;
            ugc_art_type.Hidden = true;
            ugc_art_fournisseur.Header.VisiblePosition = 23;
            ugc_art_fournisseur.Hidden = true;
            ugc_art_coeff_port.Header.VisiblePosition = 24;
            ugc_art_coeff_port.Hidden = true;
            ugc_art_valeur_stk.Header.VisiblePosition = 25;
            ugc_art_valeur_stk.Hidden = true;
            ugc_elem_ref_article.Header.VisiblePosition = 35;
            ugc_FK__elem_bon__eb_art__114A936A.Header.VisiblePosition = 36;
            ugc_FK__elem_inve__ev_ar__1AD3FDA4.Header.VisiblePosition = 37;
            ugc_FK__mem_art__ma_art__245D67DE.Header.VisiblePosition = 38;
            ugc_modif_stk_art_ref_article.Header.VisiblePosition = 39;
            ugc_pv_ref_article.Header.VisiblePosition = 40;
            ugc_ref_ref_art.Header.VisiblePosition = 41;
            ugc_stock_art_ref_article.Header.VisiblePosition = 42;
            ugc_transf_article_ref_article.Header.VisiblePosition = 43;
            ugc_vente_ref_article.Header.VisiblePosition = 44;
            ugc_elem_disp_ref_article.Header.VisiblePosition = 45;
            ugc_remise_cli_ref_art.Header.VisiblePosition = 46;
            ugc_elem_promo_ref_art.Header.VisiblePosition = 47;
            ugc_elem_fac_vente_ref_article.Header.VisiblePosition = 48;
            ugc_elem_bl_vente_ref_article.Header.VisiblePosition = 49;
            ugc_elem_bl_vente_ref_article1.Header.VisiblePosition = 50;
            ugc_position_ref_art.Header.VisiblePosition = 57;
            ugc_jaugeage_ref_article.Header.VisiblePosition = 59;
            ugc_prix_ref_art.Header.VisiblePosition = 60;
            ugc_pm_ref_article.Header.VisiblePosition = 58;
            ugc_garanti_ref_article.Header.VisiblePosition = 52;
            ugc_vente_ref_article3.Header.VisiblePosition = 53;
            ugc_elem_lot_ref_article.Header.VisiblePosition = 51;
            ugc_lot_ref_article.Header.VisiblePosition = 55;
            ugc_image_ref_article.Header.VisiblePosition = 54;
            ugc_stock_art_ref_article9.Header.VisiblePosition = 56;
            ugc_Coeff.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance129.TextHAlignAsString = "Right";
            ugc_Coeff.CellAppearance = appearance129;
            ugc_Coeff.DataType = typeof(decimal);
            ugc_Coeff.Header.VisiblePosition = 26;
            ugc_Coeff.Width = 43;
            ugc_Marge.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance130.TextHAlignAsString = "Right";
            ugc_Marge.CellAppearance = appearance130;
            ugc_Marge.DataType = typeof(decimal);
            ugc_Marge.Header.VisiblePosition = 27;
            ugc_Marge.Width = 50;
            appearance131.TextHAlignAsString = "Right";
            ugc_ep_pourc.CellAppearance = appearance131;
            ugc_ep_pourc.DataType = typeof(decimal);
            ugc_ep_pourc.Header.Caption = "% Promo";
            ugc_ep_pourc.Header.VisiblePosition = 28;
            ugc_ep_pourc.Width = 45;
            appearance132.TextHAlignAsString = "Right";
            ugc_ep_prix.CellAppearance = appearance132;
            ugc_ep_prix.DataType = typeof(decimal);
            ugc_ep_prix.Header.Caption = "P. Promo";
            ugc_ep_prix.Header.VisiblePosition = 29;
            ugc_ep_prix.Width = 47;
            ugc_Coeff_promo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance133.TextHAlignAsString = "Right";
            ugc_Coeff_promo.CellAppearance = appearance133;
            ugc_Coeff_promo.DataType = typeof(decimal);
            ugc_Coeff_promo.Header.VisiblePosition = 30;
            ugc_Coeff_promo.Width = 60;
            ugc_Marge_promo.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance134.TextHAlignAsString = "Right";
            ugc_Marge_promo.CellAppearance = appearance134;
            ugc_Marge_promo.DataType = typeof(decimal);
            ugc_Marge_promo.Header.VisiblePosition = 31;
            ugc_Marge_promo.Width = 63;
            appearance135.TextHAlignAsString = "Right";
            ugc_ep_qte_definie.CellAppearance = appearance135;
            ugc_ep_qte_definie.DataType = typeof(short);
            ugc_ep_qte_definie.Header.Caption = "Qté max ( optionnel)";
            ugc_ep_qte_definie.Header.VisiblePosition = 32;
            ugc_ep_qte_definie.Width = 60;
            ugc_ep_qte_achetee.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance136.TextHAlignAsString = "Right";
            ugc_ep_qte_achetee.CellAppearance = appearance136;
            ugc_ep_qte_achetee.DataType = typeof(short);
            ugc_ep_qte_achetee.Header.Caption = "Ventes";
            ugc_ep_qte_achetee.Header.VisiblePosition = 33;
            ugc_ep_qte_achetee.Hidden = true;
            ugc_ep_qte_achetee.Width = 50;
            ugc_ep_id.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ugc_ep_id.Header.VisiblePosition = 34;
            ultraGridBand1.Columns.AddRange(new object[] {
            ugc_art_id,
            ugc_art_libelle,
            ugc_art_famille,
            ugc_art_conditionnement,
            ugc_art_capacite,
            ugc_art_unite,
            ugc_art_rayon,
            ugc_art_puaht,
            ugc_art_pruht,
            ugc_art_puvttc,
            ugc_art_tva,
            ugc_art_code_gestion,
            ugc_art_valorisation_stock,
            ugc_art_stock_min,
            ugc_art_unite_commande,
            ugc_art_date_creation,
            ugc_art_util,
            ugc_art_edition,
            ugc_art_actif,
            ugc_art_controler,
            ugc_art_majoration,
            ugc_art_promo,
            ugc_art_type,
            ugc_art_fournisseur,
            ugc_art_coeff_port,
            ugc_art_valeur_stk,
            ugc_elem_ref_article,
            ugc_FK__elem_bon__eb_art__114A936A,
            ugc_FK__elem_inve__ev_ar__1AD3FDA4,
            ugc_FK__mem_art__ma_art__245D67DE,
            ugc_modif_stk_art_ref_article,
            ugc_pv_ref_article,
            ugc_ref_ref_art,
            ugc_stock_art_ref_article,
            ugc_transf_article_ref_article,
            ugc_vente_ref_article,
            ugc_elem_disp_ref_article,
            ugc_remise_cli_ref_art,
            ugc_elem_promo_ref_art,
            ugc_elem_fac_vente_ref_article,
            ugc_elem_bl_vente_ref_article,
            ugc_elem_bl_vente_ref_article1,
            ugc_position_ref_art,
            ugc_jaugeage_ref_article,
            ugc_prix_ref_art,
            ugc_pm_ref_article,
            ugc_garanti_ref_article,
            ugc_vente_ref_article3,
            ugc_elem_lot_ref_article,
            ugc_lot_ref_article,
            ugc_image_ref_article,
            ugc_stock_art_ref_article9,
            ugc_Coeff,
            ugc_Marge,
            ugc_ep_pourc,
            ugc_ep_prix,
            ugc_Coeff_promo,
            ugc_Marge_promo,
            ugc_ep_qte_definie,
            ugc_ep_qte_achetee,
            ugc_ep_id});
            ugc_ea_fac.Header.VisiblePosition = 0;
            ugc_ea_qte.Header.VisiblePosition = 1;
            ugc_ea_ht.Header.VisiblePosition = 2;
            ugc_ea_tva.Header.VisiblePosition = 3;
            ugc_ea_art.Header.VisiblePosition = 4;
            ugc_ea_ref.Header.VisiblePosition = 5;
            ugc_ea_ligne.Header.VisiblePosition = 6;
            ugc_ea_ecotaxe.Header.VisiblePosition = 7;
            ugc_ea_colis.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ugc_ea_fac,
            ugc_ea_qte,
            ugc_ea_ht,
            ugc_ea_tva,
            ugc_ea_art,
            ugc_ea_ref,
            ugc_ea_ligne,
            ugc_ea_ecotaxe,
            ugc_ea_colis});
            ultraGridBand2.Hidden = true;
            ugc_eb_bon.Header.VisiblePosition = 0;
            ugc_eb_qte.Header.VisiblePosition = 1;
            ugc_eb_ht.Header.VisiblePosition = 2;
            ugc_eb_tva.Header.VisiblePosition = 3;
            ugc_eb_art.Header.VisiblePosition = 4;
            ugc_eb_ref.Header.VisiblePosition = 5;
            ugc_eb_ligne.Header.VisiblePosition = 6;
            ugc_eb_ecotaxe.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ugc_eb_bon,
            ugc_eb_qte,
            ugc_eb_ht,
            ugc_eb_tva,
            ugc_eb_art,
            ugc_eb_ref,
            ugc_eb_ligne,
            ugc_eb_ecotaxe});
            ultraGridBand3.Hidden = true;
            ugc_ev_id.Header.VisiblePosition = 0;
            ugc_ev_art.Header.VisiblePosition = 1;
            ugc_ev_ref.Header.VisiblePosition = 2;
            ugc_ev_qte_th.Header.VisiblePosition = 3;
            ugc_ev_qte_re.Header.VisiblePosition = 4;
            ugc_ev_ligne.Header.VisiblePosition = 5;
            ugc_ev_date.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ugc_ev_id,
            ugc_ev_art,
            ugc_ev_ref,
            ugc_ev_qte_th,
            ugc_ev_qte_re,
            ugc_ev_ligne,
            ugc_ev_date});
            ultraGridBand4.Hidden = true;
            ugc_ma_mem.Header.VisiblePosition = 0;
            ugc_ma_art.Header.VisiblePosition = 1;
            ugc_ma_ref.Header.VisiblePosition = 2;
            ugc_ma_qte.Header.VisiblePosition = 3;
            ugc_ma_ht.Header.VisiblePosition = 4;
            ugc_ma_tva.Header.VisiblePosition = 5;
            ugc_ma_ctva.Header.VisiblePosition = 6;
            ugc_ma_remise.Header.VisiblePosition = 7;
            ugc_ma_ligne.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ugc_ma_mem,
            ugc_ma_art,
            ugc_ma_ref,
            ugc_ma_qte,
            ugc_ma_ht,
            ugc_ma_tva,
            ugc_ma_ctva,
            ugc_ma_remise,
            ugc_ma_ligne});
            ultraGridBand5.Hidden = true;
            ugc_msa_art.Header.VisiblePosition = 0;
            ugc_msa_qte.Header.VisiblePosition = 3;
            ugc_msa_date_appli.Header.VisiblePosition = 4;
            ugc_msa_date_modif.Header.VisiblePosition = 5;
            ugc_msa_ref.Header.VisiblePosition = 1;
            ugc_msa_stock.Header.VisiblePosition = 2;
            ugc_msa_util.Header.VisiblePosition = 6;
            ugc_msa_libelle.Header.VisiblePosition = 7;
            ultraGridBand6.Columns.AddRange(new object[] {
            ugc_msa_art,
            ugc_msa_qte,
            ugc_msa_date_appli,
            ugc_msa_date_modif,
            ugc_msa_ref,
            ugc_msa_stock,
            ugc_msa_util,
            ugc_msa_libelle});
            ultraGridBand6.Hidden = true;
            ugc_pv_art.Header.VisiblePosition = 0;
            ugc_pv_ref.Header.VisiblePosition = 1;
            ugc_pv_taille.Header.VisiblePosition = 2;
            ugc_pv_couleur.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ugc_pv_art,
            ugc_pv_ref,
            ugc_pv_taille,
            ugc_pv_couleur});
            ultraGridBand7.Hidden = true;
            ugc_ra_art.Header.VisiblePosition = 0;
            ugc_ra_art.Hidden = true;
            ugc_ra_id.Header.VisiblePosition = 1;
            ugc_ra_id.Hidden = true;
            ugc_ra_ref.Header.Caption = "Référence(s)";
            ugc_ra_ref.Header.VisiblePosition = 2;
            ugc_ra_ref.Width = 140;
            ugc_mem_art_ref_ref.Header.VisiblePosition = 3;
            ugc_prop_vet_ref_ref.Header.VisiblePosition = 4;
            ugc_vente_ref_ref.Header.VisiblePosition = 5;
            ugc_elem_dispatch_ref_ref.Header.VisiblePosition = 6;
            ugc_elem_fac_vente_ref_ref.Header.VisiblePosition = 7;
            ugc_elem_bl_vente_ref_ref.Header.VisiblePosition = 8;
            ugc_prop_meuble_ref_ref.Header.VisiblePosition = 9;
            ultraGridBand8.Columns.AddRange(new object[] {
            ugc_ra_art,
            ugc_ra_id,
            ugc_ra_ref,
            ugc_mem_art_ref_ref,
            ugc_prop_vet_ref_ref,
            ugc_vente_ref_ref,
            ugc_elem_dispatch_ref_ref,
            ugc_elem_fac_vente_ref_ref,
            ugc_elem_bl_vente_ref_ref,
            ugc_prop_meuble_ref_ref});
            ugc_ma_mem1.Header.VisiblePosition = 0;
            ugc_ma_art1.Header.VisiblePosition = 1;
            ugc_ma_ref1.Header.VisiblePosition = 2;
            ugc_ma_qte1.Header.VisiblePosition = 3;
            ugc_ma_ht1.Header.VisiblePosition = 4;
            ugc_ma_tva1.Header.VisiblePosition = 5;
            ugc_ma_ctva1.Header.VisiblePosition = 6;
            ugc_ma_remise1.Header.VisiblePosition = 7;
            ugc_ma_ligne1.Header.VisiblePosition = 8;
            ultraGridBand9.Columns.AddRange(new object[] {
            ugc_ma_mem1,
            ugc_ma_art1,
            ugc_ma_ref1,
            ugc_ma_qte1,
            ugc_ma_ht1,
            ugc_ma_tva1,
            ugc_ma_ctva1,
            ugc_ma_remise1,
            ugc_ma_ligne1});
            ultraGridBand9.Hidden = true;
            ugc_pv_art1.Header.VisiblePosition = 0;
            ugc_pv_ref1.Header.VisiblePosition = 1;
            ugc_pv_taille1.Header.VisiblePosition = 2;
            ugc_pv_couleur1.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ugc_pv_art1,
            ugc_pv_ref1,
            ugc_pv_taille1,
            ugc_pv_couleur1});
            ultraGridBand10.Hidden = true;
            ugc_v_caisse.Header.VisiblePosition = 0;
            ugc_v_sous_caisse.Header.VisiblePosition = 1;
            ugc_v_date.Header.VisiblePosition = 2;
            ugc_v_art.Header.VisiblePosition = 3;
            ugc_v_ref.Header.VisiblePosition = 4;
            ugc_v_libelle.Header.VisiblePosition = 5;
            ugc_v_famille.Header.VisiblePosition = 6;
            ugc_v_qte.Header.VisiblePosition = 7;
            ugc_v_pruht.Header.VisiblePosition = 8;
            ugc_v_ht.Header.VisiblePosition = 9;
            ugc_v_tva.Header.VisiblePosition = 10;
            ugc_v_ctva.Header.VisiblePosition = 11;
            ugc_v_modp.Header.VisiblePosition = 12;
            ugc_v_transf.Header.VisiblePosition = 13;
            ugc_v_util.Header.VisiblePosition = 14;
            ugc_v_remise.Header.VisiblePosition = 15;
            ugc_v_bl.Header.VisiblePosition = 16;
            ugc_v_fac.Header.VisiblePosition = 17;
            ugc_v_poste.Header.VisiblePosition = 18;
            ugc_blv_date.Header.VisiblePosition = 19;
            ultraGridBand11.Columns.AddRange(new object[] {
            ugc_v_caisse,
            ugc_v_sous_caisse,
            ugc_v_date,
            ugc_v_art,
            ugc_v_ref,
            ugc_v_libelle,
            ugc_v_famille,
            ugc_v_qte,
            ugc_v_pruht,
            ugc_v_ht,
            ugc_v_tva,
            ugc_v_ctva,
            ugc_v_modp,
            ugc_v_transf,
            ugc_v_util,
            ugc_v_remise,
            ugc_v_bl,
            ugc_v_fac,
            ugc_v_poste,
            ugc_blv_date});
            ultraGridBand11.Hidden = true;
            ugc_ed_dispatch.Header.VisiblePosition = 0;
            ugc_ed_mag.Header.VisiblePosition = 1;
            ugc_ed_art.Header.VisiblePosition = 2;
            ugc_ed_ref.Header.VisiblePosition = 3;
            ugc_ed_qte.Header.VisiblePosition = 4;
            ultraGridBand12.Columns.AddRange(new object[] {
            ugc_ed_dispatch,
            ugc_ed_mag,
            ugc_ed_art,
            ugc_ed_ref,
            ugc_ed_qte});
            ultraGridBand12.Hidden = true;
            ugc_efv_fac.Header.VisiblePosition = 0;
            ugc_efv_ligne.Header.VisiblePosition = 1;
            ugc_efv_art.Header.VisiblePosition = 2;
            ugc_efv_ref.Header.VisiblePosition = 3;
            ugc_efv_libelle.Header.VisiblePosition = 4;
            ugc_efv_famille.Header.VisiblePosition = 5;
            ugc_efv_qte.Header.VisiblePosition = 6;
            ugc_efv_pruht.Header.VisiblePosition = 7;
            ugc_efv_ht.Header.VisiblePosition = 8;
            ugc_efv_tva.Header.VisiblePosition = 9;
            ugc_efv_remise.Header.VisiblePosition = 10;
            ugc_efv_ctva.Header.VisiblePosition = 11;
            ugc_efv_colis.Header.VisiblePosition = 12;
            ultraGridBand13.Columns.AddRange(new object[] {
            ugc_efv_fac,
            ugc_efv_ligne,
            ugc_efv_art,
            ugc_efv_ref,
            ugc_efv_libelle,
            ugc_efv_famille,
            ugc_efv_qte,
            ugc_efv_pruht,
            ugc_efv_ht,
            ugc_efv_tva,
            ugc_efv_remise,
            ugc_efv_ctva,
            ugc_efv_colis});
            ultraGridBand13.Hidden = true;
            ugc_ebv_bl.Header.VisiblePosition = 0;
            ugc_ebv_ligne.Header.VisiblePosition = 1;
            ugc_ebv_art2.Header.VisiblePosition = 2;
            ugc_ebv_ref.Header.VisiblePosition = 3;
            ugc_ebv_libelle.Header.VisiblePosition = 4;
            ugc_ebv_famille.Header.VisiblePosition = 5;
            ugc_ebv_qte.Header.VisiblePosition = 6;
            ugc_ebv_pruht.Header.VisiblePosition = 7;
            ugc_ebv_ht.Header.VisiblePosition = 8;
            ugc_ebv_tva.Header.VisiblePosition = 9;
            ugc_ebv_remise.Header.VisiblePosition = 10;
            ugc_ebv_ctva.Header.VisiblePosition = 11;
            ugc_ebv_colis.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
            ugc_ebv_bl,
            ugc_ebv_ligne,
            ugc_ebv_art2,
            ugc_ebv_ref,
            ugc_ebv_libelle,
            ugc_ebv_famille,
            ugc_ebv_qte,
            ugc_ebv_pruht,
            ugc_ebv_ht,
            ugc_ebv_tva,
            ugc_ebv_remise,
            ugc_ebv_ctva,
            ugc_ebv_colis});
            ultraGridBand14.Hidden = true;
            ugc_pm_art.Header.VisiblePosition = 0;
            ugc_pm_ref.Header.VisiblePosition = 1;
            ugc_pm_couleur.Header.VisiblePosition = 2;
            ultraGridBand15.Columns.AddRange(new object[] {
            ugc_pm_art,
            ugc_pm_ref,
            ugc_pm_couleur});
            ultraGridBand15.Hidden = true;
            ugc_sa_stock.Header.VisiblePosition = 0;
            ugc_sa_art.Header.VisiblePosition = 1;
            ugc_sa_ref.Header.VisiblePosition = 2;
            ugc_sa_qte.Header.VisiblePosition = 3;
            ugc_sa_date_control.Header.VisiblePosition = 4;
            ugc_sa_dernier_mvt.Header.VisiblePosition = 5;
            ultraGridBand16.Columns.AddRange(new object[] {
            ugc_sa_stock,
            ugc_sa_art,
            ugc_sa_ref,
            ugc_sa_qte,
            ugc_sa_date_control,
            ugc_sa_dernier_mvt});
            ultraGridBand16.Hidden = true;
            ugc_ta_art.Header.VisiblePosition = 0;
            ugc_ta_ref.Header.VisiblePosition = 1;
            ugc_ta_origine.Header.VisiblePosition = 2;
            ugc_ta_destination.Header.VisiblePosition = 3;
            ugc_ta_qte.Header.VisiblePosition = 4;
            ugc_ta_date_appli.Header.VisiblePosition = 5;
            ugc_ta_date_modif.Header.VisiblePosition = 6;
            ugc_ta_util.Header.VisiblePosition = 7;
            ultraGridBand17.Columns.AddRange(new object[] {
            ugc_ta_art,
            ugc_ta_ref,
            ugc_ta_origine,
            ugc_ta_destination,
            ugc_ta_qte,
            ugc_ta_date_appli,
            ugc_ta_date_modif,
            ugc_ta_util});
            ultraGridBand17.Hidden = true;
            ugc_v_caisse1.Header.VisiblePosition = 0;
            ugc_v_sous_caisse1.Header.VisiblePosition = 1;
            ugc_v_date1.Header.VisiblePosition = 2;
            ugc_v_art1.Header.VisiblePosition = 3;
            ugc_v_ref1.Header.VisiblePosition = 4;
            ugc_v_libelle1.Header.VisiblePosition = 5;
            ugc_v_famille1.Header.VisiblePosition = 6;
            ugc_v_qte1.Header.VisiblePosition = 7;
            ugc_v_pruht1.Header.VisiblePosition = 8;
            ugc_v_ht1.Header.VisiblePosition = 9;
            ugc_v_tva1.Header.VisiblePosition = 10;
            ugc_v_ctva1.Header.VisiblePosition = 11;
            ugc_v_modp1.Header.VisiblePosition = 12;
            ugc_v_transf1.Header.VisiblePosition = 13;
            ugc_v_util1.Header.VisiblePosition = 14;
            ugc_v_remise1.Header.VisiblePosition = 15;
            ugc_v_bl1.Header.VisiblePosition = 16;
            ugc_v_fac1.Header.VisiblePosition = 17;
            ugc_v_poste1.Header.VisiblePosition = 18;
            ugc_blv_date1.Header.VisiblePosition = 19;
            ultraGridBand18.Columns.AddRange(new object[] {
            ugc_v_caisse1,
            ugc_v_sous_caisse1,
            ugc_v_date1,
            ugc_v_art1,
            ugc_v_ref1,
            ugc_v_libelle1,
            ugc_v_famille1,
            ugc_v_qte1,
            ugc_v_pruht1,
            ugc_v_ht1,
            ugc_v_tva1,
            ugc_v_ctva1,
            ugc_v_modp1,
            ugc_v_transf1,
            ugc_v_util1,
            ugc_v_remise1,
            ugc_v_bl1,
            ugc_v_fac1,
            ugc_v_poste1,
            ugc_blv_date1});
            ultraGridBand18.Hidden = true;
            ugc_ed_dispatch1.Header.VisiblePosition = 0;
            ugc_ed_mag1.Header.VisiblePosition = 1;
            ugc_ed_art1.Header.VisiblePosition = 2;
            ugc_ed_ref1.Header.VisiblePosition = 3;
            ugc_ed_qte1.Header.VisiblePosition = 4;
            ultraGridBand19.Columns.AddRange(new object[] {
            ugc_ed_dispatch1,
            ugc_ed_mag1,
            ugc_ed_art1,
            ugc_ed_ref1,
            ugc_ed_qte1});
            ultraGridBand19.Hidden = true;
            ugc_rc_cli.Header.VisiblePosition = 0;
            ugc_rc_sur_prix.Header.VisiblePosition = 1;
            ugc_rc_pourc.Header.VisiblePosition = 2;
            ugc_rc_unit.Header.VisiblePosition = 3;
            ugc_rc_debut.Header.VisiblePosition = 4;
            ugc_rc_fin.Header.VisiblePosition = 5;
            ugc_rc_fam.Header.VisiblePosition = 6;
            ugc_rc_art.Header.VisiblePosition = 7;
            ultraGridBand20.Columns.AddRange(new object[] {
            ugc_rc_cli,
            ugc_rc_sur_prix,
            ugc_rc_pourc,
            ugc_rc_unit,
            ugc_rc_debut,
            ugc_rc_fin,
            ugc_rc_fam,
            ugc_rc_art});
            ultraGridBand20.Hidden = true;
            ugc_ep_art.Header.VisiblePosition = 0;
            ugc_ep_pourc1.Header.VisiblePosition = 1;
            ugc_ep_prix1.Header.VisiblePosition = 2;
            ugc_ep_promo.Header.VisiblePosition = 3;
            ugc_ep_qte_definie1.Header.VisiblePosition = 4;
            ugc_ep_qte_achetee1.Header.VisiblePosition = 5;
            ugc_ep_id1.Header.VisiblePosition = 6;
            ultraGridBand21.Columns.AddRange(new object[] {
            ugc_ep_art,
            ugc_ep_pourc1,
            ugc_ep_prix1,
            ugc_ep_promo,
            ugc_ep_qte_definie1,
            ugc_ep_qte_achetee1,
            ugc_ep_id1});
            ultraGridBand21.Hidden = true;
            ugc_efv_fac1.Header.VisiblePosition = 0;
            ugc_efv_ligne1.Header.VisiblePosition = 1;
            ugc_efv_art1.Header.VisiblePosition = 2;
            ugc_efv_ref1.Header.VisiblePosition = 3;
            ugc_efv_libelle1.Header.VisiblePosition = 4;
            ugc_efv_famille1.Header.VisiblePosition = 5;
            ugc_efv_qte1.Header.VisiblePosition = 6;
            ugc_efv_pruht1.Header.VisiblePosition = 7;
            ugc_efv_ht1.Header.VisiblePosition = 8;
            ugc_efv_tva1.Header.VisiblePosition = 9;
            ugc_efv_remise1.Header.VisiblePosition = 10;
            ugc_efv_ctva1.Header.VisiblePosition = 11;
            ugc_efv_colis1.Header.VisiblePosition = 12;
            ultraGridBand22.Columns.AddRange(new object[] {
            ugc_efv_fac1,
            ugc_efv_ligne1,
            ugc_efv_art1,
            ugc_efv_ref1,
            ugc_efv_libelle1,
            ugc_efv_famille1,
            ugc_efv_qte1,
            ugc_efv_pruht1,
            ugc_efv_ht1,
            ugc_efv_tva1,
            ugc_efv_remise1,
            ugc_efv_ctva1,
            ugc_efv_colis1});
            ultraGridBand22.Hidden = true;
            ugc_ebv_bl1.Header.VisiblePosition = 0;
            ugc_ebv_ligne1.Header.VisiblePosition = 1;
            ugc_ebv_art3.Header.VisiblePosition = 2;
            ugc_ebv_ref1.Header.VisiblePosition = 3;
            ugc_ebv_libelle2.Header.VisiblePosition = 4;
            ugc_ebv_famille1.Header.VisiblePosition = 5;
            ugc_ebv_qte1.Header.VisiblePosition = 6;
            ugc_ebv_pruht1.Header.VisiblePosition = 7;
            ugc_ebv_ht1.Header.VisiblePosition = 8;
            ugc_ebv_tva1.Header.VisiblePosition = 9;
            ugc_ebv_remise1.Header.VisiblePosition = 10;
            ugc_ebv_ctva1.Header.VisiblePosition = 11;
            ugc_ebv_colis1.Header.VisiblePosition = 12;
            ultraGridBand23.Columns.AddRange(new object[] {
            ugc_ebv_bl1,
            ugc_ebv_ligne1,
            ugc_ebv_art3,
            ugc_ebv_ref1,
            ugc_ebv_libelle2,
            ugc_ebv_famille1,
            ugc_ebv_qte1,
            ugc_ebv_pruht1,
            ugc_ebv_ht1,
            ugc_ebv_tva1,
            ugc_ebv_remise1,
            ugc_ebv_ctva1,
            ugc_ebv_colis1});
            ultraGridBand23.Hidden = true;
            ugc_ebv_bl2.Header.VisiblePosition = 0;
            ugc_ebv_ligne2.Header.VisiblePosition = 1;
            ugc_ebv_art4.Header.VisiblePosition = 2;
            ugc_ebv_ref2.Header.VisiblePosition = 3;
            ugc_ebv_libelle3.Header.VisiblePosition = 4;
            ugc_ebv_famille2.Header.VisiblePosition = 5;
            ugc_ebv_qte2.Header.VisiblePosition = 6;
            ugc_ebv_pruht2.Header.VisiblePosition = 7;
            ugc_ebv_ht2.Header.VisiblePosition = 8;
            ugc_ebv_tva2.Header.VisiblePosition = 9;
            ugc_ebv_remise2.Header.VisiblePosition = 10;
            ugc_ebv_ctva2.Header.VisiblePosition = 11;
            ugc_ebv_colis2.Header.VisiblePosition = 12;
            ugc_blv_date2.Header.VisiblePosition = 13;
            ugc_blv_fac.Header.VisiblePosition = 14;
            ultraGridBand24.Columns.AddRange(new object[] {
            ugc_ebv_bl2,
            ugc_ebv_ligne2,
            ugc_ebv_art4,
            ugc_ebv_ref2,
            ugc_ebv_libelle3,
            ugc_ebv_famille2,
            ugc_ebv_qte2,
            ugc_ebv_pruht2,
            ugc_ebv_ht2,
            ugc_ebv_tva2,
            ugc_ebv_remise2,
            ugc_ebv_ctva2,
            ugc_ebv_colis2,
            ugc_blv_date2,
            ugc_blv_fac});
            ultraGridBand24.Hidden = true;
            ugc_ps_art.Header.VisiblePosition = 0;
            ugc_ps_ref.Header.VisiblePosition = 1;
            ugc_ps_stock.Header.VisiblePosition = 2;
            ugc_ps_qte.Header.VisiblePosition = 3;
            ugc_ps_valeur.Header.VisiblePosition = 4;
            ugc_ps_date.Header.VisiblePosition = 5;
            ugc_ps_caisse.Header.VisiblePosition = 6;
            ultraGridBand25.Columns.AddRange(new object[] {
            ugc_ps_art,
            ugc_ps_ref,
            ugc_ps_stock,
            ugc_ps_qte,
            ugc_ps_valeur,
            ugc_ps_date,
            ugc_ps_caisse});
            ultraGridBand25.Hidden = true;
            ugc_JAUG_date.Header.VisiblePosition = 0;
            ugc_JAUG_carburant.Header.VisiblePosition = 1;
            ugc_JAUG_stk_th.Header.VisiblePosition = 2;
            ugc_JAUG_stk_reel.Header.VisiblePosition = 3;
            ugc_art_libelle1.Header.VisiblePosition = 4;
            ugc_jaug_eau.Header.VisiblePosition = 5;
            ultraGridBand26.Columns.AddRange(new object[] {
            ugc_JAUG_date,
            ugc_JAUG_carburant,
            ugc_JAUG_stk_th,
            ugc_JAUG_stk_reel,
            ugc_art_libelle1,
            ugc_jaug_eau});
            ultraGridBand26.Hidden = true;
            ugc_pv_art2.Header.VisiblePosition = 0;
            ugc_pv_ttc.Header.VisiblePosition = 1;
            ugc_pv_date_modif.Header.VisiblePosition = 2;
            ugc_pv_date_application.Header.VisiblePosition = 3;
            ugc_pv_date_fin.Header.VisiblePosition = 4;
            ugc_pv_util.Header.VisiblePosition = 5;
            ugc_pv_paht.Header.VisiblePosition = 6;
            ugc_tva_taux.Header.VisiblePosition = 7;
            ultraGridBand27.Columns.AddRange(new object[] {
            ugc_pv_art2,
            ugc_pv_ttc,
            ugc_pv_date_modif,
            ugc_pv_date_application,
            ugc_pv_date_fin,
            ugc_pv_util,
            ugc_pv_paht,
            ugc_tva_taux});
            ultraGridBand27.Hidden = true;
            ugc_pm_art1.Header.VisiblePosition = 0;
            ugc_pm_ref1.Header.VisiblePosition = 1;
            ugc_pm_couleur1.Header.VisiblePosition = 2;
            ultraGridBand28.Columns.AddRange(new object[] {
            ugc_pm_art1,
            ugc_pm_ref1,
            ugc_pm_couleur1});
            ultraGridBand28.Hidden = true;
            ugc_ga_art.Header.VisiblePosition = 0;
            ugc_ga_garantie.Header.VisiblePosition = 1;
            ultraGridBand29.Columns.AddRange(new object[] {
            ugc_ga_art,
            ugc_ga_garantie});
            ultraGridBand29.Hidden = true;
            ugc_v_caisse2.Header.VisiblePosition = 0;
            ugc_v_sous_caisse2.Header.VisiblePosition = 1;
            ugc_v_date2.Header.VisiblePosition = 2;
            ugc_v_art2.Header.VisiblePosition = 3;
            ugc_v_ref2.Header.VisiblePosition = 4;
            ugc_v_libelle3.Header.VisiblePosition = 5;
            ugc_v_famille2.Header.VisiblePosition = 6;
            ugc_v_qte2.Header.VisiblePosition = 7;
            ugc_v_pruht2.Header.VisiblePosition = 8;
            ugc_v_ht2.Header.VisiblePosition = 9;
            ugc_v_tva2.Header.VisiblePosition = 10;
            ugc_v_remise2.Header.VisiblePosition = 11;
            ugc_v_ctva2.Header.VisiblePosition = 12;
            ugc_v_bl2.Header.VisiblePosition = 13;
            ugc_v_fac2.Header.VisiblePosition = 14;
            ugc_v_divers.Header.VisiblePosition = 15;
            ultraGridBand30.Columns.AddRange(new object[] {
            ugc_v_caisse2,
            ugc_v_sous_caisse2,
            ugc_v_date2,
            ugc_v_art2,
            ugc_v_ref2,
            ugc_v_libelle3,
            ugc_v_famille2,
            ugc_v_qte2,
            ugc_v_pruht2,
            ugc_v_ht2,
            ugc_v_tva2,
            ugc_v_remise2,
            ugc_v_ctva2,
            ugc_v_bl2,
            ugc_v_fac2,
            ugc_v_divers});
            ultraGridBand30.Hidden = true;
            ugc_el_lot.Header.VisiblePosition = 0;
            ugc_el_art.Header.VisiblePosition = 1;
            ugc_el_qte.Header.VisiblePosition = 2;
            ugc_el_prix_ttc.Header.VisiblePosition = 3;
            ugc_el_affiche_tiket.Header.VisiblePosition = 5;
            ugc_libelle.Header.VisiblePosition = 6;
            ugc_el_famille.Header.VisiblePosition = 4;
            ultraGridBand31.Columns.AddRange(new object[] {
            ugc_el_lot,
            ugc_el_art,
            ugc_el_qte,
            ugc_el_prix_ttc,
            ugc_el_affiche_tiket,
            ugc_libelle,
            ugc_el_famille});
            ultraGridBand31.Hidden = true;
            ugc_el_lot1.Header.VisiblePosition = 0;
            ugc_el_art1.Header.VisiblePosition = 1;
            ugc_el_qte1.Header.VisiblePosition = 2;
            ugc_el_prix_ttc1.Header.VisiblePosition = 3;
            ugc_el_affiche_tiket1.Header.VisiblePosition = 5;
            ugc_libelle1.Header.VisiblePosition = 6;
            ugc_el_famille1.Header.VisiblePosition = 4;
            ultraGridBand32.Columns.AddRange(new object[] {
            ugc_el_lot1,
            ugc_el_art1,
            ugc_el_qte1,
            ugc_el_prix_ttc1,
            ugc_el_affiche_tiket1,
            ugc_libelle1,
            ugc_el_famille1});
            ultraGridBand32.Hidden = true;
            ugc_ia_art.Header.VisiblePosition = 0;
            ugc_ia_path.Header.VisiblePosition = 1;
            ugc_ia_image.Header.VisiblePosition = 2;
            ultraGridBand33.Columns.AddRange(new object[] {
            ugc_ia_art,
            ugc_ia_path,
            ugc_ia_image});
            ultraGridBand33.Hidden = true;
            ugc_sa_stock1.Header.VisiblePosition = 0;
            ugc_stk_libelle.Header.VisiblePosition = 1;
            ugc_sa_art1.Header.VisiblePosition = 2;
            ugc_sa_date_control1.Header.VisiblePosition = 3;
            ultraGridBand34.Columns.AddRange(new object[] {
            ugc_sa_stock1,
            ugc_stk_libelle,
            ugc_sa_art1,
            ugc_sa_date_control1});
            ultraGridBand34.Hidden = true;
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
        }

        #endregion
    }
}
