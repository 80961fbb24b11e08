namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters {
    
    
    public partial class taux_cotisationTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.DateTime tc_debut_periode, System.Nullable<System.DateTime> tc_fin_periode, short tc_util, System.DateTime tc_date_modif, decimal tc_smic_mensuel, decimal tc_smic_horaire, decimal tc_tranche_A, decimal tc_tranche_B, decimal tc_tranche_C, decimal tc_tranche_1, decimal tc_tranche_2, decimal tc_maladie_po, decimal tc_maladie_pp, decimal tc_vieillesse_po_plaf, decimal tc_vieillesse_pp_plaf, decimal tc_vieillesse_po_deplaf, decimal tc_vieillesse_pp_deplaf, decimal tc_alloc_fam_pp, decimal tc_AT_pp, decimal tc_contrib_sol_pp, decimal tc_fnal_pp_plaf, decimal tc_fnal_pp_deplaf, decimal tc_transport_pp, decimal tc_taux_base_csg, decimal tc_csg_ded_impo_po, decimal tc_csg_non_ded_impo_po, decimal tc_crds_po, decimal tc_prevoyance_pp, decimal tc_AGS_pp, decimal tc_ass_chomage_po, decimal tc_ass_chomage_pp, decimal tc_arcco_non_cadre_1_po, decimal tc_arcco_non_cadre_1_pp, decimal tc_arcco_non_cadre_2_po, decimal tc_arcco_non_cadre_2_pp, decimal tc_arcco_cadre_A_po, decimal tc_arcco_cadre_A_pp, decimal tc_agirc_cadre_B_po, decimal tc_agirc_cadre_B_pp, decimal tc_agirc_cadre_C_po, decimal tc_agirc_cadre_C_pp, decimal tc_cet_cadre_ABC_po, decimal tc_cet_cadre_ABC_pp, decimal tc_agff_A_po, decimal tc_agff_A_pp, decimal tc_agff_non_cadre_2_po, decimal tc_agff_non_cadre_2_pp, decimal tc_agff_cadre_B_po, decimal tc_agff_cadre_B_pp, decimal tc_prevoyance_cadre_A_pp, decimal tc_apec_B_po, decimal tc_apec_B_pp, decimal tc_forf_apec_an_cadre_po, decimal tc_forf_apec_an_cadre_pp, decimal tc_forf_gmp_mens_cadre_po, decimal tc_forf_gmp_mens_cadre_pp, decimal tc_plafond_gmp_mens, decimal tc_taxe_apprentissage, decimal tc_contribution_dvlpt_apprent, decimal tc_participation_formation_0, decimal tc_participation_formation_10, decimal tc_participation_formation_20, decimal tc_participation_formation_cdd, decimal tc_participation_construction_20, decimal tc_taxe_salaire, decimal tc_forfait_social, System.Nullable<decimal> tc_forfait_social_bis, System.DateTime Original_tc_debut_periode, System.Nullable<System.DateTime> Original_tc_fin_periode, short Original_tc_util, System.DateTime Original_tc_date_modif, decimal Original_tc_smic_mensuel, decimal Original_tc_smic_horaire, decimal Original_tc_tranche_A, decimal Original_tc_tranche_B, decimal Original_tc_tranche_C, decimal Original_tc_tranche_1, decimal Original_tc_tranche_2, decimal Original_tc_maladie_po, decimal Original_tc_maladie_pp, decimal Original_tc_vieillesse_po_plaf, decimal Original_tc_vieillesse_pp_plaf, decimal Original_tc_vieillesse_po_deplaf, decimal Original_tc_vieillesse_pp_deplaf, decimal Original_tc_alloc_fam_pp, decimal Original_tc_AT_pp, decimal Original_tc_contrib_sol_pp, decimal Original_tc_fnal_pp_plaf, decimal Original_tc_fnal_pp_deplaf, decimal Original_tc_transport_pp, decimal Original_tc_taux_base_csg, decimal Original_tc_csg_ded_impo_po, decimal Original_tc_csg_non_ded_impo_po, decimal Original_tc_crds_po, decimal Original_tc_prevoyance_pp, decimal Original_tc_AGS_pp, decimal Original_tc_ass_chomage_po, decimal Original_tc_ass_chomage_pp, decimal Original_tc_arcco_non_cadre_1_po, decimal Original_tc_arcco_non_cadre_1_pp, decimal Original_tc_arcco_non_cadre_2_po, decimal Original_tc_arcco_non_cadre_2_pp, decimal Original_tc_arcco_cadre_A_po, decimal Original_tc_arcco_cadre_A_pp, decimal Original_tc_agirc_cadre_B_po, decimal Original_tc_agirc_cadre_B_pp, decimal Original_tc_agirc_cadre_C_po, decimal Original_tc_agirc_cadre_C_pp, decimal Original_tc_cet_cadre_ABC_po, decimal Original_tc_cet_cadre_ABC_pp, decimal Original_tc_agff_A_po, decimal Original_tc_agff_A_pp, decimal Original_tc_agff_non_cadre_2_po, decimal Original_tc_agff_non_cadre_2_pp, decimal Original_tc_agff_cadre_B_po, decimal Original_tc_agff_cadre_B_pp, decimal Original_tc_prevoyance_cadre_A_pp, decimal Original_tc_apec_B_po, decimal Original_tc_apec_B_pp, decimal Original_tc_forf_apec_an_cadre_po, decimal Original_tc_forf_apec_an_cadre_pp, decimal Original_tc_forf_gmp_mens_cadre_po, decimal Original_tc_forf_gmp_mens_cadre_pp, decimal Original_tc_plafond_gmp_mens, decimal Original_tc_taxe_apprentissage, decimal Original_tc_contribution_dvlpt_apprent, decimal Original_tc_participation_formation_0, decimal Original_tc_participation_formation_10, decimal Original_tc_participation_formation_20, decimal Original_tc_participation_formation_cdd, decimal Original_tc_participation_construction_20, decimal Original_tc_taxe_salaire, decimal Original_tc_forfait_social, System.Nullable<decimal> Original_tc_forfait_social_bis) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((System.DateTime)(tc_debut_periode));
            if ((tc_fin_periode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(tc_fin_periode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[2].Value = ((short)(tc_util));
            this.Adapter.UpdateCommand.Parameters[3].Value = ((System.DateTime)(tc_date_modif));
            this.Adapter.UpdateCommand.Parameters[4].Value = ((decimal)(tc_smic_mensuel));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((decimal)(tc_smic_horaire));
            this.Adapter.UpdateCommand.Parameters[6].Value = ((decimal)(tc_tranche_A));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((decimal)(tc_tranche_B));
            this.Adapter.UpdateCommand.Parameters[8].Value = ((decimal)(tc_tranche_C));
            this.Adapter.UpdateCommand.Parameters[9].Value = ((decimal)(tc_tranche_1));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(tc_tranche_2));
            this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(tc_maladie_po));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(tc_maladie_pp));
            this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(tc_vieillesse_po_plaf));
            this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(tc_vieillesse_pp_plaf));
            this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(tc_vieillesse_po_deplaf));
            this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(tc_vieillesse_pp_deplaf));
            this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(tc_alloc_fam_pp));
            this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(tc_AT_pp));
            this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(tc_contrib_sol_pp));
            this.Adapter.UpdateCommand.Parameters[20].Value = ((decimal)(tc_fnal_pp_plaf));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((decimal)(tc_fnal_pp_deplaf));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(tc_transport_pp));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((decimal)(tc_taux_base_csg));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(tc_csg_ded_impo_po));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(tc_csg_non_ded_impo_po));
            this.Adapter.UpdateCommand.Parameters[26].Value = ((decimal)(tc_crds_po));
            this.Adapter.UpdateCommand.Parameters[27].Value = ((decimal)(tc_prevoyance_pp));
            this.Adapter.UpdateCommand.Parameters[28].Value = ((decimal)(tc_AGS_pp));
            this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(tc_ass_chomage_po));
            this.Adapter.UpdateCommand.Parameters[30].Value = ((decimal)(tc_ass_chomage_pp));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(tc_arcco_non_cadre_1_po));
            this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(tc_arcco_non_cadre_1_pp));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((decimal)(tc_arcco_non_cadre_2_po));
            this.Adapter.UpdateCommand.Parameters[34].Value = ((decimal)(tc_arcco_non_cadre_2_pp));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((decimal)(tc_arcco_cadre_A_po));
            this.Adapter.UpdateCommand.Parameters[36].Value = ((decimal)(tc_arcco_cadre_A_pp));
            this.Adapter.UpdateCommand.Parameters[37].Value = ((decimal)(tc_agirc_cadre_B_po));
            this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(tc_agirc_cadre_B_pp));
            this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(tc_agirc_cadre_C_po));
            this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(tc_agirc_cadre_C_pp));
            this.Adapter.UpdateCommand.Parameters[41].Value = ((decimal)(tc_cet_cadre_ABC_po));
            this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(tc_cet_cadre_ABC_pp));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((decimal)(tc_agff_A_po));
            this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(tc_agff_A_pp));
            this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(tc_agff_non_cadre_2_po));
            this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(tc_agff_non_cadre_2_pp));
            this.Adapter.UpdateCommand.Parameters[47].Value = ((decimal)(tc_agff_cadre_B_po));
            this.Adapter.UpdateCommand.Parameters[48].Value = ((decimal)(tc_agff_cadre_B_pp));
            this.Adapter.UpdateCommand.Parameters[49].Value = ((decimal)(tc_prevoyance_cadre_A_pp));
            this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(tc_apec_B_po));
            this.Adapter.UpdateCommand.Parameters[51].Value = ((decimal)(tc_apec_B_pp));
            this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(tc_forf_apec_an_cadre_po));
            this.Adapter.UpdateCommand.Parameters[53].Value = ((decimal)(tc_forf_apec_an_cadre_pp));
            this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(tc_forf_gmp_mens_cadre_po));
            this.Adapter.UpdateCommand.Parameters[55].Value = ((decimal)(tc_forf_gmp_mens_cadre_pp));
            this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(tc_plafond_gmp_mens));
            this.Adapter.UpdateCommand.Parameters[57].Value = ((decimal)(tc_taxe_apprentissage));
            this.Adapter.UpdateCommand.Parameters[58].Value = ((decimal)(tc_contribution_dvlpt_apprent));
            this.Adapter.UpdateCommand.Parameters[59].Value = ((decimal)(tc_participation_formation_0));
            this.Adapter.UpdateCommand.Parameters[60].Value = ((decimal)(tc_participation_formation_10));
            this.Adapter.UpdateCommand.Parameters[61].Value = ((decimal)(tc_participation_formation_20));
            this.Adapter.UpdateCommand.Parameters[62].Value = ((decimal)(tc_participation_formation_cdd));
            this.Adapter.UpdateCommand.Parameters[63].Value = ((decimal)(tc_participation_construction_20));
            this.Adapter.UpdateCommand.Parameters[64].Value = ((decimal)(tc_taxe_salaire));
            this.Adapter.UpdateCommand.Parameters[65].Value = ((decimal)(tc_forfait_social));
            if ((tc_forfait_social_bis.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((decimal)(tc_forfait_social_bis.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[67].Value = ((System.DateTime)(Original_tc_debut_periode));
            if ((Original_tc_fin_periode.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((System.DateTime)(Original_tc_fin_periode.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[70].Value = ((short)(Original_tc_util));
            this.Adapter.UpdateCommand.Parameters[71].Value = ((System.DateTime)(Original_tc_date_modif));
            this.Adapter.UpdateCommand.Parameters[72].Value = ((decimal)(Original_tc_smic_mensuel));
            this.Adapter.UpdateCommand.Parameters[73].Value = ((decimal)(Original_tc_smic_horaire));
            this.Adapter.UpdateCommand.Parameters[74].Value = ((decimal)(Original_tc_tranche_A));
            this.Adapter.UpdateCommand.Parameters[75].Value = ((decimal)(Original_tc_tranche_B));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((decimal)(Original_tc_tranche_C));
            this.Adapter.UpdateCommand.Parameters[77].Value = ((decimal)(Original_tc_tranche_1));
            this.Adapter.UpdateCommand.Parameters[78].Value = ((decimal)(Original_tc_tranche_2));
            this.Adapter.UpdateCommand.Parameters[79].Value = ((decimal)(Original_tc_maladie_po));
            this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(Original_tc_maladie_pp));
            this.Adapter.UpdateCommand.Parameters[81].Value = ((decimal)(Original_tc_vieillesse_po_plaf));
            this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_tc_vieillesse_pp_plaf));
            this.Adapter.UpdateCommand.Parameters[83].Value = ((decimal)(Original_tc_vieillesse_po_deplaf));
            this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(Original_tc_vieillesse_pp_deplaf));
            this.Adapter.UpdateCommand.Parameters[85].Value = ((decimal)(Original_tc_alloc_fam_pp));
            this.Adapter.UpdateCommand.Parameters[86].Value = ((decimal)(Original_tc_AT_pp));
            this.Adapter.UpdateCommand.Parameters[87].Value = ((decimal)(Original_tc_contrib_sol_pp));
            this.Adapter.UpdateCommand.Parameters[88].Value = ((decimal)(Original_tc_fnal_pp_plaf));
            this.Adapter.UpdateCommand.Parameters[89].Value = ((decimal)(Original_tc_fnal_pp_deplaf));
            this.Adapter.UpdateCommand.Parameters[90].Value = ((decimal)(Original_tc_transport_pp));
            this.Adapter.UpdateCommand.Parameters[91].Value = ((decimal)(Original_tc_taux_base_csg));
            this.Adapter.UpdateCommand.Parameters[92].Value = ((decimal)(Original_tc_csg_ded_impo_po));
            this.Adapter.UpdateCommand.Parameters[93].Value = ((decimal)(Original_tc_csg_non_ded_impo_po));
            this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(Original_tc_crds_po));
            this.Adapter.UpdateCommand.Parameters[95].Value = ((decimal)(Original_tc_prevoyance_pp));
            this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(Original_tc_AGS_pp));
            this.Adapter.UpdateCommand.Parameters[97].Value = ((decimal)(Original_tc_ass_chomage_po));
            this.Adapter.UpdateCommand.Parameters[98].Value = ((decimal)(Original_tc_ass_chomage_pp));
            this.Adapter.UpdateCommand.Parameters[99].Value = ((decimal)(Original_tc_arcco_non_cadre_1_po));
            this.Adapter.UpdateCommand.Parameters[100].Value = ((decimal)(Original_tc_arcco_non_cadre_1_pp));
            this.Adapter.UpdateCommand.Parameters[101].Value = ((decimal)(Original_tc_arcco_non_cadre_2_po));
            this.Adapter.UpdateCommand.Parameters[102].Value = ((decimal)(Original_tc_arcco_non_cadre_2_pp));
            this.Adapter.UpdateCommand.Parameters[103].Value = ((decimal)(Original_tc_arcco_cadre_A_po));
            this.Adapter.UpdateCommand.Parameters[104].Value = ((decimal)(Original_tc_arcco_cadre_A_pp));
            this.Adapter.UpdateCommand.Parameters[105].Value = ((decimal)(Original_tc_agirc_cadre_B_po));
            this.Adapter.UpdateCommand.Parameters[106].Value = ((decimal)(Original_tc_agirc_cadre_B_pp));
            this.Adapter.UpdateCommand.Parameters[107].Value = ((decimal)(Original_tc_agirc_cadre_C_po));
            this.Adapter.UpdateCommand.Parameters[108].Value = ((decimal)(Original_tc_agirc_cadre_C_pp));
            this.Adapter.UpdateCommand.Parameters[109].Value = ((decimal)(Original_tc_cet_cadre_ABC_po));
            this.Adapter.UpdateCommand.Parameters[110].Value = ((decimal)(Original_tc_cet_cadre_ABC_pp));
            this.Adapter.UpdateCommand.Parameters[111].Value = ((decimal)(Original_tc_agff_A_po));
            this.Adapter.UpdateCommand.Parameters[112].Value = ((decimal)(Original_tc_agff_A_pp));
            this.Adapter.UpdateCommand.Parameters[113].Value = ((decimal)(Original_tc_agff_non_cadre_2_po));
            this.Adapter.UpdateCommand.Parameters[114].Value = ((decimal)(Original_tc_agff_non_cadre_2_pp));
            this.Adapter.UpdateCommand.Parameters[115].Value = ((decimal)(Original_tc_agff_cadre_B_po));
            this.Adapter.UpdateCommand.Parameters[116].Value = ((decimal)(Original_tc_agff_cadre_B_pp));
            this.Adapter.UpdateCommand.Parameters[117].Value = ((decimal)(Original_tc_prevoyance_cadre_A_pp));
            this.Adapter.UpdateCommand.Parameters[118].Value = ((decimal)(Original_tc_apec_B_po));
            this.Adapter.UpdateCommand.Parameters[119].Value = ((decimal)(Original_tc_apec_B_pp));
            this.Adapter.UpdateCommand.Parameters[120].Value = ((decimal)(Original_tc_forf_apec_an_cadre_po));
            this.Adapter.UpdateCommand.Parameters[121].Value = ((decimal)(Original_tc_forf_apec_an_cadre_pp));
            this.Adapter.UpdateCommand.Parameters[122].Value = ((decimal)(Original_tc_forf_gmp_mens_cadre_po));
            this.Adapter.UpdateCommand.Parameters[123].Value = ((decimal)(Original_tc_forf_gmp_mens_cadre_pp));
            this.Adapter.UpdateCommand.Parameters[124].Value = ((decimal)(Original_tc_plafond_gmp_mens));
            this.Adapter.UpdateCommand.Parameters[125].Value = ((decimal)(Original_tc_taxe_apprentissage));
            this.Adapter.UpdateCommand.Parameters[126].Value = ((decimal)(Original_tc_contribution_dvlpt_apprent));
            this.Adapter.UpdateCommand.Parameters[127].Value = ((decimal)(Original_tc_participation_formation_0));
            this.Adapter.UpdateCommand.Parameters[128].Value = ((decimal)(Original_tc_participation_formation_10));
            this.Adapter.UpdateCommand.Parameters[129].Value = ((decimal)(Original_tc_participation_formation_20));
            this.Adapter.UpdateCommand.Parameters[130].Value = ((decimal)(Original_tc_participation_formation_cdd));
            this.Adapter.UpdateCommand.Parameters[131].Value = ((decimal)(Original_tc_participation_construction_20));
            this.Adapter.UpdateCommand.Parameters[132].Value = ((decimal)(Original_tc_taxe_salaire));
            this.Adapter.UpdateCommand.Parameters[133].Value = ((decimal)(Original_tc_forfait_social));
            if ((Original_tc_forfait_social_bis.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((decimal)(Original_tc_forfait_social_bis.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
