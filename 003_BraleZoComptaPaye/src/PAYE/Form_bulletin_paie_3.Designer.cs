using System;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_3
	{
        #region Methode_
		private void Init_labs()
		{
			//---------------- cotisations auto
			this.lab_mut.Text = "Mutuelle";
			this.lab_mut_mt_sal.Text = "0";
			this.lab_mut_mt_emp.Text = "0";

			this.lab_mal.Text = "0";
			this.lab_mal_base.Text = "0";
			this.lab_mal_to_emp.Text = "0";
			this.lab_mal_mt_emp.Text = "0";
			this.lab_mal_to_sal.Text = "0";
			this.lab_mal_mt_sal.Text = "0";

			this.lab_vieil_plaf.Text = "0";
			this.lab_vieil_plaf_base.Text = "0";
			this.lab_vieil_plaf_to_emp.Text = "0";
			this.lab_vieil_plaf_mt_emp.Text = "0";
			this.lab_vieil_plaf_to_sal.Text = "0";
			this.lab_vieil_plaf_mt_sal.Text = "0";

			this.lab_vieil_deplaf.Text = "0";
			this.lab_vieil_deplaf_base.Text = "0";
			this.lab_vieil_deplaf_to_emp.Text = "0";
			this.lab_vieil_deplaf_mt_emp.Text = "0";
			this.lab_vieil_deplaf_to_sal.Text = "0";
			this.lab_vieil_deplaf_mt_sal.Text = "0";

			this.lab_alloc_fam.Text = "0";
			this.lab_alloc_fam_base.Text = "0";
			this.lab_alloc_fam_to_emp.Text = "0";
			this.lab_alloc_fam_mt_emp.Text = "0";

			this.lab_AT.Text = "0";
			this.lab_AT_base.Text = "0";
			this.lab_AT_to_emp.Text = "0";
			this.lab_AT_mt_emp.Text = "0";

			this.lab_cont_sol_auto.Text = "0";
			this.lab_cont_sol_auto_base.Text = "0";
			this.lab_cont_sol_auto_to_emp.Text = "0";
			this.lab_cont_sol_auto_mt_emp.Text = "0";

            this.lab_fnal_plaf.Text = "0";
            this.lab_fnal_plaf_base.Text = "0";
            this.lab_fnal_plaf_to_emp.Text = "0";
            this.lab_fnal_plaf_mt_emp.Text = "0";

            this.lab_fnal_20.Text = "0";
            this.lab_fnal_20_base.Text = "0";
            this.lab_fnal_20_to_emp.Text = "0";
            this.lab_fnal_20_mt_emp.Text = "0";

            this.lab_transport.Text = "0";
			this.lab_transport_base.Text = "0";
			this.lab_transport_to_emp.Text = "0";
			this.lab_transport_mt_emp.Text = "0";

			this.lab_taxe_cont_pat_prev.Text = "0";
			this.lab_taxe_cont_pat_prev_base.Text = "0";
			this.lab_taxe_cont_pat_prev_to_emp.Text = "0";
			this.lab_taxe_cont_pat_prev_mt_emp.Text = "0";

			this.lab_mal_non_plaf.Text = "0";
			this.lab_mal_non_plaf_base.Text = "0";
			this.lab_mal_non_plaf_to_emp.Text = "0";
			this.lab_mal_non_plaf_mt_emp.Text = "0";
			this.lab_mal_non_plaf_to_sal.Text = "0";
			this.lab_mal_non_plaf_mt_sal.Text = "0";

			this.lab_mal_plaf.Text = "0";
			this.lab_mal_plaf_base.Text = "0";
			this.lab_mal_plaf_to_emp.Text = "0";
			this.lab_mal_plaf_mt_emp.Text = "0";
			this.lab_mal_plaf_to_sal.Text = "0";
			this.lab_mal_plaf_mt_sal.Text = "0";

			this.lab_ags.Text = "0";
			this.lab_ags_base.Text = "0";
			this.lab_ags_to_emp.Text = "0";
			this.lab_ags_mt_emp.Text = "0";
			this.lab_ags_to_sal.Text = "0";
			this.lab_ags_mt_sal.Text = "0";

			this.lab_ass_chom.Text = "0";
			this.lab_ass_chom_base.Text = "0";
			this.lab_ass_chom_to_emp.Text = "0";
			this.lab_ass_chom_mt_emp.Text = "0";
			this.lab_ass_chom_to_sal.Text = "0";
			this.lab_ass_chom_mt_sal.Text = "0";

			this.lab_arcco1.Text = "0";
			this.lab_arcco1_base.Text = "0";
			this.lab_arcco1_to_emp.Text = "0";
			this.lab_arcco1_mt_emp.Text = "0";
			this.lab_arcco1_to_sal.Text = "0";
			this.lab_arcco1_mt_sal.Text = "0";

			this.lab_arcco2.Text = "0";
			this.lab_arcco2_base.Text = "0";
			this.lab_arcco2_to_emp.Text = "0";
			this.lab_arcco2_mt_emp.Text = "0";
			this.lab_arcco2_to_sal.Text = "0";
			this.lab_arcco2_mt_sal.Text = "0";

			this.lab_agff1.Text = "0";
			this.lab_agff1_base.Text = "0";
			this.lab_agff1_to_emp.Text = "0";
			this.lab_agff1_mt_emp.Text = "0";
			this.lab_agff1_to_sal.Text = "0";
			this.lab_agff1_mt_sal.Text = "0";

			this.lab_agff2.Text = "0";
			this.lab_agff2_base.Text = "0";
			this.lab_agff2_to_emp.Text = "0";
			this.lab_agff2_mt_emp.Text = "0";
			this.lab_agff2_to_sal.Text = "0";
			this.lab_agff2_mt_sal.Text = "0";

			this.lab_arccoA.Text = "0";
			this.lab_arccoA_base.Text = "0";
			this.lab_arccoA_to_emp.Text = "0";
			this.lab_arccoA_mt_emp.Text = "0";
			this.lab_arccoA_to_sal.Text = "0";
			this.lab_arccoA_mt_sal.Text = "0";

			this.lab_agircB.Text = "0";
			this.lab_agircB_base.Text = "0";
			this.lab_agircB_to_emp.Text = "0";
			this.lab_agircB_mt_emp.Text = "0";
			this.lab_agircB_to_sal.Text = "0";
			this.lab_agircB_mt_sal.Text = "0";

			this.lab_agircC.Text = "0";
			this.lab_agircC_base.Text = "0";
			this.lab_agircC_to_emp.Text = "0";
			this.lab_agircC_mt_emp.Text = "0";
			this.lab_agircC_to_sal.Text = "0";
			this.lab_agircC_mt_sal.Text = "0";

			this.lab_cetABC.Text = "0";
			this.lab_cetABC_base.Text = "0";
			this.lab_cetABC_to_emp.Text = "0";
			this.lab_cetABC_mt_emp.Text = "0";
			this.lab_cetABC_to_sal.Text = "0";
			this.lab_cetABC_mt_sal.Text = "0";

			this.lab_agffA.Text = "0";
			this.lab_agffA_base.Text = "0";
			this.lab_agffA_to_emp.Text = "0";
			this.lab_agffA_mt_emp.Text = "0";
			this.lab_agffA_to_sal.Text = "0";
			this.lab_agffA_mt_sal.Text = "0";

			this.lab_agffB.Text = "0";
			this.lab_agffB_base.Text = "0";
			this.lab_agffB_to_emp.Text = "0";
			this.lab_agffB_mt_emp.Text = "0";
			this.lab_agffB_to_sal.Text = "0";
			this.lab_agffB_mt_sal.Text = "0";

			this.lab_apecB.Text = "0";
			this.lab_apecB_base.Text = "0";
			this.lab_apecB_to_emp.Text = "0";
			this.lab_apecB_mt_emp.Text = "0";
			this.lab_apecB_to_sal.Text = "0";
			this.lab_apecB_mt_sal.Text = "0";

			this.lab_prev_cadres.Text = "0";
			this.lab_prev_cadres_base.Text = "0";
			this.lab_prev_cadres_to_emp.Text = "0";
			this.lab_prev_cadres_mt_emp.Text = "0";
			this.lab_prev_cadres_to_sal.Text = "0";
			this.lab_prev_cadres_mt_sal.Text = "0";

			this.lab_taxe_apprentissage.Text = "0";
			this.lab_taxe_apprentissage_base.Text = "0";
			this.lab_taxe_apprentissage_to_emp.Text = "0";
			this.lab_taxe_apprentissage_mt_emp.Text = "0";

			this.lab_contrib_apprent.Text = "0";
			this.lab_contrib_apprent_base.Text = "0";
			this.lab_contrib_apprent_to_emp.Text = "0";
			this.lab_contrib_apprent_mt_emp.Text = "0";

			this.lab_formation.Text = "0";
			this.lab_formation_base.Text = "0";
			this.lab_formation_to_emp.Text = "0";
			this.lab_formation_mt_emp.Text = "0";

			this.lab_formation_cdd.Text = "0";
			this.lab_formation_cdd_base.Text = "0";
			this.lab_formation_cdd_to_emp.Text = "0";
			this.lab_formation_cdd_mt_emp.Text = "0";

			this.lab_construction.Text = "0";
			this.lab_construction_base.Text = "0";
			this.lab_construction_to_emp.Text = "0";
			this.lab_construction_mt_emp.Text = "0";

			this.lab_taxe_salaire.Text = "0";
			this.lab_taxe_salaire_base.Text = "0";
			this.lab_taxe_salaire_to_emp.Text = "0";
			this.lab_taxe_salaire_mt_emp.Text = "0";

			this.lab_csg_ded.Text = "0";
			this.lab_csg_ded_base.Text = "0";
			this.lab_csg_ded_to_sal.Text = "0";
			this.lab_csg_ded_mt_sal.Text = "0";

			this.lab_fillon.Text = "0";
			this.lab_fillon_base.Text = "0";
			this.lab_fillon_to_emp.Text = "0";
			this.lab_fillon_mt_emp.Text = "0";
			
			this.lab_csg_hsup.Text = "0";
			this.lab_csg_hsup_base.Text = "0";
			this.lab_csg_hsup_to_sal.Text = "0";
			this.lab_csg_hsup_mt_sal.Text = "0";

			this.lab_h_sup_exo_po.Text = "0";
			this.lab_h_sup_exo_po_base.Text = "0";
			this.lab_h_sup_exo_po_to_sal.Text = "0";
			this.lab_h_sup_exo_po_mt_sal.Text = "0";

			this.lab_h_sup_exo_pp.Text = "0";
			this.lab_h_sup_exo_pp_base.Text = "0";
			this.lab_h_sup_exo_pp_to_sal.Text = "0";
			this.lab_h_sup_exo_pp_to_emp.Text = "0";

			this.lab_gmp_sal.Text = "0";
			this.lab_gmp_emp.Text = "0";
			
			this.lab_mt_forf_soc.Text = "0";
			this.lab_base_forf_soc.Text = "0";
			this.lab_to_forf_soc.Text = "0";
			
			this.lab_syndicat.Text = "0";
			this.lab_syndicat_base.Text = "0";
			this.lab_syndicat_to_emp.Text = "0";
			this.lab_syndicat_mt_emp.Text = "0";
			
			this.lab_comp_af_base.Text = "0";
			this.lab_comp_af_to_emp.Text = "0";
			this.lab_comp_af_mt_emp.Text = "0";

			this.lab_ded_af_base.Text = "0";
			this.lab_ded_af_to_emp.Text = "0";
			this.lab_ded_af_mt_emp.Text = "0";

			this.lab_penibilite_1_fac.Text = "0";
			this.lab_penibilite_1_fac_base.Text = "0";
			this.lab_penibilite_1_fac_to_emp.Text = "0";
			this.lab_penibilite_1_fac_mt_emp.Text = "0";

			this.lab_penibilite_plus_fac.Text = "0";
			this.lab_penibilite_plus_fac_base.Text = "0";
			this.lab_penibilite_plus_fac_to_emp.Text = "0";
			this.lab_penibilite_plus_fac_mt_emp.Text = "0";

			this.lab_penibilite_univ.Text = "0";
			this.lab_penibilite_univ_base.Text = "0";
			this.lab_penibilite_univ_to_emp.Text = "0";
			this.lab_penibilite_univ_mt_emp.Text = "0";

			//---------------- Personalisation des regroupements par rubrique du document
			this.lab_rub_sante.Text = "SANTE";
			
			this.lab_rub_at.Text = "ACCIDENT DU TRAVAIL-MALADIE PROFESSIONNELLE";
			
			this.lab_rub_retraite.Text = "RETRAITE";
			
			this.lab_rub_famille_ss.Text = "FAMILLE-SECURITE SOCIALE";
			
			this.lab_rub_chomage.Text = "ASSURANCE CHOMAGE";
			
			this.lab_rub_autres_cotis_employeur.Text = "AUTRES CONTRIBUTIONS DUES PAR L'EMPLOYEUR";
			
			this.lab_rub_allegement_cotis.Text = "ALLEGEMENT DE COTISATIONS";
		}

        #region Calc_base_apprenti
        private decimal Calc_base_apprenti()
        {
            try
            {
                return Math.Round(this.smic_horaire0101 * 151.67m *
                    (this.salaire_brut / this.tot_heures_trav / this.smic_horaire0101 - .2m), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur((ex.ToString()), Class_societe._nom_courant + " " + Program.maj);

                return -1;
            }
        }
        #endregion Calc_base_apprenti

        #endregion Methode_
    }
}
