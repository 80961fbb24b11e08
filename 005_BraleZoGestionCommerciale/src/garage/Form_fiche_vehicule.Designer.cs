namespace BraleZo.GestionCommerciale.garage
{
    partial class Form_fiche_vehicule
    {
        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_vehicule));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehicule_cli", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_immat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_modele");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_annee");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_premimm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_dernimm");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_carb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_kmdep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_remarque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_num_serie");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vm_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vmo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_nom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pers_prenom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modele");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Marque");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_type_mine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vc_chassis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__utilisate__util___07020F21");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__utilisate__util___07020F21", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pass");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_niveau");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_pers");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_majo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_caisse_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ecr_compt_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_caisse_ref_util", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("util_login");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_controle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_hdeb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_majo");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ecr_compt_ref_util", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_ecr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_journal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_code_ana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("debit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("credit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_lettrage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_date_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("let");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pc_intitule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_util1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ec_cli");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_util", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_conditionnement");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_capacite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_rayon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valorisation_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_stock_min");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_unite_commande");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_date_creation");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_edition");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_majoration");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_fournisseur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_fourn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__6462DE5A1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__7869D7071");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__5DEAEAF51");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article8");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article11");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__6462DE5A1", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__7869D7071", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__5DEAEAF51", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn928 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn929 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn930 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn931 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn932 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn933 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand112 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn934 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn935 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn936 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn937 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn938 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn939 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn940 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn941 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn942 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn943 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn944 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn945 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn946 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn947 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn948 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn949 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn950 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn951 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn952 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn953 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn954 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn955 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn956 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn957 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn958 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn959 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn960 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn961 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn962 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn963 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn964 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn965 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn966 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn967 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn968 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn969 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn970 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn971 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn972 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn973 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn974 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn975 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn976 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn977 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn978 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn979 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn980 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn981 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn982 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn983 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn984 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn985 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn986 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn987 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn988 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn989 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn990 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn991 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn992 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn993 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article5", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn994 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn995 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn996 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn997 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn998 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn999 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1000 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1001 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1002 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1003 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1004 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1005 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1006 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article6", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1007 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1008 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1009 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1010 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1011 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1012 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1013 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1014 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1015 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1016 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1017 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1018 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1019 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art1", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1020 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1021 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1022 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1023 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1024 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1025 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1026 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article1", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1027 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1028 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1029 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article2", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1030 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1031 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article8", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1032 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1033 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1034 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1035 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1036 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1037 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1038 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1039 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1040 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1041 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1042 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1043 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1044 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1045 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1046 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1047 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article2", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1048 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1049 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1050 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1051 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1052 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1053 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1054 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article2", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1055 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1056 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1057 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1058 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1059 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1060 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1061 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article2", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1062 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1063 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article11", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1064 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1065 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1066 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1067 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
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
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.modif_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.nvo_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.annul_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.prenom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.recherche_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rech_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.vehiculecliBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.commentaire_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.id_cli_ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.modif_cli_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.nom_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chassis_ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.type_mine_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.km_dep_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.carb_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.num_serie_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.type_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vehtypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.anne_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.dernimm_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.premimm_ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.vehic_ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.modele_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vehmodeleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.marque_comboBox1 = new System.Windows.Forms.ComboBox();
            this.vehmarqueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.id_ultraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.immat_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.vehicule_cliTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.vehicule_cliTableAdapter();
            this.veh_marqueTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_marqueTableAdapter();
            this.veh_modeleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_modeleTableAdapter();
            this.veh_typeTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.veh_typeTableAdapter();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehiculecliBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commentaire_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chassis_ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.type_mine_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carb_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehtypeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehic_ultraGroupBox1)).BeginInit();
            this.vehic_ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmarqueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraTextEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modif_toolStripButton,
            this.nvo_toolStripButton,
            this.enr_toolStripButton,
            this.annul_toolStripButton1,
            this.toolStripDropDownButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1092, 25);
            this.toolStrip2.TabIndex = 14;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // modif_toolStripButton
            // 
            this.modif_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("modif_toolStripButton.Image")));
            this.modif_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.modif_toolStripButton.Name = "modif_toolStripButton";
            this.modif_toolStripButton.Size = new System.Drawing.Size(335, 22);
            this.modif_toolStripButton.Text = "Modifier le véhicule sélectionné (ctrl+M)";
            this.modif_toolStripButton.Click += new System.EventHandler(this.modif_toolStripButton_Click);
            // 
            // nvo_toolStripButton
            // 
            this.nvo_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nvo_toolStripButton.Image")));
            this.nvo_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nvo_toolStripButton.Name = "nvo_toolStripButton";
            this.nvo_toolStripButton.Size = new System.Drawing.Size(230, 22);
            this.nvo_toolStripButton.Text = "Nouveau Véhicule (ctrl+N)";
            this.nvo_toolStripButton.ToolTipText = "Nouvel Article";
            this.nvo_toolStripButton.Click += new System.EventHandler(this.nvo_toolStripButton_Click);
            // 
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(179, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Visible = false;
            this.enr_toolStripButton.Click += new System.EventHandler(this.enr_toolStripButton_Click);
            // 
            // annul_toolStripButton1
            // 
            this.annul_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("annul_toolStripButton1.Image")));
            this.annul_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.annul_toolStripButton1.Name = "annul_toolStripButton1";
            this.annul_toolStripButton1.Size = new System.Drawing.Size(151, 22);
            this.annul_toolStripButton1.Text = "Annuler (ctrl+Z)";
            this.annul_toolStripButton1.Click += new System.EventHandler(this.annul_toolStripButton1_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(76, 22);
            this.toolStripDropDownButton1.Text = "Infos";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(353, 22);
            this.toolStripMenuItem1.Text = "Visualiser les factures de ce véhicule";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.splitContainer1.Panel1.Controls.Add(this.prenom_ultraTextEditor1);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel21);
            this.splitContainer1.Panel1.Controls.Add(this.recherche_ultraTextEditor);
            this.splitContainer1.Panel1.Controls.Add(this.rech_ultraGrid);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.vehic_ultraGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1092, 641);
            this.splitContainer1.SplitterDistance = 613;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 39;
            // 
            // prenom_ultraTextEditor1
            // 
            this.prenom_ultraTextEditor1.Location = new System.Drawing.Point(345, 45);
            this.prenom_ultraTextEditor1.MaxLength = 25;
            this.prenom_ultraTextEditor1.Name = "prenom_ultraTextEditor1";
            this.prenom_ultraTextEditor1.Size = new System.Drawing.Size(240, 26);
            this.prenom_ultraTextEditor1.TabIndex = 17;
            this.prenom_ultraTextEditor1.TextChanged += new System.EventHandler(this.prenom_ultraTextEditor1_TextChanged);
            this.prenom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // ultraLabel15
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance1;
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(345, 18);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(171, 23);
            this.ultraLabel15.TabIndex = 16;
            this.ultraLabel15.Text = "Prénom";
            // 
            // ultraLabel21
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance2;
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(6, 18);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(220, 23);
            this.ultraLabel21.TabIndex = 15;
            this.ultraLabel21.Text = "Recherche / Immat ou nom :";
            // 
            // recherche_ultraTextEditor
            // 
            this.recherche_ultraTextEditor.Location = new System.Drawing.Point(3, 44);
            this.recherche_ultraTextEditor.MaxLength = 25;
            this.recherche_ultraTextEditor.Name = "recherche_ultraTextEditor";
            this.recherche_ultraTextEditor.Size = new System.Drawing.Size(240, 26);
            this.recherche_ultraTextEditor.TabIndex = 2;
            this.recherche_ultraTextEditor.TextChanged += new System.EventHandler(this.recherche_ultraTextEditor_TextChanged);
            this.recherche_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.recherche_ultraTextEditor_KeyDown);
            // 
            // rech_ultraGrid
            // 
            this.rech_ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rech_ultraGrid.DataSource = this.vehiculecliBindingSource;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.rech_ultraGrid.DisplayLayout.Appearance = appearance3;
            UltraGridColumn1.Header.VisiblePosition = 0;
            UltraGridColumn1.Hidden = true;
            UltraGridColumn2.Header.VisiblePosition = 1;
            UltraGridColumn2.Hidden = true;
            UltraGridColumn12.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            UltraGridColumn12.Header.Caption = "Immat";
            UltraGridColumn12.Header.VisiblePosition = 2;
            UltraGridColumn12.Width = 114;
            UltraGridColumn13.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            UltraGridColumn13.Header.VisiblePosition = 5;
            UltraGridColumn13.Hidden = true;
            UltraGridColumn14.Header.VisiblePosition = 6;
            UltraGridColumn14.Hidden = true;
            UltraGridColumn15.Header.VisiblePosition = 7;
            UltraGridColumn15.Hidden = true;
            UltraGridColumn16.Header.VisiblePosition = 8;
            UltraGridColumn16.Hidden = true;
            UltraGridColumn17.Header.VisiblePosition = 9;
            UltraGridColumn17.Hidden = true;
            UltraGridColumn18.Header.VisiblePosition = 10;
            UltraGridColumn18.Hidden = true;
            UltraGridColumn33.Header.VisiblePosition = 11;
            UltraGridColumn33.Hidden = true;
            UltraGridColumn34.Header.VisiblePosition = 12;
            UltraGridColumn34.Hidden = true;
            UltraGridColumn35.Header.VisiblePosition = 13;
            UltraGridColumn35.Hidden = true;
            UltraGridColumn36.Header.VisiblePosition = 17;
            UltraGridColumn36.Hidden = true;
            UltraGridColumn37.Header.VisiblePosition = 18;
            UltraGridColumn37.Hidden = true;
            UltraGridColumn38.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            UltraGridColumn38.Header.Caption = "Nom";
            UltraGridColumn38.Header.VisiblePosition = 14;
            UltraGridColumn38.Width = 128;
            UltraGridColumn39.Header.Caption = "Prénom";
            UltraGridColumn39.Header.VisiblePosition = 15;
            UltraGridColumn39.Width = 109;
            UltraGridColumn40.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            UltraGridColumn40.Header.VisiblePosition = 4;
            UltraGridColumn40.Width = 105;
            UltraGridColumn80.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            UltraGridColumn80.Header.VisiblePosition = 3;
            UltraGridColumn80.Width = 117;
            UltraGridColumn90.Header.VisiblePosition = 16;
            UltraGridColumn90.Hidden = true;
            UltraGridColumn102.Header.VisiblePosition = 19;
            UltraGridColumn102.Hidden = true;
            UltraGridColumn110.Header.VisiblePosition = 20;
            UltraGridColumn110.Hidden = true;
            UltraGridColumn156.Header.VisiblePosition = 21;
            UltraGridBand1.Columns.AddRange(new object[] {
            UltraGridColumn1,
            UltraGridColumn2,
            UltraGridColumn12,
            UltraGridColumn13,
            UltraGridColumn14,
            UltraGridColumn15,
            UltraGridColumn16,
            UltraGridColumn17,
            UltraGridColumn18,
            UltraGridColumn33,
            UltraGridColumn34,
            UltraGridColumn35,
            UltraGridColumn36,
            UltraGridColumn37,
            UltraGridColumn38,
            UltraGridColumn39,
            UltraGridColumn40,
            UltraGridColumn80,
            UltraGridColumn90,
            UltraGridColumn102,
            UltraGridColumn110,
            UltraGridColumn156});
            UltraGridColumn157.Header.VisiblePosition = 0;
            UltraGridColumn158.Header.VisiblePosition = 1;
            UltraGridColumn159.Header.VisiblePosition = 2;
            UltraGridColumn160.Header.VisiblePosition = 3;
            UltraGridColumn161.Header.VisiblePosition = 4;
            UltraGridColumn162.Header.VisiblePosition = 5;
            UltraGridColumn163.Header.VisiblePosition = 6;
            UltraGridColumn164.Header.VisiblePosition = 7;
            UltraGridColumn165.Header.VisiblePosition = 8;
            UltraGridBand2.Columns.AddRange(new object[] {
            UltraGridColumn157,
            UltraGridColumn158,
            UltraGridColumn159,
            UltraGridColumn160,
            UltraGridColumn161,
            UltraGridColumn162,
            UltraGridColumn163,
            UltraGridColumn164,
            UltraGridColumn165});
            UltraGridColumn166.Header.VisiblePosition = 0;
            UltraGridColumn167.Header.VisiblePosition = 1;
            UltraGridColumn168.Header.VisiblePosition = 2;
            UltraGridColumn169.Header.VisiblePosition = 3;
            UltraGridColumn170.Header.VisiblePosition = 4;
            UltraGridColumn171.Header.VisiblePosition = 5;
            UltraGridColumn177.Header.VisiblePosition = 6;
            UltraGridColumn178.Header.VisiblePosition = 7;
            UltraGridBand3.Columns.AddRange(new object[] {
            UltraGridColumn166,
            UltraGridColumn167,
            UltraGridColumn168,
            UltraGridColumn169,
            UltraGridColumn170,
            UltraGridColumn171,
            UltraGridColumn177,
            UltraGridColumn178});
            UltraGridColumn179.Header.VisiblePosition = 0;
            UltraGridColumn180.Header.VisiblePosition = 1;
            UltraGridColumn181.Header.VisiblePosition = 2;
            UltraGridColumn182.Header.VisiblePosition = 3;
            UltraGridColumn183.Header.VisiblePosition = 4;
            UltraGridColumn184.Header.VisiblePosition = 5;
            UltraGridColumn185.Header.VisiblePosition = 6;
            UltraGridColumn186.Header.VisiblePosition = 7;
            UltraGridColumn187.Header.VisiblePosition = 8;
            UltraGridColumn188.Header.VisiblePosition = 9;
            UltraGridColumn189.Header.VisiblePosition = 10;
            UltraGridColumn190.Header.VisiblePosition = 11;
            UltraGridColumn191.Header.VisiblePosition = 12;
            UltraGridColumn192.Header.VisiblePosition = 13;
            UltraGridColumn193.Header.VisiblePosition = 14;
            UltraGridColumn194.Header.VisiblePosition = 15;
            UltraGridBand4.Columns.AddRange(new object[] {
            UltraGridColumn179,
            UltraGridColumn180,
            UltraGridColumn181,
            UltraGridColumn182,
            UltraGridColumn183,
            UltraGridColumn184,
            UltraGridColumn185,
            UltraGridColumn186,
            UltraGridColumn187,
            UltraGridColumn188,
            UltraGridColumn189,
            UltraGridColumn190,
            UltraGridColumn191,
            UltraGridColumn192,
            UltraGridColumn193,
            UltraGridColumn194});
            UltraGridColumn195.Header.VisiblePosition = 0;
            UltraGridColumn196.Header.VisiblePosition = 1;
            UltraGridColumn197.Header.VisiblePosition = 2;
            UltraGridColumn198.Header.VisiblePosition = 3;
            UltraGridColumn199.Header.VisiblePosition = 4;
            UltraGridColumn200.Header.VisiblePosition = 5;
            UltraGridColumn201.Header.VisiblePosition = 6;
            UltraGridColumn202.Header.VisiblePosition = 7;
            UltraGridColumn203.Header.VisiblePosition = 8;
            UltraGridColumn204.Header.VisiblePosition = 9;
            UltraGridColumn205.Header.VisiblePosition = 10;
            UltraGridColumn206.Header.VisiblePosition = 11;
            UltraGridColumn207.Header.VisiblePosition = 12;
            UltraGridColumn208.Header.VisiblePosition = 13;
            UltraGridColumn209.Header.VisiblePosition = 14;
            UltraGridColumn210.Header.VisiblePosition = 15;
            UltraGridColumn211.Header.VisiblePosition = 16;
            UltraGridColumn212.Header.VisiblePosition = 17;
            UltraGridColumn213.Header.VisiblePosition = 18;
            UltraGridColumn214.Header.VisiblePosition = 19;
            UltraGridColumn215.Header.VisiblePosition = 20;
            UltraGridColumn216.Header.VisiblePosition = 21;
            UltraGridColumn217.Header.VisiblePosition = 22;
            UltraGridColumn218.Header.VisiblePosition = 23;
            UltraGridColumn219.Header.VisiblePosition = 24;
            UltraGridColumn220.Header.VisiblePosition = 25;
            UltraGridColumn221.Header.VisiblePosition = 26;
            UltraGridColumn222.Header.VisiblePosition = 27;
            UltraGridColumn223.Header.VisiblePosition = 28;
            UltraGridColumn224.Header.VisiblePosition = 29;
            UltraGridColumn225.Header.VisiblePosition = 30;
            UltraGridColumn226.Header.VisiblePosition = 31;
            UltraGridColumn227.Header.VisiblePosition = 32;
            UltraGridColumn228.Header.VisiblePosition = 33;
            UltraGridColumn229.Header.VisiblePosition = 34;
            UltraGridColumn230.Header.VisiblePosition = 35;
            UltraGridColumn231.Header.VisiblePosition = 36;
            UltraGridColumn232.Header.VisiblePosition = 37;
            UltraGridColumn233.Header.VisiblePosition = 38;
            UltraGridColumn234.Header.VisiblePosition = 39;
            UltraGridColumn235.Header.VisiblePosition = 40;
            UltraGridColumn236.Header.VisiblePosition = 41;
            UltraGridColumn237.Header.VisiblePosition = 42;
            UltraGridColumn238.Header.VisiblePosition = 43;
            UltraGridColumn239.Header.VisiblePosition = 44;
            UltraGridColumn240.Header.VisiblePosition = 45;
            UltraGridColumn241.Header.VisiblePosition = 46;
            UltraGridColumn242.Header.VisiblePosition = 47;
            UltraGridColumn243.Header.VisiblePosition = 48;
            UltraGridColumn244.Header.VisiblePosition = 49;
            UltraGridBand5.Columns.AddRange(new object[] {
            UltraGridColumn195,
            UltraGridColumn196,
            UltraGridColumn197,
            UltraGridColumn198,
            UltraGridColumn199,
            UltraGridColumn200,
            UltraGridColumn201,
            UltraGridColumn202,
            UltraGridColumn203,
            UltraGridColumn204,
            UltraGridColumn205,
            UltraGridColumn206,
            UltraGridColumn207,
            UltraGridColumn208,
            UltraGridColumn209,
            UltraGridColumn210,
            UltraGridColumn211,
            UltraGridColumn212,
            UltraGridColumn213,
            UltraGridColumn214,
            UltraGridColumn215,
            UltraGridColumn216,
            UltraGridColumn217,
            UltraGridColumn218,
            UltraGridColumn219,
            UltraGridColumn220,
            UltraGridColumn221,
            UltraGridColumn222,
            UltraGridColumn223,
            UltraGridColumn224,
            UltraGridColumn225,
            UltraGridColumn226,
            UltraGridColumn227,
            UltraGridColumn228,
            UltraGridColumn229,
            UltraGridColumn230,
            UltraGridColumn231,
            UltraGridColumn232,
            UltraGridColumn233,
            UltraGridColumn234,
            UltraGridColumn235,
            UltraGridColumn236,
            UltraGridColumn237,
            UltraGridColumn238,
            UltraGridColumn239,
            UltraGridColumn240,
            UltraGridColumn241,
            UltraGridColumn242,
            UltraGridColumn243,
            UltraGridColumn244});
            UltraGridColumn245.Header.VisiblePosition = 0;
            UltraGridColumn246.Header.VisiblePosition = 1;
            UltraGridColumn247.Header.VisiblePosition = 2;
            UltraGridColumn248.Header.VisiblePosition = 3;
            UltraGridColumn249.Header.VisiblePosition = 4;
            UltraGridColumn250.Header.VisiblePosition = 5;
            UltraGridColumn251.Header.VisiblePosition = 6;
            UltraGridColumn252.Header.VisiblePosition = 7;
            UltraGridColumn253.Header.VisiblePosition = 8;
            UltraGridBand6.Columns.AddRange(new object[] {
            UltraGridColumn245,
            UltraGridColumn246,
            UltraGridColumn247,
            UltraGridColumn248,
            UltraGridColumn249,
            UltraGridColumn250,
            UltraGridColumn251,
            UltraGridColumn252,
            UltraGridColumn253});
            UltraGridColumn254.Header.VisiblePosition = 0;
            UltraGridColumn255.Header.VisiblePosition = 1;
            UltraGridColumn256.Header.VisiblePosition = 2;
            UltraGridColumn257.Header.VisiblePosition = 3;
            UltraGridColumn258.Header.VisiblePosition = 4;
            UltraGridColumn259.Header.VisiblePosition = 5;
            UltraGridColumn260.Header.VisiblePosition = 6;
            UltraGridColumn261.Header.VisiblePosition = 7;
            UltraGridBand7.Columns.AddRange(new object[] {
            UltraGridColumn254,
            UltraGridColumn255,
            UltraGridColumn256,
            UltraGridColumn257,
            UltraGridColumn258,
            UltraGridColumn259,
            UltraGridColumn260,
            UltraGridColumn261});
            UltraGridColumn262.Header.VisiblePosition = 0;
            UltraGridColumn263.Header.VisiblePosition = 1;
            UltraGridColumn264.Header.VisiblePosition = 2;
            UltraGridColumn265.Header.VisiblePosition = 3;
            UltraGridColumn266.Header.VisiblePosition = 4;
            UltraGridColumn267.Header.VisiblePosition = 5;
            UltraGridColumn268.Header.VisiblePosition = 6;
            UltraGridBand8.Columns.AddRange(new object[] {
            UltraGridColumn262,
            UltraGridColumn263,
            UltraGridColumn264,
            UltraGridColumn265,
            UltraGridColumn266,
            UltraGridColumn267,
            UltraGridColumn268});
            UltraGridColumn269.Header.VisiblePosition = 0;
            UltraGridColumn270.Header.VisiblePosition = 1;
            UltraGridColumn271.Header.VisiblePosition = 2;
            UltraGridColumn272.Header.VisiblePosition = 3;
            UltraGridColumn273.Header.VisiblePosition = 4;
            UltraGridColumn274.Header.VisiblePosition = 5;
            UltraGridColumn275.Header.VisiblePosition = 6;
            UltraGridColumn276.Header.VisiblePosition = 7;
            UltraGridColumn277.Header.VisiblePosition = 8;
            UltraGridBand9.Columns.AddRange(new object[] {
            UltraGridColumn269,
            UltraGridColumn270,
            UltraGridColumn271,
            UltraGridColumn272,
            UltraGridColumn273,
            UltraGridColumn274,
            UltraGridColumn275,
            UltraGridColumn276,
            UltraGridColumn277});
            UltraGridColumn278.Header.VisiblePosition = 0;
            UltraGridColumn279.Header.VisiblePosition = 3;
            UltraGridColumn280.Header.VisiblePosition = 4;
            UltraGridColumn281.Header.VisiblePosition = 5;
            UltraGridColumn282.Header.VisiblePosition = 1;
            UltraGridColumn283.Header.VisiblePosition = 2;
            UltraGridColumn284.Header.VisiblePosition = 6;
            UltraGridColumn285.Header.VisiblePosition = 7;
            UltraGridBand10.Columns.AddRange(new object[] {
            UltraGridColumn278,
            UltraGridColumn279,
            UltraGridColumn280,
            UltraGridColumn281,
            UltraGridColumn282,
            UltraGridColumn283,
            UltraGridColumn284,
            UltraGridColumn285});
            UltraGridColumn286.Header.VisiblePosition = 0;
            UltraGridColumn287.Header.VisiblePosition = 1;
            UltraGridColumn288.Header.VisiblePosition = 2;
            UltraGridColumn289.Header.VisiblePosition = 3;
            UltraGridBand11.Columns.AddRange(new object[] {
            UltraGridColumn286,
            UltraGridColumn287,
            UltraGridColumn288,
            UltraGridColumn289});
            UltraGridColumn290.Header.VisiblePosition = 0;
            UltraGridColumn291.Header.VisiblePosition = 1;
            UltraGridColumn292.Header.VisiblePosition = 2;
            UltraGridColumn293.Header.VisiblePosition = 3;
            UltraGridColumn294.Header.VisiblePosition = 4;
            UltraGridColumn295.Header.VisiblePosition = 5;
            UltraGridColumn296.Header.VisiblePosition = 6;
            UltraGridColumn297.Header.VisiblePosition = 7;
            UltraGridColumn298.Header.VisiblePosition = 8;
            UltraGridColumn299.Header.VisiblePosition = 9;
            UltraGridBand12.Columns.AddRange(new object[] {
            UltraGridColumn290,
            UltraGridColumn291,
            UltraGridColumn292,
            UltraGridColumn293,
            UltraGridColumn294,
            UltraGridColumn295,
            UltraGridColumn296,
            UltraGridColumn297,
            UltraGridColumn298,
            UltraGridColumn299});
            UltraGridColumn300.Header.VisiblePosition = 0;
            UltraGridColumn301.Header.VisiblePosition = 1;
            UltraGridColumn302.Header.VisiblePosition = 2;
            UltraGridColumn303.Header.VisiblePosition = 3;
            UltraGridColumn304.Header.VisiblePosition = 4;
            UltraGridColumn305.Header.VisiblePosition = 5;
            UltraGridColumn306.Header.VisiblePosition = 6;
            UltraGridColumn307.Header.VisiblePosition = 7;
            UltraGridColumn308.Header.VisiblePosition = 8;
            UltraGridBand13.Columns.AddRange(new object[] {
            UltraGridColumn300,
            UltraGridColumn301,
            UltraGridColumn302,
            UltraGridColumn303,
            UltraGridColumn304,
            UltraGridColumn305,
            UltraGridColumn306,
            UltraGridColumn307,
            UltraGridColumn308});
            UltraGridColumn309.Header.VisiblePosition = 0;
            UltraGridColumn310.Header.VisiblePosition = 1;
            UltraGridColumn311.Header.VisiblePosition = 2;
            UltraGridColumn312.Header.VisiblePosition = 3;
            UltraGridBand14.Columns.AddRange(new object[] {
            UltraGridColumn309,
            UltraGridColumn310,
            UltraGridColumn311,
            UltraGridColumn312});
            UltraGridColumn313.Header.VisiblePosition = 0;
            UltraGridColumn314.Header.VisiblePosition = 1;
            UltraGridColumn315.Header.VisiblePosition = 2;
            UltraGridColumn316.Header.VisiblePosition = 3;
            UltraGridColumn317.Header.VisiblePosition = 4;
            UltraGridColumn318.Header.VisiblePosition = 5;
            UltraGridColumn319.Header.VisiblePosition = 6;
            UltraGridColumn320.Header.VisiblePosition = 7;
            UltraGridColumn321.Header.VisiblePosition = 8;
            UltraGridColumn322.Header.VisiblePosition = 9;
            UltraGridColumn323.Header.VisiblePosition = 10;
            UltraGridColumn324.Header.VisiblePosition = 11;
            UltraGridColumn325.Header.VisiblePosition = 12;
            UltraGridColumn326.Header.VisiblePosition = 13;
            UltraGridColumn327.Header.VisiblePosition = 14;
            UltraGridColumn328.Header.VisiblePosition = 15;
            UltraGridColumn329.Header.VisiblePosition = 16;
            UltraGridColumn330.Header.VisiblePosition = 17;
            UltraGridColumn331.Header.VisiblePosition = 18;
            UltraGridColumn928.Header.VisiblePosition = 19;
            UltraGridBand15.Columns.AddRange(new object[] {
            UltraGridColumn313,
            UltraGridColumn314,
            UltraGridColumn315,
            UltraGridColumn316,
            UltraGridColumn317,
            UltraGridColumn318,
            UltraGridColumn319,
            UltraGridColumn320,
            UltraGridColumn321,
            UltraGridColumn322,
            UltraGridColumn323,
            UltraGridColumn324,
            UltraGridColumn325,
            UltraGridColumn326,
            UltraGridColumn327,
            UltraGridColumn328,
            UltraGridColumn329,
            UltraGridColumn330,
            UltraGridColumn331,
            UltraGridColumn928});
            UltraGridColumn929.Header.VisiblePosition = 0;
            UltraGridColumn930.Header.VisiblePosition = 1;
            UltraGridColumn931.Header.VisiblePosition = 2;
            UltraGridColumn932.Header.VisiblePosition = 3;
            UltraGridColumn933.Header.VisiblePosition = 4;
            UltraGridBand16.Columns.AddRange(new object[] {
            UltraGridColumn929,
            UltraGridColumn930,
            UltraGridColumn931,
            UltraGridColumn932,
            UltraGridColumn933});
            UltraGridColumn934.Header.VisiblePosition = 0;
            UltraGridColumn935.Header.VisiblePosition = 1;
            UltraGridColumn936.Header.VisiblePosition = 2;
            UltraGridColumn937.Header.VisiblePosition = 3;
            UltraGridColumn938.Header.VisiblePosition = 4;
            UltraGridColumn939.Header.VisiblePosition = 5;
            UltraGridColumn940.Header.VisiblePosition = 6;
            UltraGridColumn941.Header.VisiblePosition = 7;
            UltraGridColumn942.Header.VisiblePosition = 8;
            UltraGridColumn943.Header.VisiblePosition = 9;
            UltraGridColumn944.Header.VisiblePosition = 10;
            UltraGridColumn945.Header.VisiblePosition = 11;
            UltraGridColumn946.Header.VisiblePosition = 12;
            UltraGridBand112.Columns.AddRange(new object[] {
            UltraGridColumn934,
            UltraGridColumn935,
            UltraGridColumn936,
            UltraGridColumn937,
            UltraGridColumn938,
            UltraGridColumn939,
            UltraGridColumn940,
            UltraGridColumn941,
            UltraGridColumn942,
            UltraGridColumn943,
            UltraGridColumn944,
            UltraGridColumn945,
            UltraGridColumn946});
            UltraGridColumn947.Header.VisiblePosition = 0;
            UltraGridColumn948.Header.VisiblePosition = 1;
            UltraGridColumn949.Header.VisiblePosition = 2;
            UltraGridColumn950.Header.VisiblePosition = 3;
            UltraGridColumn951.Header.VisiblePosition = 4;
            UltraGridColumn952.Header.VisiblePosition = 5;
            UltraGridColumn953.Header.VisiblePosition = 6;
            UltraGridColumn954.Header.VisiblePosition = 7;
            UltraGridColumn955.Header.VisiblePosition = 8;
            UltraGridColumn956.Header.VisiblePosition = 9;
            UltraGridColumn957.Header.VisiblePosition = 10;
            UltraGridColumn958.Header.VisiblePosition = 11;
            UltraGridColumn959.Header.VisiblePosition = 12;
            UltraGridBand17.Columns.AddRange(new object[] {
            UltraGridColumn947,
            UltraGridColumn948,
            UltraGridColumn949,
            UltraGridColumn950,
            UltraGridColumn951,
            UltraGridColumn952,
            UltraGridColumn953,
            UltraGridColumn954,
            UltraGridColumn955,
            UltraGridColumn956,
            UltraGridColumn957,
            UltraGridColumn958,
            UltraGridColumn959});
            UltraGridColumn960.Header.VisiblePosition = 0;
            UltraGridColumn961.Header.VisiblePosition = 1;
            UltraGridColumn962.Header.VisiblePosition = 2;
            UltraGridBand18.Columns.AddRange(new object[] {
            UltraGridColumn960,
            UltraGridColumn961,
            UltraGridColumn962});
            UltraGridColumn963.Header.VisiblePosition = 0;
            UltraGridColumn964.Header.VisiblePosition = 1;
            UltraGridColumn965.Header.VisiblePosition = 2;
            UltraGridColumn966.Header.VisiblePosition = 3;
            UltraGridColumn967.Header.VisiblePosition = 4;
            UltraGridColumn968.Header.VisiblePosition = 5;
            UltraGridBand19.Columns.AddRange(new object[] {
            UltraGridColumn963,
            UltraGridColumn964,
            UltraGridColumn965,
            UltraGridColumn966,
            UltraGridColumn967,
            UltraGridColumn968});
            UltraGridColumn969.Header.VisiblePosition = 0;
            UltraGridColumn970.Header.VisiblePosition = 1;
            UltraGridColumn971.Header.VisiblePosition = 2;
            UltraGridColumn972.Header.VisiblePosition = 3;
            UltraGridColumn973.Header.VisiblePosition = 4;
            UltraGridColumn974.Header.VisiblePosition = 5;
            UltraGridColumn975.Header.VisiblePosition = 6;
            UltraGridColumn976.Header.VisiblePosition = 7;
            UltraGridBand20.Columns.AddRange(new object[] {
            UltraGridColumn969,
            UltraGridColumn970,
            UltraGridColumn971,
            UltraGridColumn972,
            UltraGridColumn973,
            UltraGridColumn974,
            UltraGridColumn975,
            UltraGridColumn976});
            UltraGridColumn977.Header.VisiblePosition = 0;
            UltraGridColumn978.Header.VisiblePosition = 1;
            UltraGridColumn979.Header.VisiblePosition = 2;
            UltraGridColumn980.Header.VisiblePosition = 3;
            UltraGridColumn981.Header.VisiblePosition = 4;
            UltraGridBand21.Columns.AddRange(new object[] {
            UltraGridColumn977,
            UltraGridColumn978,
            UltraGridColumn979,
            UltraGridColumn980,
            UltraGridColumn981});
            UltraGridColumn982.Header.VisiblePosition = 0;
            UltraGridColumn983.Header.VisiblePosition = 1;
            UltraGridColumn984.Header.VisiblePosition = 2;
            UltraGridColumn985.Header.VisiblePosition = 3;
            UltraGridColumn986.Header.VisiblePosition = 4;
            UltraGridColumn987.Header.VisiblePosition = 5;
            UltraGridColumn988.Header.VisiblePosition = 6;
            UltraGridColumn989.Header.VisiblePosition = 7;
            UltraGridBand22.Columns.AddRange(new object[] {
            UltraGridColumn982,
            UltraGridColumn983,
            UltraGridColumn984,
            UltraGridColumn985,
            UltraGridColumn986,
            UltraGridColumn987,
            UltraGridColumn988,
            UltraGridColumn989});
            UltraGridColumn990.Header.VisiblePosition = 0;
            UltraGridColumn991.Header.VisiblePosition = 1;
            UltraGridColumn992.Header.VisiblePosition = 2;
            UltraGridColumn993.Header.VisiblePosition = 3;
            UltraGridBand23.Columns.AddRange(new object[] {
            UltraGridColumn990,
            UltraGridColumn991,
            UltraGridColumn992,
            UltraGridColumn993});
            UltraGridColumn994.Header.VisiblePosition = 0;
            UltraGridColumn995.Header.VisiblePosition = 1;
            UltraGridColumn996.Header.VisiblePosition = 2;
            UltraGridColumn997.Header.VisiblePosition = 3;
            UltraGridColumn998.Header.VisiblePosition = 4;
            UltraGridColumn999.Header.VisiblePosition = 5;
            UltraGridColumn1000.Header.VisiblePosition = 6;
            UltraGridColumn1001.Header.VisiblePosition = 7;
            UltraGridColumn1002.Header.VisiblePosition = 8;
            UltraGridColumn1003.Header.VisiblePosition = 9;
            UltraGridColumn1004.Header.VisiblePosition = 10;
            UltraGridColumn1005.Header.VisiblePosition = 11;
            UltraGridColumn1006.Header.VisiblePosition = 12;
            UltraGridBand24.Columns.AddRange(new object[] {
            UltraGridColumn994,
            UltraGridColumn995,
            UltraGridColumn996,
            UltraGridColumn997,
            UltraGridColumn998,
            UltraGridColumn999,
            UltraGridColumn1000,
            UltraGridColumn1001,
            UltraGridColumn1002,
            UltraGridColumn1003,
            UltraGridColumn1004,
            UltraGridColumn1005,
            UltraGridColumn1006});
            UltraGridColumn1007.Header.VisiblePosition = 0;
            UltraGridColumn1008.Header.VisiblePosition = 1;
            UltraGridColumn1009.Header.VisiblePosition = 2;
            UltraGridColumn1010.Header.VisiblePosition = 3;
            UltraGridColumn1011.Header.VisiblePosition = 4;
            UltraGridColumn1012.Header.VisiblePosition = 5;
            UltraGridColumn1013.Header.VisiblePosition = 6;
            UltraGridColumn1014.Header.VisiblePosition = 7;
            UltraGridColumn1015.Header.VisiblePosition = 8;
            UltraGridColumn1016.Header.VisiblePosition = 9;
            UltraGridColumn1017.Header.VisiblePosition = 10;
            UltraGridColumn1018.Header.VisiblePosition = 11;
            UltraGridColumn1019.Header.VisiblePosition = 12;
            UltraGridBand25.Columns.AddRange(new object[] {
            UltraGridColumn1007,
            UltraGridColumn1008,
            UltraGridColumn1009,
            UltraGridColumn1010,
            UltraGridColumn1011,
            UltraGridColumn1012,
            UltraGridColumn1013,
            UltraGridColumn1014,
            UltraGridColumn1015,
            UltraGridColumn1016,
            UltraGridColumn1017,
            UltraGridColumn1018,
            UltraGridColumn1019});
            UltraGridColumn1020.Header.VisiblePosition = 0;
            UltraGridColumn1021.Header.VisiblePosition = 1;
            UltraGridColumn1022.Header.VisiblePosition = 2;
            UltraGridColumn1023.Header.VisiblePosition = 3;
            UltraGridColumn1024.Header.VisiblePosition = 4;
            UltraGridColumn1025.Header.VisiblePosition = 5;
            UltraGridColumn1026.Header.VisiblePosition = 6;
            UltraGridBand26.Columns.AddRange(new object[] {
            UltraGridColumn1020,
            UltraGridColumn1021,
            UltraGridColumn1022,
            UltraGridColumn1023,
            UltraGridColumn1024,
            UltraGridColumn1025,
            UltraGridColumn1026});
            UltraGridColumn1027.Header.VisiblePosition = 0;
            UltraGridColumn1028.Header.VisiblePosition = 1;
            UltraGridColumn1029.Header.VisiblePosition = 2;
            UltraGridBand27.Columns.AddRange(new object[] {
            UltraGridColumn1027,
            UltraGridColumn1028,
            UltraGridColumn1029});
            UltraGridColumn1030.Header.VisiblePosition = 0;
            UltraGridColumn1031.Header.VisiblePosition = 1;
            UltraGridBand28.Columns.AddRange(new object[] {
            UltraGridColumn1030,
            UltraGridColumn1031});
            UltraGridColumn1032.Header.VisiblePosition = 0;
            UltraGridColumn1033.Header.VisiblePosition = 1;
            UltraGridColumn1034.Header.VisiblePosition = 2;
            UltraGridColumn1035.Header.VisiblePosition = 3;
            UltraGridColumn1036.Header.VisiblePosition = 4;
            UltraGridColumn1037.Header.VisiblePosition = 5;
            UltraGridColumn1038.Header.VisiblePosition = 6;
            UltraGridColumn1039.Header.VisiblePosition = 7;
            UltraGridColumn1040.Header.VisiblePosition = 8;
            UltraGridColumn1041.Header.VisiblePosition = 9;
            UltraGridColumn1042.Header.VisiblePosition = 10;
            UltraGridColumn1043.Header.VisiblePosition = 11;
            UltraGridColumn1044.Header.VisiblePosition = 12;
            UltraGridColumn1045.Header.VisiblePosition = 13;
            UltraGridColumn1046.Header.VisiblePosition = 14;
            UltraGridColumn1047.Header.VisiblePosition = 15;
            UltraGridBand29.Columns.AddRange(new object[] {
            UltraGridColumn1032,
            UltraGridColumn1033,
            UltraGridColumn1034,
            UltraGridColumn1035,
            UltraGridColumn1036,
            UltraGridColumn1037,
            UltraGridColumn1038,
            UltraGridColumn1039,
            UltraGridColumn1040,
            UltraGridColumn1041,
            UltraGridColumn1042,
            UltraGridColumn1043,
            UltraGridColumn1044,
            UltraGridColumn1045,
            UltraGridColumn1046,
            UltraGridColumn1047});
            UltraGridColumn1048.Header.VisiblePosition = 0;
            UltraGridColumn1049.Header.VisiblePosition = 1;
            UltraGridColumn1050.Header.VisiblePosition = 2;
            UltraGridColumn1051.Header.VisiblePosition = 3;
            UltraGridColumn1052.Header.VisiblePosition = 4;
            UltraGridColumn1053.Header.VisiblePosition = 5;
            UltraGridColumn1054.Header.VisiblePosition = 6;
            UltraGridBand30.Columns.AddRange(new object[] {
            UltraGridColumn1048,
            UltraGridColumn1049,
            UltraGridColumn1050,
            UltraGridColumn1051,
            UltraGridColumn1052,
            UltraGridColumn1053,
            UltraGridColumn1054});
            UltraGridColumn1055.Header.VisiblePosition = 0;
            UltraGridColumn1056.Header.VisiblePosition = 1;
            UltraGridColumn1057.Header.VisiblePosition = 2;
            UltraGridColumn1058.Header.VisiblePosition = 3;
            UltraGridColumn1059.Header.VisiblePosition = 4;
            UltraGridColumn1060.Header.VisiblePosition = 5;
            UltraGridColumn1061.Header.VisiblePosition = 6;
            UltraGridBand31.Columns.AddRange(new object[] {
            UltraGridColumn1055,
            UltraGridColumn1056,
            UltraGridColumn1057,
            UltraGridColumn1058,
            UltraGridColumn1059,
            UltraGridColumn1060,
            UltraGridColumn1061});
            UltraGridColumn1062.Header.VisiblePosition = 0;
            UltraGridColumn1063.Header.VisiblePosition = 1;
            UltraGridBand32.Columns.AddRange(new object[] {
            UltraGridColumn1062,
            UltraGridColumn1063});
            UltraGridColumn1064.Header.VisiblePosition = 0;
            UltraGridColumn1065.Header.VisiblePosition = 1;
            UltraGridColumn1066.Header.VisiblePosition = 2;
            UltraGridColumn1067.Header.VisiblePosition = 3;
            UltraGridBand33.Columns.AddRange(new object[] {
            UltraGridColumn1064,
            UltraGridColumn1065,
            UltraGridColumn1066,
            UltraGridColumn1067});
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand3);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand4);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand5);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand6);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand7);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand8);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand9);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand10);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand11);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand12);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand13);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand14);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand15);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand16);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand112);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand17);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand18);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand19);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand20);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand21);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand22);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand23);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand24);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand25);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand26);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand27);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand28);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand29);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand30);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand31);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand32);
            this.rech_ultraGrid.DisplayLayout.BandsSerializer.Add(UltraGridBand33);
            this.rech_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.rech_ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.rech_ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.rech_ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.rech_ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.rech_ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(233)))), ((int)(((byte)(255)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.rech_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.rech_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance10.FontData.BoldAsString = "True";
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.rech_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.rech_ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.rech_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.rech_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.rech_ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.rech_ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.rech_ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rech_ultraGrid.Location = new System.Drawing.Point(0, 77);
            this.rech_ultraGrid.Name = "rech_ultraGrid";
            this.rech_ultraGrid.Size = new System.Drawing.Size(612, 559);
            this.rech_ultraGrid.TabIndex = 0;
            this.rech_ultraGrid.AfterRowActivate += new System.EventHandler(this.rech_ultraGrid_AfterRowActivate);
            this.rech_ultraGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.rech_ultraGrid_DoubleClickCell);
            this.rech_ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.rech_ultraGrid_DoubleClickRow);
            // 
            // vehiculecliBindingSource
            // 
            this.vehiculecliBindingSource.DataMember = "vehicule_cli";
            this.vehiculecliBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGroupBox3
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.DodgerBlue;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.ContentPadding.Bottom = 6;
            this.ultraGroupBox3.ContentPadding.Left = 6;
            this.ultraGroupBox3.ContentPadding.Right = 6;
            this.ultraGroupBox3.ContentPadding.Top = 6;
            this.ultraGroupBox3.Controls.Add(this.commentaire_ultraTextEditor2);
            appearance13.BackColor = System.Drawing.Color.Black;
            appearance13.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.FontData.BoldAsString = "True";
            appearance13.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox3.HeaderAppearance = appearance13;
            this.ultraGroupBox3.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 513);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(464, 122);
            this.ultraGroupBox3.TabIndex = 4;
            this.ultraGroupBox3.Text = "Commentaires";
            // 
            // commentaire_ultraTextEditor2
            // 
            this.commentaire_ultraTextEditor2.AcceptsReturn = true;
            this.commentaire_ultraTextEditor2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commentaire_ultraTextEditor2.AutoSize = false;
            this.commentaire_ultraTextEditor2.Location = new System.Drawing.Point(10, 36);
            this.commentaire_ultraTextEditor2.MaxLength = 200;
            this.commentaire_ultraTextEditor2.Multiline = true;
            this.commentaire_ultraTextEditor2.Name = "commentaire_ultraTextEditor2";
            this.commentaire_ultraTextEditor2.Size = new System.Drawing.Size(444, 78);
            this.commentaire_ultraTextEditor2.TabIndex = 13;
            // 
            // ultraGroupBox2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox2.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.DodgerBlue;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance15;
            this.ultraGroupBox2.ContentPadding.Bottom = 6;
            this.ultraGroupBox2.ContentPadding.Left = 6;
            this.ultraGroupBox2.ContentPadding.Right = 6;
            this.ultraGroupBox2.ContentPadding.Top = 6;
            this.ultraGroupBox2.Controls.Add(this.id_cli_ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.modif_cli_ultraButton1);
            this.ultraGroupBox2.Controls.Add(this.nom_ultraTextEditor1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            appearance16.BackColor = System.Drawing.Color.Black;
            appearance16.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.FontData.BoldAsString = "True";
            appearance16.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox2.HeaderAppearance = appearance16;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 136);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(464, 104);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Propriétaire";
            // 
            // id_cli_ultraLabel2
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.TextVAlignAsString = "Middle";
            this.id_cli_ultraLabel2.Appearance = appearance17;
            this.id_cli_ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.id_cli_ultraLabel2.Location = new System.Drawing.Point(21, 70);
            this.id_cli_ultraLabel2.Name = "id_cli_ultraLabel2";
            this.id_cli_ultraLabel2.Size = new System.Drawing.Size(61, 28);
            this.id_cli_ultraLabel2.TabIndex = 43;
            // 
            // modif_cli_ultraButton1
            // 
            this.modif_cli_ultraButton1.Location = new System.Drawing.Point(88, 70);
            this.modif_cli_ultraButton1.Name = "modif_cli_ultraButton1";
            this.modif_cli_ultraButton1.Size = new System.Drawing.Size(359, 29);
            this.modif_cli_ultraButton1.TabIndex = 42;
            this.modif_cli_ultraButton1.Text = "Modifier";
            this.modif_cli_ultraButton1.Click += new System.EventHandler(this.modif_cli_ultraButton1_Click);
            // 
            // nom_ultraTextEditor1
            // 
            this.nom_ultraTextEditor1.Location = new System.Drawing.Point(88, 36);
            this.nom_ultraTextEditor1.MaxLength = 30;
            this.nom_ultraTextEditor1.Name = "nom_ultraTextEditor1";
            this.nom_ultraTextEditor1.Size = new System.Drawing.Size(359, 28);
            this.nom_ultraTextEditor1.TabIndex = 4;
            this.nom_ultraTextEditor1.Enter += new System.EventHandler(this.nom_ultraTextEditor1_Enter);
            this.nom_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nom_ultraTextEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.Location = new System.Drawing.Point(10, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(72, 28);
            this.ultraLabel3.TabIndex = 41;
            this.ultraLabel3.Text = "Nom :";
            // 
            // ultraGroupBox1
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.DodgerBlue;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance20;
            this.ultraGroupBox1.ContentPadding.Bottom = 6;
            this.ultraGroupBox1.ContentPadding.Left = 6;
            this.ultraGroupBox1.ContentPadding.Right = 6;
            this.ultraGroupBox1.ContentPadding.Top = 6;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.chassis_ultraTextEditor2);
            this.ultraGroupBox1.Controls.Add(this.type_mine_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.km_dep_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.carb_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.num_serie_ultraTextEditor1);
            this.ultraGroupBox1.Controls.Add(this.type_comboBox1);
            this.ultraGroupBox1.Controls.Add(this.anne_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.dernimm_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.premimm_ultraMaskedEdit1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            appearance21.BackColor = System.Drawing.Color.Black;
            appearance21.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.FontData.BoldAsString = "True";
            appearance21.ForeColor = System.Drawing.Color.White;
            this.ultraGroupBox1.HeaderAppearance = appearance21;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 246);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(464, 261);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Informations techniques";
            // 
            // ultraLabel7
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance22;
            this.ultraLabel7.Location = new System.Drawing.Point(0, 168);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(118, 25);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "N° chassis (E)";
            // 
            // ultraLabel2
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance23;
            this.ultraLabel2.Location = new System.Drawing.Point(10, 127);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(108, 39);
            this.ultraLabel2.TabIndex = 22;
            this.ultraLabel2.Text = "Type mine (D.2.1)";
            // 
            // chassis_ultraTextEditor2
            // 
            this.chassis_ultraTextEditor2.Location = new System.Drawing.Point(126, 164);
            this.chassis_ultraTextEditor2.MaxLength = 20;
            this.chassis_ultraTextEditor2.Name = "chassis_ultraTextEditor2";
            this.chassis_ultraTextEditor2.Size = new System.Drawing.Size(210, 28);
            this.chassis_ultraTextEditor2.TabIndex = 11;
            this.chassis_ultraTextEditor2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // type_mine_ultraTextEditor1
            // 
            this.type_mine_ultraTextEditor1.Location = new System.Drawing.Point(126, 132);
            this.type_mine_ultraTextEditor1.MaxLength = 20;
            this.type_mine_ultraTextEditor1.Name = "type_mine_ultraTextEditor1";
            this.type_mine_ultraTextEditor1.Size = new System.Drawing.Size(210, 28);
            this.type_mine_ultraTextEditor1.TabIndex = 10;
            this.type_mine_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // km_dep_ultraMaskedEdit1
            // 
            this.km_dep_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.km_dep_ultraMaskedEdit1.InputMask = "nnnnnnnnn";
            this.km_dep_ultraMaskedEdit1.Location = new System.Drawing.Point(126, 196);
            this.km_dep_ultraMaskedEdit1.Name = "km_dep_ultraMaskedEdit1";
            this.km_dep_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.km_dep_ultraMaskedEdit1.TabIndex = 12;
            this.km_dep_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // carb_ultraTextEditor1
            // 
            appearance24.TextHAlignAsString = "Center";
            this.carb_ultraTextEditor1.Appearance = appearance24;
            this.carb_ultraTextEditor1.Location = new System.Drawing.Point(354, 71);
            this.carb_ultraTextEditor1.MaxLength = 1;
            this.carb_ultraTextEditor1.Name = "carb_ultraTextEditor1";
            this.carb_ultraTextEditor1.Size = new System.Drawing.Size(31, 28);
            this.carb_ultraTextEditor1.TabIndex = 8;
            this.carb_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // num_serie_ultraTextEditor1
            // 
            this.num_serie_ultraTextEditor1.Location = new System.Drawing.Point(126, 100);
            this.num_serie_ultraTextEditor1.MaxLength = 20;
            this.num_serie_ultraTextEditor1.Name = "num_serie_ultraTextEditor1";
            this.num_serie_ultraTextEditor1.Size = new System.Drawing.Size(210, 28);
            this.num_serie_ultraTextEditor1.TabIndex = 9;
            this.num_serie_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // type_comboBox1
            // 
            this.type_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.type_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.type_comboBox1.DataSource = this.vehtypeBindingSource;
            this.type_comboBox1.DisplayMember = "vt_libelle";
            this.type_comboBox1.FormattingEnabled = true;
            this.type_comboBox1.Location = new System.Drawing.Point(126, 38);
            this.type_comboBox1.Name = "type_comboBox1";
            this.type_comboBox1.Size = new System.Drawing.Size(210, 28);
            this.type_comboBox1.TabIndex = 6;
            this.type_comboBox1.ValueMember = "vt_id";
            this.type_comboBox1.TextChanged += new System.EventHandler(this.type_comboBox1_TextChanged);
            this.type_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // vehtypeBindingSource
            // 
            this.vehtypeBindingSource.DataMember = "veh_type";
            this.vehtypeBindingSource.DataSource = this.gestion_comm;
            // 
            // anne_ultraMaskedEdit1
            // 
            this.anne_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.anne_ultraMaskedEdit1.InputMask = "nnnn";
            this.anne_ultraMaskedEdit1.Location = new System.Drawing.Point(126, 70);
            this.anne_ultraMaskedEdit1.Name = "anne_ultraMaskedEdit1";
            this.anne_ultraMaskedEdit1.Size = new System.Drawing.Size(50, 26);
            this.anne_ultraMaskedEdit1.TabIndex = 7;
            this.anne_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // dernimm_ultraMaskedEdit1
            // 
            appearance25.TextHAlignAsString = "Center";
            this.dernimm_ultraMaskedEdit1.Appearance = appearance25;
            this.dernimm_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.dernimm_ultraMaskedEdit1.InputMask = "dd/mm/yyyy";
            this.dernimm_ultraMaskedEdit1.Location = new System.Drawing.Point(354, 229);
            this.dernimm_ultraMaskedEdit1.Name = "dernimm_ultraMaskedEdit1";
            this.dernimm_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.dernimm_ultraMaskedEdit1.TabIndex = 14;
            this.dernimm_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.dernimm_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // premimm_ultraMaskedEdit1
            // 
            appearance26.TextHAlignAsString = "Center";
            this.premimm_ultraMaskedEdit1.Appearance = appearance26;
            this.premimm_ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
            this.premimm_ultraMaskedEdit1.InputMask = "dd/mm/yyyy";
            this.premimm_ultraMaskedEdit1.Location = new System.Drawing.Point(126, 226);
            this.premimm_ultraMaskedEdit1.Name = "premimm_ultraMaskedEdit1";
            this.premimm_ultraMaskedEdit1.Size = new System.Drawing.Size(100, 26);
            this.premimm_ultraMaskedEdit1.TabIndex = 13;
            this.premimm_ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            this.premimm_ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // ultraLabel14
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance27;
            this.ultraLabel14.Location = new System.Drawing.Point(42, 41);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(76, 28);
            this.ultraLabel14.TabIndex = 19;
            this.ultraLabel14.Text = "Type :";
            // 
            // ultraLabel11
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance28;
            this.ultraLabel11.Location = new System.Drawing.Point(29, 104);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(89, 28);
            this.ultraLabel11.TabIndex = 18;
            this.ultraLabel11.Text = "N° Série :";
            // 
            // ultraLabel10
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance29;
            this.ultraLabel10.Location = new System.Drawing.Point(22, 200);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(96, 28);
            this.ultraLabel10.TabIndex = 17;
            this.ultraLabel10.Text = "Km départ :";
            // 
            // ultraLabel9
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance30;
            this.ultraLabel9.Location = new System.Drawing.Point(258, 75);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(94, 28);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Carburant :";
            // 
            // ultraLabel6
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Location = new System.Drawing.Point(237, 233);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(115, 28);
            this.ultraLabel6.TabIndex = 15;
            this.ultraLabel6.Text = "Dern.  Immat :";
            // 
            // ultraLabel8
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance32;
            this.ultraLabel8.Location = new System.Drawing.Point(41, 74);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(77, 28);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "Année :";
            // 
            // ultraLabel13
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance33;
            this.ultraLabel13.Location = new System.Drawing.Point(22, 231);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(98, 28);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "1ère Immat :";
            // 
            // vehic_ultraGroupBox1
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            this.vehic_ultraGroupBox1.Appearance = appearance34;
            appearance35.BackColor = System.Drawing.Color.DodgerBlue;
            appearance35.BackColor2 = System.Drawing.Color.Transparent;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance35.BorderColor = System.Drawing.Color.White;
            this.vehic_ultraGroupBox1.ContentAreaAppearance = appearance35;
            this.vehic_ultraGroupBox1.ContentPadding.Bottom = 6;
            this.vehic_ultraGroupBox1.ContentPadding.Left = 6;
            this.vehic_ultraGroupBox1.ContentPadding.Right = 6;
            this.vehic_ultraGroupBox1.ContentPadding.Top = 6;
            this.vehic_ultraGroupBox1.Controls.Add(this.modele_comboBox1);
            this.vehic_ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.vehic_ultraGroupBox1.Controls.Add(this.marque_comboBox1);
            this.vehic_ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.vehic_ultraGroupBox1.Controls.Add(this.id_ultraLabel);
            this.vehic_ultraGroupBox1.Controls.Add(this.immat_ultraTextEditor);
            this.vehic_ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.vehic_ultraGroupBox1.Controls.Add(this.ultraLabel4);
            appearance36.BackColor = System.Drawing.Color.Black;
            appearance36.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.FontData.BoldAsString = "True";
            appearance36.ForeColor = System.Drawing.Color.White;
            this.vehic_ultraGroupBox1.HeaderAppearance = appearance36;
            this.vehic_ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.vehic_ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this.vehic_ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.vehic_ultraGroupBox1.Name = "vehic_ultraGroupBox1";
            this.vehic_ultraGroupBox1.Size = new System.Drawing.Size(464, 129);
            this.vehic_ultraGroupBox1.TabIndex = 1;
            this.vehic_ultraGroupBox1.Text = "Véhicule";
            // 
            // modele_comboBox1
            // 
            this.modele_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.modele_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.modele_comboBox1.DataSource = this.vehmodeleBindingSource;
            this.modele_comboBox1.DisplayMember = "vmo_libelle";
            this.modele_comboBox1.FormattingEnabled = true;
            this.modele_comboBox1.Location = new System.Drawing.Point(156, 95);
            this.modele_comboBox1.Name = "modele_comboBox1";
            this.modele_comboBox1.Size = new System.Drawing.Size(291, 28);
            this.modele_comboBox1.TabIndex = 3;
            this.modele_comboBox1.ValueMember = "vmo_id";
            this.modele_comboBox1.TextChanged += new System.EventHandler(this.modele_comboBox1_TextChanged);
            this.modele_comboBox1.Click += new System.EventHandler(this.modele_comboBox1_Click);
            this.modele_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.modele_comboBox1_KeyDown);
            // 
            // vehmodeleBindingSource
            // 
            this.vehmodeleBindingSource.DataMember = "veh_modele";
            this.vehmodeleBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraLabel1
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance37;
            this.ultraLabel1.Location = new System.Drawing.Point(10, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel1.TabIndex = 18;
            this.ultraLabel1.Text = "Immatriculation :";
            // 
            // marque_comboBox1
            // 
            this.marque_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.marque_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.marque_comboBox1.DataSource = this.vehmarqueBindingSource;
            this.marque_comboBox1.DisplayMember = "vm_libelle";
            this.marque_comboBox1.FormattingEnabled = true;
            this.marque_comboBox1.Location = new System.Drawing.Point(156, 64);
            this.marque_comboBox1.Name = "marque_comboBox1";
            this.marque_comboBox1.Size = new System.Drawing.Size(291, 28);
            this.marque_comboBox1.TabIndex = 2;
            this.marque_comboBox1.ValueMember = "vm_id";
            this.marque_comboBox1.SelectedIndexChanged += new System.EventHandler(this.marque_comboBox1_SelectedIndexChanged);
            this.marque_comboBox1.TextChanged += new System.EventHandler(this.marque_comboBox1_TextChanged);
            this.marque_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marque_comboBox1_KeyDown);
            // 
            // vehmarqueBindingSource
            // 
            this.vehmarqueBindingSource.DataMember = "veh_marque";
            this.vehmarqueBindingSource.DataSource = this.gestion_comm;
            // 
            // ultraLabel12
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance38;
            this.ultraLabel12.Location = new System.Drawing.Point(350, 34);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(30, 28);
            this.ultraLabel12.TabIndex = 16;
            this.ultraLabel12.Text = "Id :";
            // 
            // id_ultraLabel
            // 
            appearance39.BackColor = System.Drawing.Color.White;
            appearance39.TextVAlignAsString = "Middle";
            this.id_ultraLabel.Appearance = appearance39;
            this.id_ultraLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.id_ultraLabel.Location = new System.Drawing.Point(386, 33);
            this.id_ultraLabel.Name = "id_ultraLabel";
            this.id_ultraLabel.Size = new System.Drawing.Size(61, 28);
            this.id_ultraLabel.TabIndex = 0;
            // 
            // immat_ultraTextEditor
            // 
            this.immat_ultraTextEditor.Location = new System.Drawing.Point(156, 33);
            this.immat_ultraTextEditor.MaxLength = 25;
            this.immat_ultraTextEditor.Name = "immat_ultraTextEditor";
            this.immat_ultraTextEditor.Size = new System.Drawing.Size(171, 28);
            this.immat_ultraTextEditor.TabIndex = 1;
            this.immat_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.immat_ultraTextEditor_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance40;
            this.ultraLabel5.Location = new System.Drawing.Point(10, 99);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel5.TabIndex = 15;
            this.ultraLabel5.Text = "Modèle :";
            // 
            // ultraLabel4
            // 
            appearance41.BackColor = System.Drawing.Color.Transparent;
            appearance41.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance41;
            this.ultraLabel4.Location = new System.Drawing.Point(10, 69);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(140, 28);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Marque :";
            // 
            // vehicule_cliTableAdapter
            // 
            this.vehicule_cliTableAdapter.ClearBeforeFill = true;
            // 
            // veh_marqueTableAdapter
            // 
            this.veh_marqueTableAdapter.ClearBeforeFill = true;
            // 
            // veh_modeleTableAdapter
            // 
            this.veh_modeleTableAdapter.ClearBeforeFill = true;
            // 
            // veh_typeTableAdapter
            // 
            this.veh_typeTableAdapter.ClearBeforeFill = true;
            // 
            // Form_fiche_vehicule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(164, 203, 255);
            this.ClientSize = new System.Drawing.Size(1092, 666);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_vehicule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FICHE VEHICULE";
            this.Load += new System.EventHandler(this.Form_fiche_vehicule_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_fiche_vehicule_KeyDown);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prenom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recherche_ultraTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehiculecliBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commentaire_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nom_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chassis_ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.type_mine_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carb_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_serie_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehtypeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehic_ultraGroupBox1)).EndInit();
            this.vehic_ultraGroupBox1.ResumeLayout(false);
            this.vehic_ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vehmodeleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vehmarqueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.immat_ultraTextEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
