using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse
{
    partial class Form_controle_article
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_controle_article));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand1 = new UltraGridBand("suivi_article", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("art_id");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("art_libelle");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("suiv_art_ouverture");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("suiv_art_achat");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("suiv_art_fermeture");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("Ventes");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("elem_ref_article3");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("FK__elem_bon__eb_art__6462DE5A2");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("FK__elem_inve__ev_ar__7869D7072");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("FK__mem_art__ma_art__5DEAEAF52");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("modif_stk_art_ref_article3");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("pv_ref_article3");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("ref_ref_art3");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("stock_art_ref_article3");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("transf_article_ref_article3");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("elem_disp_ref_article3");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("remise_cli_ref_art3");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("elem_promo_ref_art3");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("elem_fac_vente_ref_article3");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("elem_bl_vente_ref_article4");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("position_ref_art8");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("pm_ref_article5");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("garanti_ref_article3");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("vente_ref_article9");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("Ecart", 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("Ouverture", 1);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("Achats", 2);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("elem_ref_article3", 0);
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("ea_fac");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("ea_qte");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("ea_ht");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("ea_tva");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("ea_art");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("ea_ref");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("ea_ligne");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("ea_ecotaxe");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("ea_colis");
            UltraGridBand ultraGridBand3 = new UltraGridBand("FK__elem_bon__eb_art__6462DE5A2", 0);
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("eb_bon");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("eb_qte");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("eb_ht");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("eb_tva");
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("eb_art");
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("eb_ref");
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("eb_ligne");
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("eb_ecotaxe");
            UltraGridBand ultraGridBand4 = new UltraGridBand("FK__elem_inve__ev_ar__7869D7072", 0);
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("ev_id");
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("ev_art");
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("ev_ref");
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("ev_qte_th");
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("ev_qte_re");
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("ev_ligne");
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("ev_date");
            UltraGridBand ultraGridBand5 = new UltraGridBand("FK__mem_art__ma_art__5DEAEAF52", 0);
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("ma_mem");
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("ma_art");
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("ma_ref");
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("ma_qte");
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("ma_ht");
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("ma_tva");
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("ma_ctva");
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("ma_remise");
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("ma_ligne");
            UltraGridBand ultraGridBand6 = new UltraGridBand("modif_stk_art_ref_article3", 0);
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("msa_art");
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("msa_qte");
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("msa_date_appli");
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("msa_date_modif");
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("msa_ref");
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("msa_stock");
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("msa_util");
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("msa_libelle");
            UltraGridBand ultraGridBand7 = new UltraGridBand("pv_ref_article3", 0);
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("pv_art");
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("pv_ref");
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("pv_taille");
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("pv_couleur");
            UltraGridBand ultraGridBand8 = new UltraGridBand("ref_ref_art3", 0);
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("ra_art");
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("ra_id");
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("ra_ref");
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("mem_art_ref_ref");
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("prop_vet_ref_ref");
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("vente_ref_ref");
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("elem_dispatch_ref_ref");
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("elem_fac_vente_ref_ref");
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("elem_bl_vente_ref_ref");
            UltraGridColumn ultraGridColumn82 = new UltraGridColumn("prop_meuble_ref_ref");
            UltraGridBand ultraGridBand9 = new UltraGridBand("mem_art_ref_ref", 7);
            UltraGridColumn ultraGridColumn83 = new UltraGridColumn("ma_mem");
            UltraGridColumn ultraGridColumn84 = new UltraGridColumn("ma_art");
            UltraGridColumn ultraGridColumn85 = new UltraGridColumn("ma_ref");
            UltraGridColumn ultraGridColumn86 = new UltraGridColumn("ma_qte");
            UltraGridColumn ultraGridColumn87 = new UltraGridColumn("ma_ht");
            UltraGridColumn ultraGridColumn88 = new UltraGridColumn("ma_tva");
            UltraGridColumn ultraGridColumn89 = new UltraGridColumn("ma_ctva");
            UltraGridColumn ultraGridColumn90 = new UltraGridColumn("ma_remise");
            UltraGridColumn ultraGridColumn91 = new UltraGridColumn("ma_ligne");
            UltraGridBand ultraGridBand10 = new UltraGridBand("prop_vet_ref_ref", 7);
            UltraGridColumn ultraGridColumn92 = new UltraGridColumn("pv_art");
            UltraGridColumn ultraGridColumn93 = new UltraGridColumn("pv_ref");
            UltraGridColumn ultraGridColumn94 = new UltraGridColumn("pv_taille");
            UltraGridColumn ultraGridColumn95 = new UltraGridColumn("pv_couleur");
            UltraGridBand ultraGridBand11 = new UltraGridBand("vente_ref_ref", 7);
            UltraGridColumn ultraGridColumn96 = new UltraGridColumn("v_caisse");
            UltraGridColumn ultraGridColumn97 = new UltraGridColumn("v_sous_caisse");
            UltraGridColumn ultraGridColumn98 = new UltraGridColumn("v_date");
            UltraGridColumn ultraGridColumn99 = new UltraGridColumn("v_art");
            UltraGridColumn ultraGridColumn100 = new UltraGridColumn("v_ref");
            UltraGridColumn ultraGridColumn101 = new UltraGridColumn("v_libelle");
            UltraGridColumn ultraGridColumn102 = new UltraGridColumn("v_famille");
            UltraGridColumn ultraGridColumn103 = new UltraGridColumn("v_qte");
            UltraGridColumn ultraGridColumn104 = new UltraGridColumn("v_pruht");
            UltraGridColumn ultraGridColumn105 = new UltraGridColumn("v_ht");
            UltraGridColumn ultraGridColumn106 = new UltraGridColumn("v_tva");
            UltraGridColumn ultraGridColumn107 = new UltraGridColumn("v_ctva");
            UltraGridColumn ultraGridColumn108 = new UltraGridColumn("v_modp");
            UltraGridColumn ultraGridColumn109 = new UltraGridColumn("v_transf");
            UltraGridColumn ultraGridColumn110 = new UltraGridColumn("v_util");
            UltraGridColumn ultraGridColumn111 = new UltraGridColumn("v_remise");
            UltraGridColumn ultraGridColumn112 = new UltraGridColumn("v_bl");
            UltraGridColumn ultraGridColumn113 = new UltraGridColumn("v_fac");
            UltraGridColumn ultraGridColumn114 = new UltraGridColumn("v_poste");
            UltraGridColumn ultraGridColumn115 = new UltraGridColumn("blv_date");
            UltraGridBand ultraGridBand12 = new UltraGridBand("elem_dispatch_ref_ref", 7);
            UltraGridColumn ultraGridColumn116 = new UltraGridColumn("ed_dispatch");
            UltraGridColumn ultraGridColumn117 = new UltraGridColumn("ed_mag");
            UltraGridColumn ultraGridColumn118 = new UltraGridColumn("ed_art");
            UltraGridColumn ultraGridColumn119 = new UltraGridColumn("ed_ref");
            UltraGridColumn ultraGridColumn120 = new UltraGridColumn("ed_qte");
            UltraGridBand ultraGridBand13 = new UltraGridBand("elem_fac_vente_ref_ref", 7);
            UltraGridColumn ultraGridColumn121 = new UltraGridColumn("efv_fac");
            UltraGridColumn ultraGridColumn122 = new UltraGridColumn("efv_ligne");
            UltraGridColumn ultraGridColumn123 = new UltraGridColumn("efv_art");
            UltraGridColumn ultraGridColumn124 = new UltraGridColumn("efv_ref");
            UltraGridColumn ultraGridColumn125 = new UltraGridColumn("efv_libelle");
            UltraGridColumn ultraGridColumn126 = new UltraGridColumn("efv_famille");
            UltraGridColumn ultraGridColumn127 = new UltraGridColumn("efv_qte");
            UltraGridColumn ultraGridColumn128 = new UltraGridColumn("efv_pruht");
            UltraGridColumn ultraGridColumn129 = new UltraGridColumn("efv_ht");
            UltraGridColumn ultraGridColumn130 = new UltraGridColumn("efv_tva");
            UltraGridColumn ultraGridColumn131 = new UltraGridColumn("efv_remise");
            UltraGridColumn ultraGridColumn132 = new UltraGridColumn("efv_ctva");
            UltraGridColumn ultraGridColumn133 = new UltraGridColumn("efv_colis");
            UltraGridBand ultraGridBand14 = new UltraGridBand("elem_bl_vente_ref_ref", 7);
            UltraGridColumn ultraGridColumn134 = new UltraGridColumn("ebv_bl");
            UltraGridColumn ultraGridColumn135 = new UltraGridColumn("ebv_ligne");
            UltraGridColumn ultraGridColumn136 = new UltraGridColumn("ebv_art");
            UltraGridColumn ultraGridColumn137 = new UltraGridColumn("ebv_ref");
            UltraGridColumn ultraGridColumn138 = new UltraGridColumn("ebv_libelle");
            UltraGridColumn ultraGridColumn139 = new UltraGridColumn("ebv_famille");
            UltraGridColumn ultraGridColumn140 = new UltraGridColumn("ebv_qte");
            UltraGridColumn ultraGridColumn141 = new UltraGridColumn("ebv_pruht");
            UltraGridColumn ultraGridColumn142 = new UltraGridColumn("ebv_ht");
            UltraGridColumn ultraGridColumn143 = new UltraGridColumn("ebv_tva");
            UltraGridColumn ultraGridColumn144 = new UltraGridColumn("ebv_remise");
            UltraGridColumn ultraGridColumn145 = new UltraGridColumn("ebv_ctva");
            UltraGridColumn ultraGridColumn146 = new UltraGridColumn("ebv_colis");
            UltraGridBand ultraGridBand15 = new UltraGridBand("prop_meuble_ref_ref", 7);
            UltraGridColumn ultraGridColumn147 = new UltraGridColumn("pm_art");
            UltraGridColumn ultraGridColumn148 = new UltraGridColumn("pm_ref");
            UltraGridColumn ultraGridColumn149 = new UltraGridColumn("pm_couleur");
            UltraGridBand ultraGridBand16 = new UltraGridBand("stock_art_ref_article3", 0);
            UltraGridColumn ultraGridColumn150 = new UltraGridColumn("sa_stock");
            UltraGridColumn ultraGridColumn151 = new UltraGridColumn("sa_art");
            UltraGridColumn ultraGridColumn152 = new UltraGridColumn("sa_ref");
            UltraGridColumn ultraGridColumn153 = new UltraGridColumn("sa_qte");
            UltraGridColumn ultraGridColumn154 = new UltraGridColumn("sa_date_control");
            UltraGridColumn ultraGridColumn155 = new UltraGridColumn("sa_dernier_mvt");
            UltraGridBand ultraGridBand17 = new UltraGridBand("transf_article_ref_article3", 0);
            UltraGridColumn ultraGridColumn156 = new UltraGridColumn("ta_art");
            UltraGridColumn ultraGridColumn157 = new UltraGridColumn("ta_ref");
            UltraGridColumn ultraGridColumn158 = new UltraGridColumn("ta_origine");
            UltraGridColumn ultraGridColumn159 = new UltraGridColumn("ta_destination");
            UltraGridColumn ultraGridColumn160 = new UltraGridColumn("ta_qte");
            UltraGridColumn ultraGridColumn161 = new UltraGridColumn("ta_date_appli");
            UltraGridColumn ultraGridColumn162 = new UltraGridColumn("ta_date_modif");
            UltraGridColumn ultraGridColumn163 = new UltraGridColumn("ta_util");
            UltraGridBand ultraGridBand18 = new UltraGridBand("elem_disp_ref_article3", 0);
            UltraGridColumn ultraGridColumn164 = new UltraGridColumn("ed_dispatch");
            UltraGridColumn ultraGridColumn165 = new UltraGridColumn("ed_mag");
            UltraGridColumn ultraGridColumn166 = new UltraGridColumn("ed_art");
            UltraGridColumn ultraGridColumn167 = new UltraGridColumn("ed_ref");
            UltraGridColumn ultraGridColumn168 = new UltraGridColumn("ed_qte");
            UltraGridBand ultraGridBand19 = new UltraGridBand("remise_cli_ref_art3", 0);
            UltraGridColumn ultraGridColumn169 = new UltraGridColumn("rc_cli");
            UltraGridColumn ultraGridColumn170 = new UltraGridColumn("rc_sur_prix");
            UltraGridColumn ultraGridColumn171 = new UltraGridColumn("rc_pourc");
            UltraGridColumn ultraGridColumn172 = new UltraGridColumn("rc_unit");
            UltraGridColumn ultraGridColumn173 = new UltraGridColumn("rc_debut");
            UltraGridColumn ultraGridColumn174 = new UltraGridColumn("rc_fin");
            UltraGridColumn ultraGridColumn175 = new UltraGridColumn("rc_fam");
            UltraGridColumn ultraGridColumn176 = new UltraGridColumn("rc_art");
            UltraGridBand ultraGridBand20 = new UltraGridBand("elem_promo_ref_art3", 0);
            UltraGridColumn ultraGridColumn177 = new UltraGridColumn("ep_art");
            UltraGridColumn ultraGridColumn178 = new UltraGridColumn("ep_pourc");
            UltraGridColumn ultraGridColumn179 = new UltraGridColumn("ep_prix");
            UltraGridColumn ultraGridColumn180 = new UltraGridColumn("ep_promo");
            UltraGridColumn ultraGridColumn181 = new UltraGridColumn("ep_qte_definie");
            UltraGridColumn ultraGridColumn182 = new UltraGridColumn("ep_qte_achetee");
            UltraGridColumn ultraGridColumn183 = new UltraGridColumn("ep_id");
            UltraGridBand ultraGridBand21 = new UltraGridBand("elem_fac_vente_ref_article3", 0);
            UltraGridColumn ultraGridColumn184 = new UltraGridColumn("efv_fac");
            UltraGridColumn ultraGridColumn185 = new UltraGridColumn("efv_ligne");
            UltraGridColumn ultraGridColumn186 = new UltraGridColumn("efv_art");
            UltraGridColumn ultraGridColumn187 = new UltraGridColumn("efv_ref");
            UltraGridColumn ultraGridColumn188 = new UltraGridColumn("efv_libelle");
            UltraGridColumn ultraGridColumn189 = new UltraGridColumn("efv_famille");
            UltraGridColumn ultraGridColumn190 = new UltraGridColumn("efv_qte");
            UltraGridColumn ultraGridColumn191 = new UltraGridColumn("efv_pruht");
            UltraGridColumn ultraGridColumn192 = new UltraGridColumn("efv_ht");
            UltraGridColumn ultraGridColumn193 = new UltraGridColumn("efv_tva");
            UltraGridColumn ultraGridColumn194 = new UltraGridColumn("efv_remise");
            UltraGridColumn ultraGridColumn195 = new UltraGridColumn("efv_ctva");
            UltraGridColumn ultraGridColumn196 = new UltraGridColumn("efv_colis");
            UltraGridBand ultraGridBand22 = new UltraGridBand("elem_bl_vente_ref_article4", 0);
            UltraGridColumn ultraGridColumn197 = new UltraGridColumn("ebv_bl");
            UltraGridColumn ultraGridColumn198 = new UltraGridColumn("ebv_ligne");
            UltraGridColumn ultraGridColumn199 = new UltraGridColumn("ebv_art");
            UltraGridColumn ultraGridColumn200 = new UltraGridColumn("ebv_ref");
            UltraGridColumn ultraGridColumn201 = new UltraGridColumn("ebv_libelle");
            UltraGridColumn ultraGridColumn202 = new UltraGridColumn("ebv_famille");
            UltraGridColumn ultraGridColumn203 = new UltraGridColumn("ebv_qte");
            UltraGridColumn ultraGridColumn204 = new UltraGridColumn("ebv_pruht");
            UltraGridColumn ultraGridColumn205 = new UltraGridColumn("ebv_ht");
            UltraGridColumn ultraGridColumn206 = new UltraGridColumn("ebv_tva");
            UltraGridColumn ultraGridColumn207 = new UltraGridColumn("ebv_remise");
            UltraGridColumn ultraGridColumn208 = new UltraGridColumn("ebv_ctva");
            UltraGridColumn ultraGridColumn209 = new UltraGridColumn("ebv_colis");
            UltraGridBand ultraGridBand23 = new UltraGridBand("position_ref_art8", 0);
            UltraGridColumn ultraGridColumn210 = new UltraGridColumn("ps_art");
            UltraGridColumn ultraGridColumn211 = new UltraGridColumn("ps_ref");
            UltraGridColumn ultraGridColumn212 = new UltraGridColumn("ps_stock");
            UltraGridColumn ultraGridColumn213 = new UltraGridColumn("ps_qte");
            UltraGridColumn ultraGridColumn214 = new UltraGridColumn("ps_valeur");
            UltraGridColumn ultraGridColumn215 = new UltraGridColumn("ps_date");
            UltraGridColumn ultraGridColumn216 = new UltraGridColumn("ps_caisse");
            UltraGridBand ultraGridBand24 = new UltraGridBand("pm_ref_article5", 0);
            UltraGridColumn ultraGridColumn217 = new UltraGridColumn("pm_art");
            UltraGridColumn ultraGridColumn218 = new UltraGridColumn("pm_ref");
            UltraGridColumn ultraGridColumn219 = new UltraGridColumn("pm_couleur");
            UltraGridBand ultraGridBand25 = new UltraGridBand("garanti_ref_article3", 0);
            UltraGridColumn ultraGridColumn220 = new UltraGridColumn("ga_art");
            UltraGridColumn ultraGridColumn221 = new UltraGridColumn("ga_garantie");
            UltraGridBand ultraGridBand26 = new UltraGridBand("vente_ref_article9", 0);
            UltraGridColumn ultraGridColumn222 = new UltraGridColumn("v_caisse");
            UltraGridColumn ultraGridColumn223 = new UltraGridColumn("v_sous_caisse");
            UltraGridColumn ultraGridColumn224 = new UltraGridColumn("v_date");
            UltraGridColumn ultraGridColumn225 = new UltraGridColumn("v_art");
            UltraGridColumn ultraGridColumn226 = new UltraGridColumn("v_ref");
            UltraGridColumn ultraGridColumn227 = new UltraGridColumn("v_libelle");
            UltraGridColumn ultraGridColumn228 = new UltraGridColumn("v_famille");
            UltraGridColumn ultraGridColumn229 = new UltraGridColumn("v_qte");
            UltraGridColumn ultraGridColumn230 = new UltraGridColumn("v_pruht");
            UltraGridColumn ultraGridColumn231 = new UltraGridColumn("v_ht");
            UltraGridColumn ultraGridColumn232 = new UltraGridColumn("v_tva");
            UltraGridColumn ultraGridColumn233 = new UltraGridColumn("v_remise");
            UltraGridColumn ultraGridColumn234 = new UltraGridColumn("v_ctva");
            UltraGridColumn ultraGridColumn235 = new UltraGridColumn("v_bl");
            UltraGridColumn ultraGridColumn236 = new UltraGridColumn("v_fac");
            UltraGridColumn ultraGridColumn237 = new UltraGridColumn("v_divers");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.conf_panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.suiviarticleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.suivi_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.suivi_articleTableAdapter();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.conf_panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suiviarticleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // conf_panel1
            // 
            this.conf_panel1.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            this.conf_panel1.Controls.Add(this.ultraGroupBox3);
            this.conf_panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conf_panel1.Location = new System.Drawing.Point(2, 371);
            this.conf_panel1.Name = "conf_panel1";
            this.conf_panel1.Size = new System.Drawing.Size(881, 53);
            this.conf_panel1.TabIndex = 15;
            // 
            // ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(881, 53);
            this.ultraGroupBox3.TabIndex = 46;
            // 
            // annul_ultraButton2
            // 
            appearance2.Image = resources.GetObject("appearance2.Image");
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance2;
            this.annul_ultraButton2.Location = new System.Drawing.Point(192, 12);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 7;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(572, 12);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 6;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.CalcManager = this.ultraCalcManager1;
            this.ultraGrid1.DataSource = this.suiviarticleBindingSource;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 298;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.Caption = "Ouverture";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 99;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance6;
            ultraGridColumn4.CellClickAction = CellClickAction.Edit;
            ultraGridColumn4.Header.Caption = "Achats";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 99;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance7;
            ultraGridColumn5.Header.Caption = "Fermeture";
            ultraGridColumn5.Header.VisiblePosition = 7;
            ultraGridColumn5.Width = 98;
            ultraGridColumn6.CellActivation = Activation.NoEdit;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Width = 99;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 12;
            ultraGridColumn11.Header.VisiblePosition = 13;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.VisiblePosition = 15;
            ultraGridColumn14.Header.VisiblePosition = 16;
            ultraGridColumn15.Header.VisiblePosition = 17;
            ultraGridColumn16.Header.VisiblePosition = 18;
            ultraGridColumn17.Header.VisiblePosition = 20;
            ultraGridColumn18.Header.VisiblePosition = 19;
            ultraGridColumn19.Header.VisiblePosition = 22;
            ultraGridColumn20.Header.VisiblePosition = 24;
            ultraGridColumn21.Header.VisiblePosition = 25;
            ultraGridColumn22.Header.VisiblePosition = 26;
            ultraGridColumn23.Header.VisiblePosition = 21;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.CellActivation = Activation.NoEdit;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance9;
            ultraGridColumn25.DataType = typeof(decimal);
            ultraGridColumn25.Formula = "([Ouverture] +  [Achats] -  [Ventes])-[suiv_art_fermeture]";
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn25.Width = 99;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance10;
            ultraGridColumn26.DataType = typeof(decimal);
            ultraGridColumn26.Header.VisiblePosition = 3;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance11;
            ultraGridColumn27.DataType = typeof(decimal);
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1, ultraGridColumn2, ultraGridColumn3, ultraGridColumn4, ultraGridColumn5, ultraGridColumn6,
            ultraGridColumn7, ultraGridColumn8, ultraGridColumn9, ultraGridColumn10, ultraGridColumn11, ultraGridColumn12,
            ultraGridColumn13, ultraGridColumn14, ultraGridColumn15, ultraGridColumn16, ultraGridColumn17, ultraGridColumn18,
            ultraGridColumn19, ultraGridColumn20, ultraGridColumn21, ultraGridColumn22, ultraGridColumn23, ultraGridColumn24,
            ultraGridColumn25, ultraGridColumn26, ultraGridColumn27});
            ultraGridColumn28.Header.VisiblePosition = 0;
            ultraGridColumn29.Header.VisiblePosition = 1;
            ultraGridColumn30.Header.VisiblePosition = 2;
            ultraGridColumn31.Header.VisiblePosition = 3;
            ultraGridColumn32.Header.VisiblePosition = 4;
            ultraGridColumn33.Header.VisiblePosition = 5;
            ultraGridColumn34.Header.VisiblePosition = 6;
            ultraGridColumn35.Header.VisiblePosition = 7;
            ultraGridColumn36.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn28, ultraGridColumn29, ultraGridColumn30, ultraGridColumn31, ultraGridColumn32,
            ultraGridColumn33, ultraGridColumn34, ultraGridColumn35, ultraGridColumn36});
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn37, ultraGridColumn38, ultraGridColumn39, ultraGridColumn40,
            ultraGridColumn41, ultraGridColumn42, ultraGridColumn43, ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn45, ultraGridColumn46, ultraGridColumn47, ultraGridColumn48,
            ultraGridColumn49, ultraGridColumn50, ultraGridColumn51});
            ultraGridColumn52.Header.VisiblePosition = 0;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn54.Header.VisiblePosition = 2;
            ultraGridColumn55.Header.VisiblePosition = 3;
            ultraGridColumn56.Header.VisiblePosition = 4;
            ultraGridColumn57.Header.VisiblePosition = 5;
            ultraGridColumn58.Header.VisiblePosition = 6;
            ultraGridColumn59.Header.VisiblePosition = 7;
            ultraGridColumn60.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn52, ultraGridColumn53, ultraGridColumn54, ultraGridColumn55, ultraGridColumn56,
            ultraGridColumn57, ultraGridColumn58, ultraGridColumn59, ultraGridColumn60});
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 3;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn65.Header.VisiblePosition = 1;
            ultraGridColumn66.Header.VisiblePosition = 2;
            ultraGridColumn67.Header.VisiblePosition = 6;
            ultraGridColumn68.Header.VisiblePosition = 7;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn61, ultraGridColumn62, ultraGridColumn63, ultraGridColumn64,
            ultraGridColumn65, ultraGridColumn66, ultraGridColumn67, ultraGridColumn68});
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn69, ultraGridColumn70, ultraGridColumn71, ultraGridColumn72});
            ultraGridColumn73.Header.VisiblePosition = 0;
            ultraGridColumn74.Header.VisiblePosition = 1;
            ultraGridColumn75.Header.VisiblePosition = 2;
            ultraGridColumn76.Header.VisiblePosition = 3;
            ultraGridColumn77.Header.VisiblePosition = 4;
            ultraGridColumn78.Header.VisiblePosition = 5;
            ultraGridColumn79.Header.VisiblePosition = 6;
            ultraGridColumn80.Header.VisiblePosition = 7;
            ultraGridColumn81.Header.VisiblePosition = 8;
            ultraGridColumn82.Header.VisiblePosition = 9;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn73, ultraGridColumn74, ultraGridColumn75, ultraGridColumn76, ultraGridColumn77,
            ultraGridColumn78, ultraGridColumn79, ultraGridColumn80, ultraGridColumn81, ultraGridColumn82});
            ultraGridColumn83.Header.VisiblePosition = 0;
            ultraGridColumn84.Header.VisiblePosition = 1;
            ultraGridColumn85.Header.VisiblePosition = 2;
            ultraGridColumn86.Header.VisiblePosition = 3;
            ultraGridColumn87.Header.VisiblePosition = 4;
            ultraGridColumn88.Header.VisiblePosition = 5;
            ultraGridColumn89.Header.VisiblePosition = 6;
            ultraGridColumn90.Header.VisiblePosition = 7;
            ultraGridColumn91.Header.VisiblePosition = 8;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn83, ultraGridColumn84, ultraGridColumn85, ultraGridColumn86, ultraGridColumn87,
            ultraGridColumn88, ultraGridColumn89, ultraGridColumn90, ultraGridColumn91});
            ultraGridColumn92.Header.VisiblePosition = 0;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn94.Header.VisiblePosition = 2;
            ultraGridColumn95.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn92, ultraGridColumn93, ultraGridColumn94, ultraGridColumn95});
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn97.Header.VisiblePosition = 1;
            ultraGridColumn98.Header.VisiblePosition = 2;
            ultraGridColumn99.Header.VisiblePosition = 3;
            ultraGridColumn100.Header.VisiblePosition = 4;
            ultraGridColumn101.Header.VisiblePosition = 5;
            ultraGridColumn102.Header.VisiblePosition = 6;
            ultraGridColumn103.Header.VisiblePosition = 7;
            ultraGridColumn104.Header.VisiblePosition = 8;
            ultraGridColumn105.Header.VisiblePosition = 9;
            ultraGridColumn106.Header.VisiblePosition = 10;
            ultraGridColumn107.Header.VisiblePosition = 11;
            ultraGridColumn108.Header.VisiblePosition = 12;
            ultraGridColumn109.Header.VisiblePosition = 13;
            ultraGridColumn110.Header.VisiblePosition = 14;
            ultraGridColumn111.Header.VisiblePosition = 15;
            ultraGridColumn112.Header.VisiblePosition = 16;
            ultraGridColumn113.Header.VisiblePosition = 17;
            ultraGridColumn114.Header.VisiblePosition = 18;
            ultraGridColumn115.Header.VisiblePosition = 19;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn96, ultraGridColumn97, ultraGridColumn98, ultraGridColumn99, ultraGridColumn100,
            ultraGridColumn101, ultraGridColumn102, ultraGridColumn103, ultraGridColumn104, ultraGridColumn105,
            ultraGridColumn106, ultraGridColumn107, ultraGridColumn108, ultraGridColumn109, ultraGridColumn110,
            ultraGridColumn111, ultraGridColumn112, ultraGridColumn113, ultraGridColumn114, ultraGridColumn115});
            ultraGridColumn116.Header.VisiblePosition = 0;
            ultraGridColumn117.Header.VisiblePosition = 1;
            ultraGridColumn118.Header.VisiblePosition = 2;
            ultraGridColumn119.Header.VisiblePosition = 3;
            ultraGridColumn120.Header.VisiblePosition = 4;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn116, ultraGridColumn117, ultraGridColumn118, ultraGridColumn119, ultraGridColumn120});
            ultraGridColumn121.Header.VisiblePosition = 0;
            ultraGridColumn122.Header.VisiblePosition = 1;
            ultraGridColumn123.Header.VisiblePosition = 2;
            ultraGridColumn124.Header.VisiblePosition = 3;
            ultraGridColumn125.Header.VisiblePosition = 4;
            ultraGridColumn126.Header.VisiblePosition = 5;
            ultraGridColumn127.Header.VisiblePosition = 6;
            ultraGridColumn128.Header.VisiblePosition = 7;
            ultraGridColumn129.Header.VisiblePosition = 8;
            ultraGridColumn130.Header.VisiblePosition = 9;
            ultraGridColumn131.Header.VisiblePosition = 10;
            ultraGridColumn132.Header.VisiblePosition = 11;
            ultraGridColumn133.Header.VisiblePosition = 12;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn121, ultraGridColumn122, ultraGridColumn123, ultraGridColumn124, ultraGridColumn125,
            ultraGridColumn126, ultraGridColumn127, ultraGridColumn128, ultraGridColumn129, ultraGridColumn130,
            ultraGridColumn131, ultraGridColumn132, ultraGridColumn133});
            ultraGridColumn134.Header.VisiblePosition = 0;
            ultraGridColumn135.Header.VisiblePosition = 1;
            ultraGridColumn136.Header.VisiblePosition = 2;
            ultraGridColumn137.Header.VisiblePosition = 3;
            ultraGridColumn138.Header.VisiblePosition = 4;
            ultraGridColumn139.Header.VisiblePosition = 5;
            ultraGridColumn140.Header.VisiblePosition = 6;
            ultraGridColumn141.Header.VisiblePosition = 7;
            ultraGridColumn142.Header.VisiblePosition = 8;
            ultraGridColumn143.Header.VisiblePosition = 9;
            ultraGridColumn144.Header.VisiblePosition = 10;
            ultraGridColumn145.Header.VisiblePosition = 11;
            ultraGridColumn146.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn134, ultraGridColumn135, ultraGridColumn136, ultraGridColumn137, ultraGridColumn138,
            ultraGridColumn139, ultraGridColumn140, ultraGridColumn141, ultraGridColumn142, ultraGridColumn143,
            ultraGridColumn144, ultraGridColumn145, ultraGridColumn146});
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn148.Header.VisiblePosition = 1;
            ultraGridColumn149.Header.VisiblePosition = 2;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn147, ultraGridColumn148, ultraGridColumn149});
            ultraGridColumn150.Header.VisiblePosition = 0;
            ultraGridColumn151.Header.VisiblePosition = 1;
            ultraGridColumn152.Header.VisiblePosition = 2;
            ultraGridColumn153.Header.VisiblePosition = 3;
            ultraGridColumn154.Header.VisiblePosition = 4;
            ultraGridColumn155.Header.VisiblePosition = 5;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn150, ultraGridColumn151, ultraGridColumn152, ultraGridColumn153, ultraGridColumn154, ultraGridColumn155});
            ultraGridColumn156.Header.VisiblePosition = 0;
            ultraGridColumn157.Header.VisiblePosition = 1;
            ultraGridColumn158.Header.VisiblePosition = 2;
            ultraGridColumn159.Header.VisiblePosition = 3;
            ultraGridColumn160.Header.VisiblePosition = 4;
            ultraGridColumn161.Header.VisiblePosition = 5;
            ultraGridColumn162.Header.VisiblePosition = 6;
            ultraGridColumn163.Header.VisiblePosition = 7;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn156, ultraGridColumn157, ultraGridColumn158, ultraGridColumn159,
            ultraGridColumn160, ultraGridColumn161, ultraGridColumn162, ultraGridColumn163});
            ultraGridColumn164.Header.VisiblePosition = 0;
            ultraGridColumn165.Header.VisiblePosition = 1;
            ultraGridColumn166.Header.VisiblePosition = 2;
            ultraGridColumn167.Header.VisiblePosition = 3;
            ultraGridColumn168.Header.VisiblePosition = 4;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn164, ultraGridColumn165, ultraGridColumn166, ultraGridColumn167, ultraGridColumn168});
            ultraGridColumn169.Header.VisiblePosition = 0;
            ultraGridColumn170.Header.VisiblePosition = 1;
            ultraGridColumn171.Header.VisiblePosition = 2;
            ultraGridColumn172.Header.VisiblePosition = 3;
            ultraGridColumn173.Header.VisiblePosition = 4;
            ultraGridColumn174.Header.VisiblePosition = 5;
            ultraGridColumn175.Header.VisiblePosition = 6;
            ultraGridColumn176.Header.VisiblePosition = 7;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn169, ultraGridColumn170, ultraGridColumn171, ultraGridColumn172,
            ultraGridColumn173, ultraGridColumn174, ultraGridColumn175, ultraGridColumn176});
            ultraGridColumn177.Header.VisiblePosition = 1;
            ultraGridColumn178.Header.VisiblePosition = 2;
            ultraGridColumn179.Header.VisiblePosition = 3;
            ultraGridColumn180.Header.VisiblePosition = 0;
            ultraGridColumn181.Header.VisiblePosition = 4;
            ultraGridColumn182.Header.VisiblePosition = 5;
            ultraGridColumn183.Header.VisiblePosition = 6;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn177, ultraGridColumn178, ultraGridColumn179, ultraGridColumn180,
            ultraGridColumn181, ultraGridColumn182, ultraGridColumn183});
            ultraGridColumn184.Header.VisiblePosition = 0;
            ultraGridColumn185.Header.VisiblePosition = 1;
            ultraGridColumn186.Header.VisiblePosition = 2;
            ultraGridColumn187.Header.VisiblePosition = 3;
            ultraGridColumn188.Header.VisiblePosition = 4;
            ultraGridColumn189.Header.VisiblePosition = 5;
            ultraGridColumn190.Header.VisiblePosition = 6;
            ultraGridColumn191.Header.VisiblePosition = 7;
            ultraGridColumn192.Header.VisiblePosition = 8;
            ultraGridColumn193.Header.VisiblePosition = 9;
            ultraGridColumn194.Header.VisiblePosition = 10;
            ultraGridColumn195.Header.VisiblePosition = 11;
            ultraGridColumn196.Header.VisiblePosition = 12;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn184, ultraGridColumn185, ultraGridColumn186, ultraGridColumn187, ultraGridColumn188,
            ultraGridColumn189, ultraGridColumn190, ultraGridColumn191, ultraGridColumn192, ultraGridColumn193,
            ultraGridColumn194, ultraGridColumn195, ultraGridColumn196});
            ultraGridColumn197.Header.VisiblePosition = 0;
            ultraGridColumn198.Header.VisiblePosition = 1;
            ultraGridColumn199.Header.VisiblePosition = 2;
            ultraGridColumn200.Header.VisiblePosition = 3;
            ultraGridColumn201.Header.VisiblePosition = 4;
            ultraGridColumn202.Header.VisiblePosition = 5;
            ultraGridColumn203.Header.VisiblePosition = 6;
            ultraGridColumn204.Header.VisiblePosition = 7;
            ultraGridColumn205.Header.VisiblePosition = 8;
            ultraGridColumn206.Header.VisiblePosition = 9;
            ultraGridColumn207.Header.VisiblePosition = 10;
            ultraGridColumn208.Header.VisiblePosition = 11;
            ultraGridColumn209.Header.VisiblePosition = 12;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn197, ultraGridColumn198, ultraGridColumn199, ultraGridColumn200, ultraGridColumn201,
            ultraGridColumn202, ultraGridColumn203, ultraGridColumn204, ultraGridColumn205, ultraGridColumn206,
            ultraGridColumn207, ultraGridColumn208, ultraGridColumn209});
            ultraGridColumn210.Header.VisiblePosition = 0;
            ultraGridColumn211.Header.VisiblePosition = 1;
            ultraGridColumn212.Header.VisiblePosition = 2;
            ultraGridColumn213.Header.VisiblePosition = 3;
            ultraGridColumn214.Header.VisiblePosition = 4;
            ultraGridColumn215.Header.VisiblePosition = 5;
            ultraGridColumn216.Header.VisiblePosition = 6;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn210, ultraGridColumn211, ultraGridColumn212, ultraGridColumn213,
            ultraGridColumn214, ultraGridColumn215, ultraGridColumn216});
            ultraGridColumn217.Header.VisiblePosition = 0;
            ultraGridColumn218.Header.VisiblePosition = 1;
            ultraGridColumn219.Header.VisiblePosition = 2;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn217, ultraGridColumn218, ultraGridColumn219});
            ultraGridColumn220.Header.VisiblePosition = 0;
            ultraGridColumn221.Header.VisiblePosition = 1;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn220, ultraGridColumn221});
            ultraGridColumn222.Header.VisiblePosition = 0;
            ultraGridColumn223.Header.VisiblePosition = 1;
            ultraGridColumn224.Header.VisiblePosition = 2;
            ultraGridColumn225.Header.VisiblePosition = 3;
            ultraGridColumn226.Header.VisiblePosition = 4;
            ultraGridColumn227.Header.VisiblePosition = 5;
            ultraGridColumn228.Header.VisiblePosition = 6;
            ultraGridColumn229.Header.VisiblePosition = 7;
            ultraGridColumn230.Header.VisiblePosition = 8;
            ultraGridColumn231.Header.VisiblePosition = 9;
            ultraGridColumn232.Header.VisiblePosition = 10;
            ultraGridColumn233.Header.VisiblePosition = 11;
            ultraGridColumn234.Header.VisiblePosition = 12;
            ultraGridColumn235.Header.VisiblePosition = 13;
            ultraGridColumn236.Header.VisiblePosition = 14;
            ultraGridColumn237.Header.VisiblePosition = 15;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn222, ultraGridColumn223, ultraGridColumn224, ultraGridColumn225, ultraGridColumn226,
            ultraGridColumn227, ultraGridColumn228, ultraGridColumn229, ultraGridColumn230, ultraGridColumn231,
            ultraGridColumn232, ultraGridColumn233, ultraGridColumn234, ultraGridColumn235, ultraGridColumn236,
            ultraGridColumn237});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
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
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(2, 27);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(881, 344);
            this.ultraGrid1.TabIndex = 16;
            this.ultraGrid1.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
            this.ultraGrid1.AfterCellUpdate += new CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            this.ultraGrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // suiviarticleBindingSource
            // 
            this.suiviarticleBindingSource.DataMember = "suivi_article";
            this.suiviarticleBindingSource.DataSource = this.gestion_comm;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // suivi_articleTableAdapter
            // 
            this.suivi_articleTableAdapter.ClearBeforeFill = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(881, 25);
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
            this.impr_toolStripButton1.Click += new System.EventHandler(this.Impr_toolStripButton1_Click);
            // 
            // excel_toolStripButton1
            // 
            this.excel_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new System.EventHandler(this.Excel_toolStripButton1_Click);
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_controle_article
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.ClientSize = new System.Drawing.Size(885, 426);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.conf_panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_controle_article";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CONTRÔLE DES ARTICLES SENSIBLES ";
            this.Activated += new System.EventHandler(this.Form_controle_article_Activated);
            this.Load += new System.EventHandler(this.Form_controle_article_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_controle_article_KeyDown);
            this.conf_panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suiviarticleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel conf_panel1;
        private Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource suiviarticleBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.suivi_articleTableAdapter suivi_articleTableAdapter;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
