namespace BraleZo.GestionCommerciale
{
    partial class Form_grille_caisses
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("caisse", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_arrete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_date_cloture");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_util_clot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cais_soc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sous_caisse_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mvt_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("indice_carburant_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("billetage_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("totalisateur_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_heure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_vehicule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_km");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_mem__236943A5");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_mem__236943A5", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("regl_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_mode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sous_caisse_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_hdeb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_num_impression");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sc_controle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mvt_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("billetage_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("totalisateur_ref_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_heure");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_vehicule");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_km");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_mem__236943A5");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_mem__236943A5", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("regl_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_mode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_rendu");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("regl_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mvt_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_date_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_mode_p");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_imput_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("billetage_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b500");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b200");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b100");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p005");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_cheques");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_tickets_resto");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("totalisateur_ref_sous_caisse", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_montant");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mvt_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_date_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_montant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_mode_p");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_imput_cpt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mc_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("indice_carburant_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ic_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ic_index1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ic_index2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__1E05700A");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__33008CF0");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__2F650636");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__1E05700A", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn293 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn295 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn297 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn299 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__33008CF0", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn301 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn303 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn305 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn307 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn309 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn311 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__2F650636", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn315 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn317 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn319 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn321 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn323 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn325 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn327 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn329 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn331 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn333 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn335 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn337 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn339 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn341 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn343 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn345 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn347 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn349 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn351 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn353 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn355 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn357 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn359 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn361 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn371 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bon_ref_ref_article");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn381 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn391 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn401 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn411 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn421 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn431 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_ref_article", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn441 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn443 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn445 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn447 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn449 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn451 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn453 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bon_ref_ref_article", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn455 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn457 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn459 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn461 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn463 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn465 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn467 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn469 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn471 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn473 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn475 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn477 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn479 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn481 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn483 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn485 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn487 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn489 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn491 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn493 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn495 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn497 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn499 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn501 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn503 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn505 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn507 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn509 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn511 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn513 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn515 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn517 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn519 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn521 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn523 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn525 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn527 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn529 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn531 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn533 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn535 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn537 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn539 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn541 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn543 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn545 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn547 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn549 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn551 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn553 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn555 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn557 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn559 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn561 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn563 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn565 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn567 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn569 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn571 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn573 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn575 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn577 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn579 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn581 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn583 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn585 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn587 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn589 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn591 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn593 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn595 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn597 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn599 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn601 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn603 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn605 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand32 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn607 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn609 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn611 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn613 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn615 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn617 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn619 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn621 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand33 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn623 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn625 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn627 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn629 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn631 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn633 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn635 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn637 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn639 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn641 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn643 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn645 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn647 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn649 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn651 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn653 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn655 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn657 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn659 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand34 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn661 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn663 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn665 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn667 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn669 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand35 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn671 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn673 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn675 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn677 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn679 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn681 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn683 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn685 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand36 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn687 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn689 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn691 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn693 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand37 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article2", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn695 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn697 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn699 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn701 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn703 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn705 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn707 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn709 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn711 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn713 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn715 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn717 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn719 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand38 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article3", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn721 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn723 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn725 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn727 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn729 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn731 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn733 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn735 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn737 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn739 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn741 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn743 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn745 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand39 = new Infragistics.Win.UltraWinGrid.UltraGridBand("billetage_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn747 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn749 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn751 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn753 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_num");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn755 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn757 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b500");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn759 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b200");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn761 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b100");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn763 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn765 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn767 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn769 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_b5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn771 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn773 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn775 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn777 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn779 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn781 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn783 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p005");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn785 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p002");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn787 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_p001");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn789 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_cheques");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn791 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bil_tickets_resto");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand40 = new Infragistics.Win.UltraWinGrid.UltraGridBand("totalisateur_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn793 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn795 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn797 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn799 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tot_montant");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand41 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_caisse", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn801 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn803 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn805 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn807 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn809 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn811 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn813 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.caisse_contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.vente_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.visu_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.caisse_ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.caisseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.caisseTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.caisseTableAdapter();
            this.caisse_contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.caisse_ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // caisse_contextMenuStrip
            // 
            this.caisse_contextMenuStrip.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caisse_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.vente_toolStripMenuItem1,
            this.visu_toolStripMenuItem1});
            this.caisse_contextMenuStrip.Name = "caisse_contextMenuStrip";
            this.caisse_contextMenuStrip.Size = new System.Drawing.Size(246, 48);
            this.caisse_contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.caisse_contextMenuStrip_Opening);
            // 
            // vente_toolStripMenuItem1
            // 
            this.vente_toolStripMenuItem1.Name = "vente_toolStripMenuItem1";
            this.vente_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.vente_toolStripMenuItem1.Text = "Saisie des Ventes";
            // 
            // visu_toolStripMenuItem1
            // 
            this.visu_toolStripMenuItem1.Name = "visu_toolStripMenuItem1";
            this.visu_toolStripMenuItem1.Size = new System.Drawing.Size(245, 22);
            this.visu_toolStripMenuItem1.Text = "Visualisation des Ventes";
            this.visu_toolStripMenuItem1.Click += new System.EventHandler(this.visu_toolStripMenuItem1_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(592, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // caisse_ultraGrid
            // 
            this.caisse_ultraGrid.ContextMenuStrip = this.caisse_contextMenuStrip;
            this.caisse_ultraGrid.DataSource = this.caisseBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.caisse_ultraGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn43.Header.Caption = "Caisse";
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn44.Header.Caption = "Date Fin ";
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn45.Header.Caption = "Arrétée ?";
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 4;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 5;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 6;
            ultraGridColumn50.Header.VisiblePosition = 7;
            ultraGridColumn51.Header.VisiblePosition = 8;
            ultraGridColumn52.Header.VisiblePosition = 9;
            ultraGridColumn53.Header.VisiblePosition = 10;
            ultraGridColumn54.Header.VisiblePosition = 11;
            ultraGridColumn55.Header.VisiblePosition = 12;
            ultraGridColumn56.Header.VisiblePosition = 13;
            ultraGridColumn57.Header.VisiblePosition = 14;
            ultraGridBand1.Columns.AddRange(new object[] {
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
            ultraGridColumn57});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn58.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 1;
            ultraGridColumn63.Header.VisiblePosition = 2;
            ultraGridColumn64.Header.VisiblePosition = 3;
            ultraGridColumn65.Header.VisiblePosition = 4;
            ultraGridColumn66.Header.VisiblePosition = 5;
            ultraGridColumn67.Header.VisiblePosition = 6;
            ultraGridColumn68.Header.VisiblePosition = 7;
            ultraGridColumn69.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn78.Header.VisiblePosition = 8;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78});
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn80.Header.VisiblePosition = 1;
            ultraGridColumn81.Header.VisiblePosition = 2;
            ultraGridColumn82.Header.VisiblePosition = 3;
            ultraGridColumn83.Header.VisiblePosition = 4;
            ultraGridColumn84.Header.VisiblePosition = 5;
            ultraGridColumn85.Header.VisiblePosition = 6;
            ultraGridColumn86.Header.VisiblePosition = 7;
            ultraGridColumn87.Header.VisiblePosition = 8;
            ultraGridColumn88.Header.VisiblePosition = 9;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88});
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.Caption = "Sous-caisse";
            ultraGridColumn90.Header.VisiblePosition = 1;
            ultraGridColumn91.Header.Caption = "Agent";
            ultraGridColumn91.Header.VisiblePosition = 2;
            ultraGridColumn92.Header.Caption = "Début";
            ultraGridColumn92.Header.VisiblePosition = 3;
            ultraGridColumn95.Header.VisiblePosition = 4;
            ultraGridColumn96.Header.Caption = "Déjà controlée ?";
            ultraGridColumn96.Header.VisiblePosition = 5;
            ultraGridColumn98.Header.VisiblePosition = 6;
            ultraGridColumn99.Header.VisiblePosition = 7;
            ultraGridColumn100.Header.VisiblePosition = 8;
            ultraGridColumn101.Header.VisiblePosition = 9;
            ultraGridColumn107.Header.VisiblePosition = 10;
            ultraGridColumn108.Header.VisiblePosition = 11;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn107,
            ultraGridColumn108});
            ultraGridColumn109.Header.VisiblePosition = 0;
            ultraGridColumn113.Header.VisiblePosition = 1;
            ultraGridColumn114.Header.VisiblePosition = 2;
            ultraGridColumn115.Header.VisiblePosition = 3;
            ultraGridColumn116.Header.VisiblePosition = 4;
            ultraGridColumn117.Header.VisiblePosition = 5;
            ultraGridColumn118.Header.VisiblePosition = 6;
            ultraGridColumn119.Header.VisiblePosition = 7;
            ultraGridColumn120.Header.VisiblePosition = 8;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn109,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            ultraGridColumn121.Header.VisiblePosition = 0;
            ultraGridColumn122.Header.VisiblePosition = 1;
            ultraGridColumn123.Header.VisiblePosition = 2;
            ultraGridColumn124.Header.VisiblePosition = 3;
            ultraGridColumn125.Header.VisiblePosition = 4;
            ultraGridColumn126.Header.VisiblePosition = 5;
            ultraGridColumn127.Header.VisiblePosition = 6;
            ultraGridColumn128.Header.VisiblePosition = 7;
            ultraGridColumn129.Header.VisiblePosition = 8;
            ultraGridBand7.Columns.AddRange(new object[] {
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
            ultraGridColumn139.Header.VisiblePosition = 9;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139});
            ultraGridColumn140.Header.VisiblePosition = 0;
            ultraGridColumn141.Header.VisiblePosition = 1;
            ultraGridColumn142.Header.VisiblePosition = 2;
            ultraGridColumn143.Header.VisiblePosition = 3;
            ultraGridColumn144.Header.VisiblePosition = 4;
            ultraGridColumn145.Header.VisiblePosition = 5;
            ultraGridColumn146.Header.VisiblePosition = 6;
            ultraGridColumn147.Header.VisiblePosition = 7;
            ultraGridColumn148.Header.VisiblePosition = 8;
            ultraGridColumn149.Header.VisiblePosition = 9;
            ultraGridColumn150.Header.VisiblePosition = 10;
            ultraGridColumn151.Header.VisiblePosition = 11;
            ultraGridColumn152.Header.VisiblePosition = 12;
            ultraGridColumn153.Header.VisiblePosition = 13;
            ultraGridColumn154.Header.VisiblePosition = 14;
            ultraGridColumn155.Header.VisiblePosition = 15;
            ultraGridColumn156.Header.VisiblePosition = 16;
            ultraGridColumn157.Header.VisiblePosition = 17;
            ultraGridColumn158.Header.VisiblePosition = 18;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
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
            ultraGridColumn158});
            ultraGridBand9.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 0;
            ultraGridColumn160.Header.VisiblePosition = 1;
            ultraGridColumn161.Header.VisiblePosition = 2;
            ultraGridColumn162.Header.VisiblePosition = 3;
            ultraGridColumn163.Header.VisiblePosition = 4;
            ultraGridColumn164.Header.VisiblePosition = 5;
            ultraGridColumn165.Header.VisiblePosition = 6;
            ultraGridColumn166.Header.VisiblePosition = 7;
            ultraGridColumn167.Header.VisiblePosition = 8;
            ultraGridColumn168.Header.VisiblePosition = 9;
            ultraGridColumn169.Header.VisiblePosition = 10;
            ultraGridColumn170.Header.VisiblePosition = 11;
            ultraGridColumn171.Header.VisiblePosition = 12;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171});
            ultraGridColumn172.Header.VisiblePosition = 0;
            ultraGridColumn173.Header.VisiblePosition = 1;
            ultraGridColumn174.Header.VisiblePosition = 2;
            ultraGridColumn175.Header.VisiblePosition = 3;
            ultraGridColumn176.Header.VisiblePosition = 4;
            ultraGridColumn177.Header.VisiblePosition = 5;
            ultraGridColumn178.Header.VisiblePosition = 6;
            ultraGridColumn179.Header.VisiblePosition = 7;
            ultraGridColumn180.Header.VisiblePosition = 8;
            ultraGridColumn181.Header.VisiblePosition = 9;
            ultraGridColumn182.Header.VisiblePosition = 10;
            ultraGridColumn183.Header.VisiblePosition = 11;
            ultraGridColumn184.Header.VisiblePosition = 12;
            ultraGridColumn185.Header.VisiblePosition = 13;
            ultraGridColumn186.Header.VisiblePosition = 14;
            ultraGridColumn187.Header.VisiblePosition = 15;
            ultraGridColumn188.Header.VisiblePosition = 16;
            ultraGridColumn189.Header.VisiblePosition = 17;
            ultraGridColumn190.Header.VisiblePosition = 18;
            ultraGridColumn191.Header.VisiblePosition = 19;
            ultraGridColumn192.Header.VisiblePosition = 20;
            ultraGridColumn193.Header.VisiblePosition = 21;
            ultraGridColumn194.Header.VisiblePosition = 22;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn172,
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
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194});
            ultraGridColumn195.Header.VisiblePosition = 0;
            ultraGridColumn196.Header.VisiblePosition = 1;
            ultraGridColumn197.Header.VisiblePosition = 2;
            ultraGridColumn198.Header.VisiblePosition = 3;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198});
            ultraGridColumn199.Header.VisiblePosition = 0;
            ultraGridColumn200.Header.VisiblePosition = 1;
            ultraGridColumn201.Header.VisiblePosition = 2;
            ultraGridColumn202.Header.VisiblePosition = 3;
            ultraGridColumn203.Header.VisiblePosition = 4;
            ultraGridColumn204.Header.VisiblePosition = 5;
            ultraGridColumn205.Header.VisiblePosition = 6;
            ultraGridColumn206.Header.VisiblePosition = 7;
            ultraGridColumn207.Header.VisiblePosition = 8;
            ultraGridColumn208.Header.VisiblePosition = 9;
            ultraGridColumn209.Header.VisiblePosition = 10;
            ultraGridColumn210.Header.VisiblePosition = 11;
            ultraGridColumn211.Header.VisiblePosition = 12;
            ultraGridColumn212.Header.VisiblePosition = 13;
            ultraGridColumn213.Header.VisiblePosition = 14;
            ultraGridColumn214.Header.VisiblePosition = 15;
            ultraGridColumn215.Header.VisiblePosition = 16;
            ultraGridColumn216.Header.VisiblePosition = 17;
            ultraGridColumn217.Header.VisiblePosition = 18;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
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
            ultraGridColumn217});
            ultraGridBand13.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 0;
            ultraGridColumn219.Header.VisiblePosition = 1;
            ultraGridColumn220.Header.VisiblePosition = 2;
            ultraGridColumn221.Header.VisiblePosition = 3;
            ultraGridColumn222.Header.VisiblePosition = 4;
            ultraGridColumn223.Header.VisiblePosition = 5;
            ultraGridColumn224.Header.VisiblePosition = 6;
            ultraGridColumn225.Header.VisiblePosition = 7;
            ultraGridColumn226.Header.VisiblePosition = 8;
            ultraGridColumn227.Header.VisiblePosition = 9;
            ultraGridColumn228.Header.VisiblePosition = 10;
            ultraGridColumn229.Header.VisiblePosition = 11;
            ultraGridColumn230.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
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
            ultraGridColumn236.Header.VisiblePosition = 5;
            ultraGridColumn239.Header.VisiblePosition = 6;
            ultraGridColumn245.Header.VisiblePosition = 7;
            ultraGridColumn247.Header.VisiblePosition = 8;
            ultraGridColumn249.Header.VisiblePosition = 9;
            ultraGridColumn251.Header.VisiblePosition = 10;
            ultraGridColumn253.Header.VisiblePosition = 11;
            ultraGridColumn255.Header.VisiblePosition = 12;
            ultraGridColumn257.Header.VisiblePosition = 13;
            ultraGridColumn259.Header.VisiblePosition = 14;
            ultraGridColumn261.Header.VisiblePosition = 15;
            ultraGridColumn263.Header.VisiblePosition = 16;
            ultraGridColumn265.Header.VisiblePosition = 17;
            ultraGridColumn267.Header.VisiblePosition = 18;
            ultraGridColumn269.Header.VisiblePosition = 19;
            ultraGridColumn271.Header.VisiblePosition = 20;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn239,
            ultraGridColumn245,
            ultraGridColumn247,
            ultraGridColumn249,
            ultraGridColumn251,
            ultraGridColumn253,
            ultraGridColumn255,
            ultraGridColumn257,
            ultraGridColumn259,
            ultraGridColumn261,
            ultraGridColumn263,
            ultraGridColumn265,
            ultraGridColumn267,
            ultraGridColumn269,
            ultraGridColumn271});
            ultraGridColumn273.Header.VisiblePosition = 0;
            ultraGridColumn275.Header.VisiblePosition = 1;
            ultraGridColumn277.Header.VisiblePosition = 2;
            ultraGridColumn279.Header.VisiblePosition = 3;
            ultraGridColumn281.Header.VisiblePosition = 4;
            ultraGridColumn283.Header.VisiblePosition = 5;
            ultraGridColumn285.Header.VisiblePosition = 6;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn273,
            ultraGridColumn275,
            ultraGridColumn277,
            ultraGridColumn279,
            ultraGridColumn281,
            ultraGridColumn283,
            ultraGridColumn285});
            ultraGridColumn287.Header.VisiblePosition = 0;
            ultraGridColumn289.Header.VisiblePosition = 1;
            ultraGridColumn291.Header.VisiblePosition = 2;
            ultraGridColumn293.Header.VisiblePosition = 3;
            ultraGridColumn295.Header.VisiblePosition = 4;
            ultraGridColumn297.Header.VisiblePosition = 5;
            ultraGridColumn299.Header.VisiblePosition = 6;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn287,
            ultraGridColumn289,
            ultraGridColumn291,
            ultraGridColumn293,
            ultraGridColumn295,
            ultraGridColumn297,
            ultraGridColumn299});
            ultraGridColumn301.Header.VisiblePosition = 0;
            ultraGridColumn303.Header.VisiblePosition = 1;
            ultraGridColumn305.Header.VisiblePosition = 2;
            ultraGridColumn307.Header.VisiblePosition = 3;
            ultraGridColumn309.Header.VisiblePosition = 4;
            ultraGridColumn311.Header.VisiblePosition = 5;
            ultraGridColumn313.Header.VisiblePosition = 6;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn301,
            ultraGridColumn303,
            ultraGridColumn305,
            ultraGridColumn307,
            ultraGridColumn309,
            ultraGridColumn311,
            ultraGridColumn313});
            ultraGridColumn315.Header.VisiblePosition = 0;
            ultraGridColumn317.Header.VisiblePosition = 1;
            ultraGridColumn319.Header.VisiblePosition = 2;
            ultraGridColumn321.Header.VisiblePosition = 3;
            ultraGridColumn323.Header.VisiblePosition = 4;
            ultraGridColumn325.Header.VisiblePosition = 5;
            ultraGridColumn327.Header.VisiblePosition = 6;
            ultraGridColumn329.Header.VisiblePosition = 7;
            ultraGridColumn331.Header.VisiblePosition = 8;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn315,
            ultraGridColumn317,
            ultraGridColumn319,
            ultraGridColumn321,
            ultraGridColumn323,
            ultraGridColumn325,
            ultraGridColumn327,
            ultraGridColumn329,
            ultraGridColumn331});
            ultraGridColumn333.Header.VisiblePosition = 0;
            ultraGridColumn335.Header.VisiblePosition = 1;
            ultraGridColumn337.Header.VisiblePosition = 2;
            ultraGridColumn339.Header.VisiblePosition = 3;
            ultraGridColumn341.Header.VisiblePosition = 4;
            ultraGridColumn343.Header.VisiblePosition = 5;
            ultraGridColumn345.Header.VisiblePosition = 6;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn333,
            ultraGridColumn335,
            ultraGridColumn337,
            ultraGridColumn339,
            ultraGridColumn341,
            ultraGridColumn343,
            ultraGridColumn345});
            ultraGridColumn347.Header.VisiblePosition = 0;
            ultraGridColumn349.Header.VisiblePosition = 1;
            ultraGridColumn351.Header.VisiblePosition = 2;
            ultraGridColumn353.Header.VisiblePosition = 3;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn347,
            ultraGridColumn349,
            ultraGridColumn351,
            ultraGridColumn353});
            ultraGridColumn355.Header.VisiblePosition = 0;
            ultraGridColumn357.Header.VisiblePosition = 1;
            ultraGridColumn359.Header.VisiblePosition = 2;
            ultraGridColumn361.Header.VisiblePosition = 3;
            ultraGridColumn371.Header.VisiblePosition = 4;
            ultraGridColumn381.Header.VisiblePosition = 5;
            ultraGridColumn391.Header.VisiblePosition = 6;
            ultraGridColumn401.Header.VisiblePosition = 7;
            ultraGridColumn411.Header.VisiblePosition = 8;
            ultraGridColumn421.Header.VisiblePosition = 9;
            ultraGridColumn431.Header.VisiblePosition = 10;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn355,
            ultraGridColumn357,
            ultraGridColumn359,
            ultraGridColumn361,
            ultraGridColumn371,
            ultraGridColumn381,
            ultraGridColumn391,
            ultraGridColumn401,
            ultraGridColumn411,
            ultraGridColumn421,
            ultraGridColumn431});
            ultraGridColumn441.Header.VisiblePosition = 0;
            ultraGridColumn443.Header.VisiblePosition = 1;
            ultraGridColumn445.Header.VisiblePosition = 2;
            ultraGridColumn447.Header.VisiblePosition = 3;
            ultraGridColumn449.Header.VisiblePosition = 4;
            ultraGridColumn451.Header.VisiblePosition = 5;
            ultraGridColumn453.Header.VisiblePosition = 6;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn441,
            ultraGridColumn443,
            ultraGridColumn445,
            ultraGridColumn447,
            ultraGridColumn449,
            ultraGridColumn451,
            ultraGridColumn453});
            ultraGridColumn455.Header.VisiblePosition = 0;
            ultraGridColumn457.Header.VisiblePosition = 1;
            ultraGridColumn459.Header.VisiblePosition = 2;
            ultraGridColumn461.Header.VisiblePosition = 3;
            ultraGridColumn463.Header.VisiblePosition = 4;
            ultraGridColumn465.Header.VisiblePosition = 5;
            ultraGridColumn467.Header.VisiblePosition = 6;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn455,
            ultraGridColumn457,
            ultraGridColumn459,
            ultraGridColumn461,
            ultraGridColumn463,
            ultraGridColumn465,
            ultraGridColumn467});
            ultraGridColumn469.Header.VisiblePosition = 0;
            ultraGridColumn471.Header.VisiblePosition = 1;
            ultraGridColumn473.Header.VisiblePosition = 2;
            ultraGridColumn475.Header.VisiblePosition = 3;
            ultraGridColumn477.Header.VisiblePosition = 4;
            ultraGridColumn479.Header.VisiblePosition = 5;
            ultraGridColumn481.Header.VisiblePosition = 6;
            ultraGridColumn483.Header.VisiblePosition = 7;
            ultraGridColumn485.Header.VisiblePosition = 8;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn469,
            ultraGridColumn471,
            ultraGridColumn473,
            ultraGridColumn475,
            ultraGridColumn477,
            ultraGridColumn479,
            ultraGridColumn481,
            ultraGridColumn483,
            ultraGridColumn485});
            ultraGridColumn487.Header.VisiblePosition = 0;
            ultraGridColumn489.Header.VisiblePosition = 1;
            ultraGridColumn491.Header.VisiblePosition = 2;
            ultraGridColumn493.Header.VisiblePosition = 3;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn487,
            ultraGridColumn489,
            ultraGridColumn491,
            ultraGridColumn493});
            ultraGridColumn495.Header.VisiblePosition = 0;
            ultraGridColumn497.Header.VisiblePosition = 1;
            ultraGridColumn499.Header.VisiblePosition = 2;
            ultraGridColumn501.Header.VisiblePosition = 3;
            ultraGridColumn503.Header.VisiblePosition = 4;
            ultraGridColumn505.Header.VisiblePosition = 5;
            ultraGridColumn507.Header.VisiblePosition = 6;
            ultraGridColumn509.Header.VisiblePosition = 7;
            ultraGridColumn511.Header.VisiblePosition = 8;
            ultraGridColumn513.Header.VisiblePosition = 9;
            ultraGridColumn515.Header.VisiblePosition = 10;
            ultraGridColumn517.Header.VisiblePosition = 11;
            ultraGridColumn519.Header.VisiblePosition = 12;
            ultraGridColumn521.Header.VisiblePosition = 13;
            ultraGridColumn523.Header.VisiblePosition = 14;
            ultraGridColumn525.Header.VisiblePosition = 15;
            ultraGridColumn527.Header.VisiblePosition = 16;
            ultraGridColumn529.Header.VisiblePosition = 17;
            ultraGridColumn531.Header.VisiblePosition = 18;
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn495,
            ultraGridColumn497,
            ultraGridColumn499,
            ultraGridColumn501,
            ultraGridColumn503,
            ultraGridColumn505,
            ultraGridColumn507,
            ultraGridColumn509,
            ultraGridColumn511,
            ultraGridColumn513,
            ultraGridColumn515,
            ultraGridColumn517,
            ultraGridColumn519,
            ultraGridColumn521,
            ultraGridColumn523,
            ultraGridColumn525,
            ultraGridColumn527,
            ultraGridColumn529,
            ultraGridColumn531});
            ultraGridColumn533.Header.VisiblePosition = 0;
            ultraGridColumn535.Header.VisiblePosition = 1;
            ultraGridColumn537.Header.VisiblePosition = 2;
            ultraGridColumn539.Header.VisiblePosition = 3;
            ultraGridColumn541.Header.VisiblePosition = 4;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn533,
            ultraGridColumn535,
            ultraGridColumn537,
            ultraGridColumn539,
            ultraGridColumn541});
            ultraGridColumn543.Header.VisiblePosition = 0;
            ultraGridColumn545.Header.VisiblePosition = 1;
            ultraGridColumn547.Header.VisiblePosition = 2;
            ultraGridColumn549.Header.VisiblePosition = 3;
            ultraGridColumn551.Header.VisiblePosition = 4;
            ultraGridColumn553.Header.VisiblePosition = 5;
            ultraGridColumn555.Header.VisiblePosition = 6;
            ultraGridColumn557.Header.VisiblePosition = 7;
            ultraGridColumn559.Header.VisiblePosition = 8;
            ultraGridColumn561.Header.VisiblePosition = 9;
            ultraGridColumn563.Header.VisiblePosition = 10;
            ultraGridColumn565.Header.VisiblePosition = 11;
            ultraGridColumn567.Header.VisiblePosition = 12;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn543,
            ultraGridColumn545,
            ultraGridColumn547,
            ultraGridColumn549,
            ultraGridColumn551,
            ultraGridColumn553,
            ultraGridColumn555,
            ultraGridColumn557,
            ultraGridColumn559,
            ultraGridColumn561,
            ultraGridColumn563,
            ultraGridColumn565,
            ultraGridColumn567});
            ultraGridColumn569.Header.VisiblePosition = 0;
            ultraGridColumn571.Header.VisiblePosition = 1;
            ultraGridColumn573.Header.VisiblePosition = 2;
            ultraGridColumn575.Header.VisiblePosition = 3;
            ultraGridColumn577.Header.VisiblePosition = 4;
            ultraGridColumn579.Header.VisiblePosition = 5;
            ultraGridColumn581.Header.VisiblePosition = 6;
            ultraGridColumn583.Header.VisiblePosition = 7;
            ultraGridColumn585.Header.VisiblePosition = 8;
            ultraGridColumn587.Header.VisiblePosition = 9;
            ultraGridColumn589.Header.VisiblePosition = 10;
            ultraGridColumn591.Header.VisiblePosition = 11;
            ultraGridColumn593.Header.VisiblePosition = 12;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn569,
            ultraGridColumn571,
            ultraGridColumn573,
            ultraGridColumn575,
            ultraGridColumn577,
            ultraGridColumn579,
            ultraGridColumn581,
            ultraGridColumn583,
            ultraGridColumn585,
            ultraGridColumn587,
            ultraGridColumn589,
            ultraGridColumn591,
            ultraGridColumn593});
            ultraGridColumn595.Header.VisiblePosition = 0;
            ultraGridColumn597.Header.VisiblePosition = 1;
            ultraGridColumn599.Header.VisiblePosition = 2;
            ultraGridColumn601.Header.VisiblePosition = 3;
            ultraGridColumn603.Header.VisiblePosition = 4;
            ultraGridColumn605.Header.VisiblePosition = 5;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn595,
            ultraGridColumn597,
            ultraGridColumn599,
            ultraGridColumn601,
            ultraGridColumn603,
            ultraGridColumn605});
            ultraGridColumn607.Header.VisiblePosition = 0;
            ultraGridColumn609.Header.VisiblePosition = 1;
            ultraGridColumn611.Header.VisiblePosition = 2;
            ultraGridColumn613.Header.VisiblePosition = 3;
            ultraGridColumn615.Header.VisiblePosition = 4;
            ultraGridColumn617.Header.VisiblePosition = 5;
            ultraGridColumn619.Header.VisiblePosition = 6;
            ultraGridColumn621.Header.VisiblePosition = 7;
            ultraGridBand32.Columns.AddRange(new object[] {
            ultraGridColumn607,
            ultraGridColumn609,
            ultraGridColumn611,
            ultraGridColumn613,
            ultraGridColumn615,
            ultraGridColumn617,
            ultraGridColumn619,
            ultraGridColumn621});
            ultraGridColumn623.Header.VisiblePosition = 0;
            ultraGridColumn625.Header.VisiblePosition = 1;
            ultraGridColumn627.Header.VisiblePosition = 2;
            ultraGridColumn629.Header.VisiblePosition = 3;
            ultraGridColumn631.Header.VisiblePosition = 4;
            ultraGridColumn633.Header.VisiblePosition = 5;
            ultraGridColumn635.Header.VisiblePosition = 6;
            ultraGridColumn637.Header.VisiblePosition = 7;
            ultraGridColumn639.Header.VisiblePosition = 8;
            ultraGridColumn641.Header.VisiblePosition = 9;
            ultraGridColumn643.Header.VisiblePosition = 10;
            ultraGridColumn645.Header.VisiblePosition = 11;
            ultraGridColumn647.Header.VisiblePosition = 12;
            ultraGridColumn649.Header.VisiblePosition = 13;
            ultraGridColumn651.Header.VisiblePosition = 14;
            ultraGridColumn653.Header.VisiblePosition = 15;
            ultraGridColumn655.Header.VisiblePosition = 16;
            ultraGridColumn657.Header.VisiblePosition = 17;
            ultraGridColumn659.Header.VisiblePosition = 18;
            ultraGridBand33.Columns.AddRange(new object[] {
            ultraGridColumn623,
            ultraGridColumn625,
            ultraGridColumn627,
            ultraGridColumn629,
            ultraGridColumn631,
            ultraGridColumn633,
            ultraGridColumn635,
            ultraGridColumn637,
            ultraGridColumn639,
            ultraGridColumn641,
            ultraGridColumn643,
            ultraGridColumn645,
            ultraGridColumn647,
            ultraGridColumn649,
            ultraGridColumn651,
            ultraGridColumn653,
            ultraGridColumn655,
            ultraGridColumn657,
            ultraGridColumn659});
            ultraGridColumn661.Header.VisiblePosition = 0;
            ultraGridColumn663.Header.VisiblePosition = 1;
            ultraGridColumn665.Header.VisiblePosition = 2;
            ultraGridColumn667.Header.VisiblePosition = 3;
            ultraGridColumn669.Header.VisiblePosition = 4;
            ultraGridBand34.Columns.AddRange(new object[] {
            ultraGridColumn661,
            ultraGridColumn663,
            ultraGridColumn665,
            ultraGridColumn667,
            ultraGridColumn669});
            ultraGridColumn671.Header.VisiblePosition = 0;
            ultraGridColumn673.Header.VisiblePosition = 1;
            ultraGridColumn675.Header.VisiblePosition = 2;
            ultraGridColumn677.Header.VisiblePosition = 3;
            ultraGridColumn679.Header.VisiblePosition = 4;
            ultraGridColumn681.Header.VisiblePosition = 5;
            ultraGridColumn683.Header.VisiblePosition = 6;
            ultraGridColumn685.Header.VisiblePosition = 7;
            ultraGridBand35.Columns.AddRange(new object[] {
            ultraGridColumn671,
            ultraGridColumn673,
            ultraGridColumn675,
            ultraGridColumn677,
            ultraGridColumn679,
            ultraGridColumn681,
            ultraGridColumn683,
            ultraGridColumn685});
            ultraGridColumn687.Header.VisiblePosition = 0;
            ultraGridColumn689.Header.VisiblePosition = 1;
            ultraGridColumn691.Header.VisiblePosition = 2;
            ultraGridColumn693.Header.VisiblePosition = 3;
            ultraGridBand36.Columns.AddRange(new object[] {
            ultraGridColumn687,
            ultraGridColumn689,
            ultraGridColumn691,
            ultraGridColumn693});
            ultraGridColumn695.Header.VisiblePosition = 0;
            ultraGridColumn697.Header.VisiblePosition = 1;
            ultraGridColumn699.Header.VisiblePosition = 2;
            ultraGridColumn701.Header.VisiblePosition = 3;
            ultraGridColumn703.Header.VisiblePosition = 4;
            ultraGridColumn705.Header.VisiblePosition = 5;
            ultraGridColumn707.Header.VisiblePosition = 6;
            ultraGridColumn709.Header.VisiblePosition = 7;
            ultraGridColumn711.Header.VisiblePosition = 8;
            ultraGridColumn713.Header.VisiblePosition = 9;
            ultraGridColumn715.Header.VisiblePosition = 10;
            ultraGridColumn717.Header.VisiblePosition = 11;
            ultraGridColumn719.Header.VisiblePosition = 12;
            ultraGridBand37.Columns.AddRange(new object[] {
            ultraGridColumn695,
            ultraGridColumn697,
            ultraGridColumn699,
            ultraGridColumn701,
            ultraGridColumn703,
            ultraGridColumn705,
            ultraGridColumn707,
            ultraGridColumn709,
            ultraGridColumn711,
            ultraGridColumn713,
            ultraGridColumn715,
            ultraGridColumn717,
            ultraGridColumn719});
            ultraGridColumn721.Header.VisiblePosition = 0;
            ultraGridColumn723.Header.VisiblePosition = 1;
            ultraGridColumn725.Header.VisiblePosition = 2;
            ultraGridColumn727.Header.VisiblePosition = 3;
            ultraGridColumn729.Header.VisiblePosition = 4;
            ultraGridColumn731.Header.VisiblePosition = 5;
            ultraGridColumn733.Header.VisiblePosition = 6;
            ultraGridColumn735.Header.VisiblePosition = 7;
            ultraGridColumn737.Header.VisiblePosition = 8;
            ultraGridColumn739.Header.VisiblePosition = 9;
            ultraGridColumn741.Header.VisiblePosition = 10;
            ultraGridColumn743.Header.VisiblePosition = 11;
            ultraGridColumn745.Header.VisiblePosition = 12;
            ultraGridBand38.Columns.AddRange(new object[] {
            ultraGridColumn721,
            ultraGridColumn723,
            ultraGridColumn725,
            ultraGridColumn727,
            ultraGridColumn729,
            ultraGridColumn731,
            ultraGridColumn733,
            ultraGridColumn735,
            ultraGridColumn737,
            ultraGridColumn739,
            ultraGridColumn741,
            ultraGridColumn743,
            ultraGridColumn745});
            ultraGridColumn747.Header.VisiblePosition = 0;
            ultraGridColumn749.Header.VisiblePosition = 1;
            ultraGridColumn751.Header.VisiblePosition = 2;
            ultraGridColumn753.Header.VisiblePosition = 3;
            ultraGridColumn755.Header.VisiblePosition = 4;
            ultraGridColumn757.Header.VisiblePosition = 5;
            ultraGridColumn759.Header.VisiblePosition = 6;
            ultraGridColumn761.Header.VisiblePosition = 7;
            ultraGridColumn763.Header.VisiblePosition = 8;
            ultraGridColumn765.Header.VisiblePosition = 9;
            ultraGridColumn767.Header.VisiblePosition = 10;
            ultraGridColumn769.Header.VisiblePosition = 11;
            ultraGridColumn771.Header.VisiblePosition = 12;
            ultraGridColumn773.Header.VisiblePosition = 13;
            ultraGridColumn775.Header.VisiblePosition = 14;
            ultraGridColumn777.Header.VisiblePosition = 15;
            ultraGridColumn779.Header.VisiblePosition = 16;
            ultraGridColumn781.Header.VisiblePosition = 17;
            ultraGridColumn783.Header.VisiblePosition = 18;
            ultraGridColumn785.Header.VisiblePosition = 19;
            ultraGridColumn787.Header.VisiblePosition = 20;
            ultraGridColumn789.Header.VisiblePosition = 21;
            ultraGridColumn791.Header.VisiblePosition = 22;
            ultraGridBand39.Columns.AddRange(new object[] {
            ultraGridColumn747,
            ultraGridColumn749,
            ultraGridColumn751,
            ultraGridColumn753,
            ultraGridColumn755,
            ultraGridColumn757,
            ultraGridColumn759,
            ultraGridColumn761,
            ultraGridColumn763,
            ultraGridColumn765,
            ultraGridColumn767,
            ultraGridColumn769,
            ultraGridColumn771,
            ultraGridColumn773,
            ultraGridColumn775,
            ultraGridColumn777,
            ultraGridColumn779,
            ultraGridColumn781,
            ultraGridColumn783,
            ultraGridColumn785,
            ultraGridColumn787,
            ultraGridColumn789,
            ultraGridColumn791});
            ultraGridColumn793.Header.VisiblePosition = 0;
            ultraGridColumn795.Header.VisiblePosition = 1;
            ultraGridColumn797.Header.VisiblePosition = 2;
            ultraGridColumn799.Header.VisiblePosition = 3;
            ultraGridBand40.Columns.AddRange(new object[] {
            ultraGridColumn793,
            ultraGridColumn795,
            ultraGridColumn797,
            ultraGridColumn799});
            ultraGridColumn801.Header.VisiblePosition = 0;
            ultraGridColumn803.Header.VisiblePosition = 1;
            ultraGridColumn805.Header.VisiblePosition = 2;
            ultraGridColumn807.Header.VisiblePosition = 3;
            ultraGridColumn809.Header.VisiblePosition = 4;
            ultraGridColumn811.Header.VisiblePosition = 5;
            ultraGridColumn813.Header.VisiblePosition = 6;
            ultraGridBand41.Columns.AddRange(new object[] {
            ultraGridColumn801,
            ultraGridColumn803,
            ultraGridColumn805,
            ultraGridColumn807,
            ultraGridColumn809,
            ultraGridColumn811,
            ultraGridColumn813});
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand32);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand33);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand34);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand35);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand36);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand37);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand38);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand39);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand40);
            this.caisse_ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand41);
            this.caisse_ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.caisse_ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance4.BackColor2 = System.Drawing.Color.Black;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.TextHAlignAsString = "Left";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.caisse_ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.caisse_ultraGrid.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance6.BackColor2 = System.Drawing.Color.Black;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.caisse_ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.caisse_ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.caisse_ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.Gray;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.caisse_ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.caisse_ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.Black;
            this.caisse_ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Dotted;
            this.caisse_ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.caisse_ultraGrid.Location = new System.Drawing.Point(0, 25);
            this.caisse_ultraGrid.Name = "caisse_ultraGrid";
            this.caisse_ultraGrid.Size = new System.Drawing.Size(592, 341);
            this.caisse_ultraGrid.TabIndex = 11;
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // caisseBindingSource
            // 
            this.caisseBindingSource.DataMember = "caisse";
            this.caisseBindingSource.DataSource = this.gestion_comm;
            // 
            // caisseTableAdapter
            // 
            this.caisseTableAdapter.ClearBeforeFill = true;
            // 
            // Form_grille_caisses
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(592, 366);
            this.Controls.Add(this.caisse_ultraGrid);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_grille_caisses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.Form_grille_caisses_Load);
            this.caisse_contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.caisse_ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caisseBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ContextMenuStrip caisse_contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem vente_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem visu_toolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource caisseBindingSource;
        private datasets.gestion_commTableAdapters.caisseTableAdapter caisseTableAdapter;
        private Infragistics.Win.UltraWinGrid.UltraGrid caisse_ultraGrid;
    }
}
