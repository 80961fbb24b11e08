using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
	public partial class FormStatsVentePUAHT : System.Windows.Forms.Form
	{
		private void InitializeComponentPart2()
		{
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("famille", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_charge");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_stat");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_compte_societe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_pourc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_majoration_unitaire");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_vendeur");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_commission_pet");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_releve_pet");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_possible");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_groupe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_remise_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_actif");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_fam");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_ref_famille");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_fam", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_famille", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("art_ref_famille", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__0E391C95");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA41");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn292 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn294 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art6");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article3");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn296 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article5");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rech_article_DateControleStock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn298 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article12");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article6");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn300 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article6");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article6");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn302 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn304 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn306 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn308 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn310 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__0E391C95", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn312 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn314 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn316 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn318 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA41", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn320 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn322 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn324 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn326 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn328 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn330 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn332 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn334 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn336 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn338 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn340 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn342 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn344 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn346 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn348 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn350 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn352 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn354 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn356 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn358 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn360 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn362 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn363 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn364 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn365 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn366 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn367 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn368 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn369 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn370 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn372 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn373 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn374 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn375 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn376 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn377 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn378 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn379 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn380 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn382 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn383 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn384 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn385 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn386 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn387 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn388 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn389 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn390 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn392 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn393 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn394 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn395 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn396 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn397 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn398 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn399 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn400 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn402 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn403 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn404 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn405 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn406 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn407 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn408 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn409 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn410 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn413 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn414 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn416 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn417 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn418 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn419 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn420 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn422 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn423 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn424 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn425 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn426 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn427 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn428 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn429 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn430 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn432 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn433 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn434 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn435 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn436 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn437 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn438 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn439 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn440 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn442 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn444 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn446 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn448 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn450 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn452 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn454 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn456 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn458 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn460 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn462 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn464 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn466 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn468 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn470 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn472 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn474 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_definie");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn476 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_qte_achetee");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_id");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article1", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn478 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn480 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn482 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn483 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn484 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn485 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn486 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn487 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn488 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn489 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn490 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article2", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn491 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn492 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn493 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn494 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn495 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn496 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn497 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn498 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn499 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn500 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn501 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn502 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn503 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art6", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn504 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn505 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn506 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn507 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn508 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn509 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn510 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article3", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn511 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn512 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn513 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article5", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn514 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn515 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article_DateControleStock", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn516 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn517 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn518 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn519 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article12", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn520 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn521 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn522 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn523 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn524 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn525 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn526 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn527 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn528 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn529 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn530 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn531 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn532 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn533 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn534 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn535 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article6", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn536 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn537 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn538 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn539 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn540 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn541 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn542 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article6", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn543 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn544 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn545 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn546 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn547 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn548 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn549 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article6", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn550 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn551 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn552 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_image");
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn120.Header.VisiblePosition = 1;
			ultraGridColumn221.Header.VisiblePosition = 3;
			ultraGridColumn221.Hidden = true;
			ultraGridColumn222.Header.VisiblePosition = 4;
			ultraGridColumn222.Hidden = true;
			ultraGridColumn223.Header.VisiblePosition = 5;
			ultraGridColumn223.Hidden = true;
			ultraGridColumn224.Header.VisiblePosition = 6;
			ultraGridColumn224.Hidden = true;
			ultraGridColumn225.Header.VisiblePosition = 7;
			ultraGridColumn225.Hidden = true;
			ultraGridColumn226.Header.VisiblePosition = 8;
			ultraGridColumn226.Hidden = true;
			ultraGridColumn227.Header.VisiblePosition = 9;
			ultraGridColumn227.Hidden = true;
			ultraGridColumn228.Header.VisiblePosition = 11;
			ultraGridColumn228.Hidden = true;
			ultraGridColumn229.Header.VisiblePosition = 12;
			ultraGridColumn229.Hidden = true;
			ultraGridColumn230.Header.VisiblePosition = 13;
			ultraGridColumn230.Hidden = true;
			ultraGridColumn231.Header.VisiblePosition = 2;
			ultraGridColumn231.Hidden = true;
			ultraGridColumn232.Header.VisiblePosition = 10;
			ultraGridColumn232.Hidden = true;
			ultraGridColumn233.Header.VisiblePosition = 14;
			ultraGridColumn233.Hidden = true;
			ultraGridColumn234.Header.VisiblePosition = 0;
			ultraGridColumn234.Hidden = true;
			ultraGridColumn235.Header.VisiblePosition = 15;
			ultraGridColumn236.Header.VisiblePosition = 16;
			ultraGridColumn237.Header.VisiblePosition = 17;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn120,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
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
            ultraGridColumn237});
			ultraGridColumn173.Header.VisiblePosition = 0;
			ultraGridColumn238.Header.VisiblePosition = 1;
			ultraGridColumn239.Header.VisiblePosition = 2;
			ultraGridColumn240.Header.VisiblePosition = 3;
			ultraGridColumn241.Header.VisiblePosition = 4;
			ultraGridColumn242.Header.VisiblePosition = 5;
			ultraGridColumn243.Header.VisiblePosition = 6;
			ultraGridColumn244.Header.VisiblePosition = 7;
			ultraGridColumn245.Header.VisiblePosition = 8;
			ultraGridColumn246.Header.VisiblePosition = 9;
			ultraGridColumn247.Header.VisiblePosition = 10;
			ultraGridColumn248.Header.VisiblePosition = 11;
			ultraGridColumn249.Header.VisiblePosition = 12;
			ultraGridColumn250.Header.VisiblePosition = 13;
			ultraGridColumn251.Header.VisiblePosition = 14;
			ultraGridColumn252.Header.VisiblePosition = 15;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn173,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252});
			ultraGridColumn253.Header.VisiblePosition = 0;
			ultraGridColumn254.Header.VisiblePosition = 1;
			ultraGridColumn255.Header.VisiblePosition = 2;
			ultraGridColumn256.Header.VisiblePosition = 3;
			ultraGridColumn257.Header.VisiblePosition = 4;
			ultraGridColumn258.Header.VisiblePosition = 5;
			ultraGridColumn259.Header.VisiblePosition = 6;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259});
			ultraGridColumn260.Header.VisiblePosition = 0;
			ultraGridColumn261.Header.VisiblePosition = 1;
			ultraGridColumn262.Header.VisiblePosition = 8;
			ultraGridColumn263.Header.VisiblePosition = 9;
			ultraGridColumn264.Header.VisiblePosition = 3;
			ultraGridColumn265.Header.VisiblePosition = 4;
			ultraGridColumn266.Header.VisiblePosition = 5;
			ultraGridColumn267.Header.VisiblePosition = 6;
			ultraGridColumn268.Header.VisiblePosition = 13;
			ultraGridColumn269.Header.VisiblePosition = 10;
			ultraGridColumn270.Header.VisiblePosition = 11;
			ultraGridColumn271.Header.VisiblePosition = 14;
			ultraGridColumn272.Header.VisiblePosition = 16;
			ultraGridColumn273.Header.VisiblePosition = 7;
			ultraGridColumn274.Header.VisiblePosition = 12;
			ultraGridColumn275.Header.VisiblePosition = 2;
			ultraGridColumn276.Header.VisiblePosition = 15;
			ultraGridColumn277.Header.VisiblePosition = 17;
			ultraGridColumn278.Header.VisiblePosition = 18;
			ultraGridColumn279.Header.VisiblePosition = 19;
			ultraGridColumn280.Header.VisiblePosition = 20;
			ultraGridColumn281.Header.VisiblePosition = 22;
			ultraGridColumn282.Header.VisiblePosition = 23;
			ultraGridColumn283.Header.VisiblePosition = 24;
			ultraGridColumn284.Header.VisiblePosition = 25;
			ultraGridColumn285.Header.VisiblePosition = 21;
			ultraGridColumn286.Header.VisiblePosition = 26;
			ultraGridColumn287.Header.VisiblePosition = 27;
			ultraGridColumn288.Header.VisiblePosition = 28;
			ultraGridColumn289.Header.VisiblePosition = 29;
			ultraGridColumn290.Header.VisiblePosition = 30;
			ultraGridColumn291.Header.VisiblePosition = 31;
			ultraGridColumn292.Header.VisiblePosition = 32;
			ultraGridColumn293.Header.VisiblePosition = 33;
			ultraGridColumn294.Header.VisiblePosition = 34;
			ultraGridColumn295.Header.VisiblePosition = 35;
			ultraGridColumn296.Header.VisiblePosition = 36;
			ultraGridColumn297.Header.VisiblePosition = 37;
			ultraGridColumn298.Header.VisiblePosition = 38;
			ultraGridColumn299.Header.VisiblePosition = 39;
			ultraGridColumn300.Header.VisiblePosition = 40;
			ultraGridColumn301.Header.VisiblePosition = 41;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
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
            ultraGridColumn293,
            ultraGridColumn294,
            ultraGridColumn295,
            ultraGridColumn296,
            ultraGridColumn297,
            ultraGridColumn298,
            ultraGridColumn299,
            ultraGridColumn300,
            ultraGridColumn301});
			ultraGridColumn302.Header.VisiblePosition = 0;
			ultraGridColumn303.Header.VisiblePosition = 1;
			ultraGridColumn304.Header.VisiblePosition = 2;
			ultraGridColumn305.Header.VisiblePosition = 3;
			ultraGridColumn306.Header.VisiblePosition = 4;
			ultraGridColumn307.Header.VisiblePosition = 5;
			ultraGridColumn308.Header.VisiblePosition = 6;
			ultraGridColumn309.Header.VisiblePosition = 7;
			ultraGridColumn310.Header.VisiblePosition = 8;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn302,
            ultraGridColumn303,
            ultraGridColumn304,
            ultraGridColumn305,
            ultraGridColumn306,
            ultraGridColumn307,
            ultraGridColumn308,
            ultraGridColumn309,
            ultraGridColumn310});
			ultraGridColumn311.Header.VisiblePosition = 0;
			ultraGridColumn312.Header.VisiblePosition = 1;
			ultraGridColumn313.Header.VisiblePosition = 2;
			ultraGridColumn314.Header.VisiblePosition = 3;
			ultraGridColumn315.Header.VisiblePosition = 4;
			ultraGridColumn316.Header.VisiblePosition = 5;
			ultraGridColumn317.Header.VisiblePosition = 6;
			ultraGridColumn318.Header.VisiblePosition = 7;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn311,
            ultraGridColumn312,
            ultraGridColumn313,
            ultraGridColumn314,
            ultraGridColumn315,
            ultraGridColumn316,
            ultraGridColumn317,
            ultraGridColumn318});
			ultraGridColumn319.Header.VisiblePosition = 0;
			ultraGridColumn320.Header.VisiblePosition = 1;
			ultraGridColumn321.Header.VisiblePosition = 2;
			ultraGridColumn322.Header.VisiblePosition = 3;
			ultraGridColumn323.Header.VisiblePosition = 4;
			ultraGridColumn324.Header.VisiblePosition = 5;
			ultraGridColumn325.Header.VisiblePosition = 6;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn319,
            ultraGridColumn320,
            ultraGridColumn321,
            ultraGridColumn322,
            ultraGridColumn323,
            ultraGridColumn324,
            ultraGridColumn325});
			ultraGridColumn326.Header.VisiblePosition = 0;
			ultraGridColumn327.Header.VisiblePosition = 1;
			ultraGridColumn328.Header.VisiblePosition = 2;
			ultraGridColumn329.Header.VisiblePosition = 3;
			ultraGridColumn330.Header.VisiblePosition = 4;
			ultraGridColumn331.Header.VisiblePosition = 5;
			ultraGridColumn332.Header.VisiblePosition = 6;
			ultraGridColumn333.Header.VisiblePosition = 7;
			ultraGridColumn334.Header.VisiblePosition = 8;
			ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn326,
            ultraGridColumn327,
            ultraGridColumn328,
            ultraGridColumn329,
            ultraGridColumn330,
            ultraGridColumn331,
            ultraGridColumn332,
            ultraGridColumn333,
            ultraGridColumn334});
			ultraGridColumn335.Header.VisiblePosition = 0;
			ultraGridColumn336.Header.VisiblePosition = 1;
			ultraGridColumn337.Header.VisiblePosition = 2;
			ultraGridColumn338.Header.VisiblePosition = 3;
			ultraGridColumn339.Header.VisiblePosition = 4;
			ultraGridColumn340.Header.VisiblePosition = 5;
			ultraGridColumn341.Header.VisiblePosition = 6;
			ultraGridColumn342.Header.VisiblePosition = 7;
			ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn335,
            ultraGridColumn336,
            ultraGridColumn337,
            ultraGridColumn338,
            ultraGridColumn339,
            ultraGridColumn340,
            ultraGridColumn341,
            ultraGridColumn342});
			ultraGridColumn343.Header.VisiblePosition = 0;
			ultraGridColumn344.Header.VisiblePosition = 1;
			ultraGridColumn345.Header.VisiblePosition = 2;
			ultraGridColumn346.Header.VisiblePosition = 3;
			ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn343,
            ultraGridColumn344,
            ultraGridColumn345,
            ultraGridColumn346});
			ultraGridColumn347.Header.VisiblePosition = 0;
			ultraGridColumn348.Header.VisiblePosition = 1;
			ultraGridColumn349.Header.VisiblePosition = 2;
			ultraGridColumn350.Header.VisiblePosition = 3;
			ultraGridColumn351.Header.VisiblePosition = 4;
			ultraGridColumn352.Header.VisiblePosition = 5;
			ultraGridColumn353.Header.VisiblePosition = 6;
			ultraGridColumn354.Header.VisiblePosition = 7;
			ultraGridColumn355.Header.VisiblePosition = 8;
			ultraGridColumn356.Header.VisiblePosition = 9;
			ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn347,
            ultraGridColumn348,
            ultraGridColumn349,
            ultraGridColumn350,
            ultraGridColumn351,
            ultraGridColumn352,
            ultraGridColumn353,
            ultraGridColumn354,
            ultraGridColumn355,
            ultraGridColumn356});
			ultraGridColumn357.Header.VisiblePosition = 0;
			ultraGridColumn358.Header.VisiblePosition = 1;
			ultraGridColumn359.Header.VisiblePosition = 2;
			ultraGridColumn360.Header.VisiblePosition = 3;
			ultraGridColumn361.Header.VisiblePosition = 4;
			ultraGridColumn362.Header.VisiblePosition = 5;
			ultraGridColumn363.Header.VisiblePosition = 6;
			ultraGridColumn364.Header.VisiblePosition = 7;
			ultraGridColumn365.Header.VisiblePosition = 8;
			ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn357,
            ultraGridColumn358,
            ultraGridColumn359,
            ultraGridColumn360,
            ultraGridColumn361,
            ultraGridColumn362,
            ultraGridColumn363,
            ultraGridColumn364,
            ultraGridColumn365});
			ultraGridColumn366.Header.VisiblePosition = 0;
			ultraGridColumn367.Header.VisiblePosition = 1;
			ultraGridColumn368.Header.VisiblePosition = 2;
			ultraGridColumn369.Header.VisiblePosition = 3;
			ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn366,
            ultraGridColumn367,
            ultraGridColumn368,
            ultraGridColumn369});
			ultraGridColumn370.Header.VisiblePosition = 0;
			ultraGridColumn371.Header.VisiblePosition = 1;
			ultraGridColumn372.Header.VisiblePosition = 2;
			ultraGridColumn373.Header.VisiblePosition = 3;
			ultraGridColumn374.Header.VisiblePosition = 4;
			ultraGridColumn375.Header.VisiblePosition = 5;
			ultraGridColumn376.Header.VisiblePosition = 6;
			ultraGridColumn377.Header.VisiblePosition = 7;
			ultraGridColumn378.Header.VisiblePosition = 8;
			ultraGridColumn379.Header.VisiblePosition = 9;
			ultraGridColumn380.Header.VisiblePosition = 10;
			ultraGridColumn381.Header.VisiblePosition = 11;
			ultraGridColumn382.Header.VisiblePosition = 12;
			ultraGridColumn383.Header.VisiblePosition = 13;
			ultraGridColumn384.Header.VisiblePosition = 14;
			ultraGridColumn385.Header.VisiblePosition = 15;
			ultraGridColumn386.Header.VisiblePosition = 16;
			ultraGridColumn387.Header.VisiblePosition = 17;
			ultraGridColumn388.Header.VisiblePosition = 18;
			ultraGridColumn389.Header.VisiblePosition = 19;
			ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn370,
            ultraGridColumn371,
            ultraGridColumn372,
            ultraGridColumn373,
            ultraGridColumn374,
            ultraGridColumn375,
            ultraGridColumn376,
            ultraGridColumn377,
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
            ultraGridColumn389});
			ultraGridColumn390.Header.VisiblePosition = 0;
			ultraGridColumn391.Header.VisiblePosition = 1;
			ultraGridColumn392.Header.VisiblePosition = 2;
			ultraGridColumn393.Header.VisiblePosition = 3;
			ultraGridColumn394.Header.VisiblePosition = 4;
			ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn390,
            ultraGridColumn391,
            ultraGridColumn392,
            ultraGridColumn393,
            ultraGridColumn394});
			ultraGridColumn395.Header.VisiblePosition = 0;
			ultraGridColumn396.Header.VisiblePosition = 1;
			ultraGridColumn397.Header.VisiblePosition = 2;
			ultraGridColumn398.Header.VisiblePosition = 3;
			ultraGridColumn399.Header.VisiblePosition = 4;
			ultraGridColumn400.Header.VisiblePosition = 5;
			ultraGridColumn401.Header.VisiblePosition = 6;
			ultraGridColumn402.Header.VisiblePosition = 7;
			ultraGridColumn403.Header.VisiblePosition = 8;
			ultraGridColumn404.Header.VisiblePosition = 9;
			ultraGridColumn405.Header.VisiblePosition = 10;
			ultraGridColumn406.Header.VisiblePosition = 11;
			ultraGridColumn407.Header.VisiblePosition = 12;
			ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn395,
            ultraGridColumn396,
            ultraGridColumn397,
            ultraGridColumn398,
            ultraGridColumn399,
            ultraGridColumn400,
            ultraGridColumn401,
            ultraGridColumn402,
            ultraGridColumn403,
            ultraGridColumn404,
            ultraGridColumn405,
            ultraGridColumn406,
            ultraGridColumn407});
			ultraGridColumn408.Header.VisiblePosition = 0;
			ultraGridColumn409.Header.VisiblePosition = 1;
			ultraGridColumn410.Header.VisiblePosition = 2;
			ultraGridColumn411.Header.VisiblePosition = 3;
			ultraGridColumn412.Header.VisiblePosition = 4;
			ultraGridColumn413.Header.VisiblePosition = 5;
			ultraGridColumn414.Header.VisiblePosition = 6;
			ultraGridColumn415.Header.VisiblePosition = 7;
			ultraGridColumn416.Header.VisiblePosition = 8;
			ultraGridColumn417.Header.VisiblePosition = 9;
			ultraGridColumn418.Header.VisiblePosition = 10;
			ultraGridColumn419.Header.VisiblePosition = 11;
			ultraGridColumn420.Header.VisiblePosition = 12;
			ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn408,
            ultraGridColumn409,
            ultraGridColumn410,
            ultraGridColumn411,
            ultraGridColumn412,
            ultraGridColumn413,
            ultraGridColumn414,
            ultraGridColumn415,
            ultraGridColumn416,
            ultraGridColumn417,
            ultraGridColumn418,
            ultraGridColumn419,
            ultraGridColumn420});
			ultraGridColumn421.Header.VisiblePosition = 0;
			ultraGridColumn422.Header.VisiblePosition = 1;
			ultraGridColumn423.Header.VisiblePosition = 2;
			ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn421,
            ultraGridColumn422,
            ultraGridColumn423});
			ultraGridColumn424.Header.VisiblePosition = 0;
			ultraGridColumn425.Header.VisiblePosition = 1;
			ultraGridColumn426.Header.VisiblePosition = 2;
			ultraGridColumn427.Header.VisiblePosition = 3;
			ultraGridColumn428.Header.VisiblePosition = 4;
			ultraGridColumn429.Header.VisiblePosition = 5;
			ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn424,
            ultraGridColumn425,
            ultraGridColumn426,
            ultraGridColumn427,
            ultraGridColumn428,
            ultraGridColumn429});
			ultraGridColumn430.Header.VisiblePosition = 0;
			ultraGridColumn431.Header.VisiblePosition = 1;
			ultraGridColumn432.Header.VisiblePosition = 2;
			ultraGridColumn433.Header.VisiblePosition = 3;
			ultraGridColumn434.Header.VisiblePosition = 4;
			ultraGridColumn435.Header.VisiblePosition = 5;
			ultraGridColumn436.Header.VisiblePosition = 6;
			ultraGridColumn437.Header.VisiblePosition = 7;
			ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn430,
            ultraGridColumn431,
            ultraGridColumn432,
            ultraGridColumn433,
            ultraGridColumn434,
            ultraGridColumn435,
            ultraGridColumn436,
            ultraGridColumn437});
			ultraGridColumn438.Header.VisiblePosition = 0;
			ultraGridColumn439.Header.VisiblePosition = 1;
			ultraGridColumn440.Header.VisiblePosition = 2;
			ultraGridColumn441.Header.VisiblePosition = 3;
			ultraGridColumn442.Header.VisiblePosition = 4;
			ultraGridColumn443.Header.VisiblePosition = 5;
			ultraGridColumn444.Header.VisiblePosition = 6;
			ultraGridColumn445.Header.VisiblePosition = 7;
			ultraGridColumn446.Header.VisiblePosition = 8;
			ultraGridColumn447.Header.VisiblePosition = 9;
			ultraGridColumn448.Header.VisiblePosition = 10;
			ultraGridColumn449.Header.VisiblePosition = 11;
			ultraGridColumn450.Header.VisiblePosition = 12;
			ultraGridColumn451.Header.VisiblePosition = 13;
			ultraGridColumn452.Header.VisiblePosition = 14;
			ultraGridColumn453.Header.VisiblePosition = 15;
			ultraGridColumn454.Header.VisiblePosition = 16;
			ultraGridColumn455.Header.VisiblePosition = 17;
			ultraGridColumn456.Header.VisiblePosition = 18;
			ultraGridColumn457.Header.VisiblePosition = 19;
			ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn438,
            ultraGridColumn439,
            ultraGridColumn440,
            ultraGridColumn441,
            ultraGridColumn442,
            ultraGridColumn443,
            ultraGridColumn444,
            ultraGridColumn445,
            ultraGridColumn446,
            ultraGridColumn447,
            ultraGridColumn448,
            ultraGridColumn449,
            ultraGridColumn450,
            ultraGridColumn451,
            ultraGridColumn452,
            ultraGridColumn453,
            ultraGridColumn454,
            ultraGridColumn455,
            ultraGridColumn456,
            ultraGridColumn457});
			ultraGridColumn458.Header.VisiblePosition = 0;
			ultraGridColumn459.Header.VisiblePosition = 1;
			ultraGridColumn460.Header.VisiblePosition = 2;
			ultraGridColumn461.Header.VisiblePosition = 3;
			ultraGridColumn462.Header.VisiblePosition = 4;
			ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn458,
            ultraGridColumn459,
            ultraGridColumn460,
            ultraGridColumn461,
            ultraGridColumn462});
			ultraGridColumn463.Header.VisiblePosition = 0;
			ultraGridColumn464.Header.VisiblePosition = 1;
			ultraGridColumn465.Header.VisiblePosition = 2;
			ultraGridColumn466.Header.VisiblePosition = 3;
			ultraGridColumn467.Header.VisiblePosition = 4;
			ultraGridColumn468.Header.VisiblePosition = 5;
			ultraGridColumn469.Header.VisiblePosition = 6;
			ultraGridColumn470.Header.VisiblePosition = 7;
			ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn463,
            ultraGridColumn464,
            ultraGridColumn465,
            ultraGridColumn466,
            ultraGridColumn467,
            ultraGridColumn468,
            ultraGridColumn469,
            ultraGridColumn470});
			ultraGridColumn471.Header.VisiblePosition = 1;
			ultraGridColumn472.Header.VisiblePosition = 2;
			ultraGridColumn473.Header.VisiblePosition = 3;
			ultraGridColumn474.Header.VisiblePosition = 0;
			ultraGridColumn475.Header.VisiblePosition = 4;
			ultraGridColumn476.Header.VisiblePosition = 5;
			ultraGridColumn477.Header.VisiblePosition = 6;
			ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn471,
            ultraGridColumn472,
            ultraGridColumn473,
            ultraGridColumn474,
            ultraGridColumn475,
            ultraGridColumn476,
            ultraGridColumn477});
			ultraGridColumn478.Header.VisiblePosition = 0;
			ultraGridColumn479.Header.VisiblePosition = 1;
			ultraGridColumn480.Header.VisiblePosition = 2;
			ultraGridColumn481.Header.VisiblePosition = 3;
			ultraGridColumn482.Header.VisiblePosition = 4;
			ultraGridColumn483.Header.VisiblePosition = 5;
			ultraGridColumn484.Header.VisiblePosition = 6;
			ultraGridColumn485.Header.VisiblePosition = 7;
			ultraGridColumn486.Header.VisiblePosition = 8;
			ultraGridColumn487.Header.VisiblePosition = 9;
			ultraGridColumn488.Header.VisiblePosition = 10;
			ultraGridColumn489.Header.VisiblePosition = 11;
			ultraGridColumn490.Header.VisiblePosition = 12;
			ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn478,
            ultraGridColumn479,
            ultraGridColumn480,
            ultraGridColumn481,
            ultraGridColumn482,
            ultraGridColumn483,
            ultraGridColumn484,
            ultraGridColumn485,
            ultraGridColumn486,
            ultraGridColumn487,
            ultraGridColumn488,
            ultraGridColumn489,
            ultraGridColumn490});
			ultraGridColumn491.Header.VisiblePosition = 0;
			ultraGridColumn492.Header.VisiblePosition = 1;
			ultraGridColumn493.Header.VisiblePosition = 2;
			ultraGridColumn494.Header.VisiblePosition = 3;
			ultraGridColumn495.Header.VisiblePosition = 4;
			ultraGridColumn496.Header.VisiblePosition = 5;
			ultraGridColumn497.Header.VisiblePosition = 6;
			ultraGridColumn498.Header.VisiblePosition = 7;
			ultraGridColumn499.Header.VisiblePosition = 8;
			ultraGridColumn500.Header.VisiblePosition = 9;
			ultraGridColumn501.Header.VisiblePosition = 10;
			ultraGridColumn502.Header.VisiblePosition = 11;
			ultraGridColumn503.Header.VisiblePosition = 12;
			ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn491,
            ultraGridColumn492,
            ultraGridColumn493,
            ultraGridColumn494,
            ultraGridColumn495,
            ultraGridColumn496,
            ultraGridColumn497,
            ultraGridColumn498,
            ultraGridColumn499,
            ultraGridColumn500,
            ultraGridColumn501,
            ultraGridColumn502,
            ultraGridColumn503});
			ultraGridColumn504.Header.VisiblePosition = 0;
			ultraGridColumn505.Header.VisiblePosition = 1;
			ultraGridColumn506.Header.VisiblePosition = 2;
			ultraGridColumn507.Header.VisiblePosition = 3;
			ultraGridColumn508.Header.VisiblePosition = 4;
			ultraGridColumn509.Header.VisiblePosition = 5;
			ultraGridColumn510.Header.VisiblePosition = 6;
			ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn504,
            ultraGridColumn505,
            ultraGridColumn506,
            ultraGridColumn507,
            ultraGridColumn508,
            ultraGridColumn509,
            ultraGridColumn510});
			ultraGridColumn511.Header.VisiblePosition = 0;
			ultraGridColumn512.Header.VisiblePosition = 1;
			ultraGridColumn513.Header.VisiblePosition = 2;
			ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn511,
            ultraGridColumn512,
            ultraGridColumn513});
			ultraGridColumn514.Header.VisiblePosition = 0;
			ultraGridColumn515.Header.VisiblePosition = 1;
			ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn514,
            ultraGridColumn515});
			ultraGridColumn516.Header.VisiblePosition = 0;
			ultraGridColumn517.Header.VisiblePosition = 1;
			ultraGridColumn518.Header.VisiblePosition = 2;
			ultraGridColumn519.Header.VisiblePosition = 3;
			ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn516,
            ultraGridColumn517,
            ultraGridColumn518,
            ultraGridColumn519});
			ultraGridColumn520.Header.VisiblePosition = 0;
			ultraGridColumn521.Header.VisiblePosition = 1;
			ultraGridColumn522.Header.VisiblePosition = 2;
			ultraGridColumn523.Header.VisiblePosition = 3;
			ultraGridColumn524.Header.VisiblePosition = 4;
			ultraGridColumn525.Header.VisiblePosition = 5;
			ultraGridColumn526.Header.VisiblePosition = 6;
			ultraGridColumn527.Header.VisiblePosition = 7;
			ultraGridColumn528.Header.VisiblePosition = 8;
			ultraGridColumn529.Header.VisiblePosition = 9;
			ultraGridColumn530.Header.VisiblePosition = 10;
			ultraGridColumn531.Header.VisiblePosition = 11;
			ultraGridColumn532.Header.VisiblePosition = 12;
			ultraGridColumn533.Header.VisiblePosition = 13;
			ultraGridColumn534.Header.VisiblePosition = 14;
			ultraGridColumn535.Header.VisiblePosition = 15;
			ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn520,
            ultraGridColumn521,
            ultraGridColumn522,
            ultraGridColumn523,
            ultraGridColumn524,
            ultraGridColumn525,
            ultraGridColumn526,
            ultraGridColumn527,
            ultraGridColumn528,
            ultraGridColumn529,
            ultraGridColumn530,
            ultraGridColumn531,
            ultraGridColumn532,
            ultraGridColumn533,
            ultraGridColumn534,
            ultraGridColumn535});
			ultraGridColumn536.Header.VisiblePosition = 0;
			ultraGridColumn537.Header.VisiblePosition = 1;
			ultraGridColumn538.Header.VisiblePosition = 2;
			ultraGridColumn539.Header.VisiblePosition = 3;
			ultraGridColumn540.Header.VisiblePosition = 4;
			ultraGridColumn541.Header.VisiblePosition = 5;
			ultraGridColumn542.Header.VisiblePosition = 6;
			ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn536,
            ultraGridColumn537,
            ultraGridColumn538,
            ultraGridColumn539,
            ultraGridColumn540,
            ultraGridColumn541,
            ultraGridColumn542});
			ultraGridColumn543.Header.VisiblePosition = 0;
			ultraGridColumn544.Header.VisiblePosition = 1;
			ultraGridColumn545.Header.VisiblePosition = 2;
			ultraGridColumn546.Header.VisiblePosition = 3;
			ultraGridColumn547.Header.VisiblePosition = 4;
			ultraGridColumn548.Header.VisiblePosition = 5;
			ultraGridColumn549.Header.VisiblePosition = 6;
			ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn543,
            ultraGridColumn544,
            ultraGridColumn545,
            ultraGridColumn546,
            ultraGridColumn547,
            ultraGridColumn548,
            ultraGridColumn549});
			ultraGridColumn550.Header.VisiblePosition = 0;
			ultraGridColumn551.Header.VisiblePosition = 1;
			ultraGridColumn552.Header.VisiblePosition = 2;
			ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn550,
            ultraGridColumn551,
            ultraGridColumn552});
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
			this.fam_ultraDropDown1.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
		}
	}
}
