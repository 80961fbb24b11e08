namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters {
    public partial class taux_cotisationTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = BraleZo.ComptaPaye.Properties.Settings.Default.compta_paye_ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        taux_cotisation.*\r\nFROM            taux_cotisation";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(compta_paye_DataSet.taux_cotisationDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual compta_paye_DataSet.taux_cotisationDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            compta_paye_DataSet.taux_cotisationDataTable dataTable = new compta_paye_DataSet.taux_cotisationDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(compta_paye_DataSet.taux_cotisationDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(compta_paye_DataSet dataSet) {
            return this.Adapter.Update(dataSet, "taux_cotisation");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(System.DateTime Original_tc_debut_periode, System.Nullable<System.DateTime> Original_tc_fin_periode, short Original_tc_util, System.DateTime Original_tc_date_modif, decimal Original_tc_smic_mensuel, decimal Original_tc_smic_horaire, decimal Original_tc_tranche_A, decimal Original_tc_tranche_B, decimal Original_tc_tranche_C, decimal Original_tc_tranche_1, decimal Original_tc_tranche_2, decimal Original_tc_maladie_po, decimal Original_tc_maladie_pp, decimal Original_tc_vieillesse_po_plaf, decimal Original_tc_vieillesse_pp_plaf, decimal Original_tc_vieillesse_po_deplaf, decimal Original_tc_vieillesse_pp_deplaf, decimal Original_tc_alloc_fam_pp, decimal Original_tc_AT_pp, decimal Original_tc_contrib_sol_pp, decimal Original_tc_fnal_pp_plaf, decimal Original_tc_fnal_pp_deplaf, decimal Original_tc_transport_pp, decimal Original_tc_taux_base_csg, decimal Original_tc_csg_ded_impo_po, decimal Original_tc_csg_non_ded_impo_po, decimal Original_tc_crds_po, decimal Original_tc_prevoyance_pp, decimal Original_tc_AGS_pp, decimal Original_tc_ass_chomage_po, decimal Original_tc_ass_chomage_pp, decimal Original_tc_arcco_non_cadre_1_po, decimal Original_tc_arcco_non_cadre_1_pp, decimal Original_tc_arcco_non_cadre_2_po, decimal Original_tc_arcco_non_cadre_2_pp, decimal Original_tc_arcco_cadre_A_po, decimal Original_tc_arcco_cadre_A_pp, decimal Original_tc_agirc_cadre_B_po, decimal Original_tc_agirc_cadre_B_pp, decimal Original_tc_agirc_cadre_C_po, decimal Original_tc_agirc_cadre_C_pp, decimal Original_tc_cet_cadre_ABC_po, decimal Original_tc_cet_cadre_ABC_pp, decimal Original_tc_agff_A_po, decimal Original_tc_agff_A_pp, decimal Original_tc_agff_non_cadre_2_po, decimal Original_tc_agff_non_cadre_2_pp, decimal Original_tc_agff_cadre_B_po, decimal Original_tc_agff_cadre_B_pp, decimal Original_tc_prevoyance_cadre_A_pp, decimal Original_tc_apec_B_po, decimal Original_tc_apec_B_pp, decimal Original_tc_forf_apec_an_cadre_po, decimal Original_tc_forf_apec_an_cadre_pp, decimal Original_tc_forf_gmp_mens_cadre_po, decimal Original_tc_forf_gmp_mens_cadre_pp, decimal Original_tc_plafond_gmp_mens, decimal Original_tc_taxe_apprentissage, decimal Original_tc_contribution_dvlpt_apprent, decimal Original_tc_participation_formation_0, decimal Original_tc_participation_formation_10, decimal Original_tc_participation_formation_20, decimal Original_tc_participation_formation_cdd, decimal Original_tc_participation_construction_20, decimal Original_tc_taxe_salaire, decimal Original_tc_forfait_social, System.Nullable<decimal> Original_tc_forfait_social_bis) {
            this.Adapter.DeleteCommand.Parameters[0].Value = ((System.DateTime)(Original_tc_debut_periode));
            if ((Original_tc_fin_periode.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((System.DateTime)(Original_tc_fin_periode.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            this.Adapter.DeleteCommand.Parameters[3].Value = ((short)(Original_tc_util));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((System.DateTime)(Original_tc_date_modif));
            this.Adapter.DeleteCommand.Parameters[5].Value = ((decimal)(Original_tc_smic_mensuel));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((decimal)(Original_tc_smic_horaire));
            this.Adapter.DeleteCommand.Parameters[7].Value = ((decimal)(Original_tc_tranche_A));
            this.Adapter.DeleteCommand.Parameters[8].Value = ((decimal)(Original_tc_tranche_B));
            this.Adapter.DeleteCommand.Parameters[9].Value = ((decimal)(Original_tc_tranche_C));
            this.Adapter.DeleteCommand.Parameters[10].Value = ((decimal)(Original_tc_tranche_1));
            this.Adapter.DeleteCommand.Parameters[11].Value = ((decimal)(Original_tc_tranche_2));
            this.Adapter.DeleteCommand.Parameters[12].Value = ((decimal)(Original_tc_maladie_po));
            this.Adapter.DeleteCommand.Parameters[13].Value = ((decimal)(Original_tc_maladie_pp));
            this.Adapter.DeleteCommand.Parameters[14].Value = ((decimal)(Original_tc_vieillesse_po_plaf));
            this.Adapter.DeleteCommand.Parameters[15].Value = ((decimal)(Original_tc_vieillesse_pp_plaf));
            this.Adapter.DeleteCommand.Parameters[16].Value = ((decimal)(Original_tc_vieillesse_po_deplaf));
            this.Adapter.DeleteCommand.Parameters[17].Value = ((decimal)(Original_tc_vieillesse_pp_deplaf));
            this.Adapter.DeleteCommand.Parameters[18].Value = ((decimal)(Original_tc_alloc_fam_pp));
            this.Adapter.DeleteCommand.Parameters[19].Value = ((decimal)(Original_tc_AT_pp));
            this.Adapter.DeleteCommand.Parameters[20].Value = ((decimal)(Original_tc_contrib_sol_pp));
            this.Adapter.DeleteCommand.Parameters[21].Value = ((decimal)(Original_tc_fnal_pp_plaf));
            this.Adapter.DeleteCommand.Parameters[22].Value = ((decimal)(Original_tc_fnal_pp_deplaf));
            this.Adapter.DeleteCommand.Parameters[23].Value = ((decimal)(Original_tc_transport_pp));
            this.Adapter.DeleteCommand.Parameters[24].Value = ((decimal)(Original_tc_taux_base_csg));
            this.Adapter.DeleteCommand.Parameters[25].Value = ((decimal)(Original_tc_csg_ded_impo_po));
            this.Adapter.DeleteCommand.Parameters[26].Value = ((decimal)(Original_tc_csg_non_ded_impo_po));
            this.Adapter.DeleteCommand.Parameters[27].Value = ((decimal)(Original_tc_crds_po));
            this.Adapter.DeleteCommand.Parameters[28].Value = ((decimal)(Original_tc_prevoyance_pp));
            this.Adapter.DeleteCommand.Parameters[29].Value = ((decimal)(Original_tc_AGS_pp));
            this.Adapter.DeleteCommand.Parameters[30].Value = ((decimal)(Original_tc_ass_chomage_po));
            this.Adapter.DeleteCommand.Parameters[31].Value = ((decimal)(Original_tc_ass_chomage_pp));
            this.Adapter.DeleteCommand.Parameters[32].Value = ((decimal)(Original_tc_arcco_non_cadre_1_po));
            this.Adapter.DeleteCommand.Parameters[33].Value = ((decimal)(Original_tc_arcco_non_cadre_1_pp));
            this.Adapter.DeleteCommand.Parameters[34].Value = ((decimal)(Original_tc_arcco_non_cadre_2_po));
            this.Adapter.DeleteCommand.Parameters[35].Value = ((decimal)(Original_tc_arcco_non_cadre_2_pp));
            this.Adapter.DeleteCommand.Parameters[36].Value = ((decimal)(Original_tc_arcco_cadre_A_po));
            this.Adapter.DeleteCommand.Parameters[37].Value = ((decimal)(Original_tc_arcco_cadre_A_pp));
            this.Adapter.DeleteCommand.Parameters[38].Value = ((decimal)(Original_tc_agirc_cadre_B_po));
            this.Adapter.DeleteCommand.Parameters[39].Value = ((decimal)(Original_tc_agirc_cadre_B_pp));
            this.Adapter.DeleteCommand.Parameters[40].Value = ((decimal)(Original_tc_agirc_cadre_C_po));
            this.Adapter.DeleteCommand.Parameters[41].Value = ((decimal)(Original_tc_agirc_cadre_C_pp));
            this.Adapter.DeleteCommand.Parameters[42].Value = ((decimal)(Original_tc_cet_cadre_ABC_po));
            this.Adapter.DeleteCommand.Parameters[43].Value = ((decimal)(Original_tc_cet_cadre_ABC_pp));
            this.Adapter.DeleteCommand.Parameters[44].Value = ((decimal)(Original_tc_agff_A_po));
            this.Adapter.DeleteCommand.Parameters[45].Value = ((decimal)(Original_tc_agff_A_pp));
            this.Adapter.DeleteCommand.Parameters[46].Value = ((decimal)(Original_tc_agff_non_cadre_2_po));
            this.Adapter.DeleteCommand.Parameters[47].Value = ((decimal)(Original_tc_agff_non_cadre_2_pp));
            this.Adapter.DeleteCommand.Parameters[48].Value = ((decimal)(Original_tc_agff_cadre_B_po));
            this.Adapter.DeleteCommand.Parameters[49].Value = ((decimal)(Original_tc_agff_cadre_B_pp));
            this.Adapter.DeleteCommand.Parameters[50].Value = ((decimal)(Original_tc_prevoyance_cadre_A_pp));
            this.Adapter.DeleteCommand.Parameters[51].Value = ((decimal)(Original_tc_apec_B_po));
            this.Adapter.DeleteCommand.Parameters[52].Value = ((decimal)(Original_tc_apec_B_pp));
            this.Adapter.DeleteCommand.Parameters[53].Value = ((decimal)(Original_tc_forf_apec_an_cadre_po));
            this.Adapter.DeleteCommand.Parameters[54].Value = ((decimal)(Original_tc_forf_apec_an_cadre_pp));
            this.Adapter.DeleteCommand.Parameters[55].Value = ((decimal)(Original_tc_forf_gmp_mens_cadre_po));
            this.Adapter.DeleteCommand.Parameters[56].Value = ((decimal)(Original_tc_forf_gmp_mens_cadre_pp));
            this.Adapter.DeleteCommand.Parameters[57].Value = ((decimal)(Original_tc_plafond_gmp_mens));
            this.Adapter.DeleteCommand.Parameters[58].Value = ((decimal)(Original_tc_taxe_apprentissage));
            this.Adapter.DeleteCommand.Parameters[59].Value = ((decimal)(Original_tc_contribution_dvlpt_apprent));
            this.Adapter.DeleteCommand.Parameters[60].Value = ((decimal)(Original_tc_participation_formation_0));
            this.Adapter.DeleteCommand.Parameters[61].Value = ((decimal)(Original_tc_participation_formation_10));
            this.Adapter.DeleteCommand.Parameters[62].Value = ((decimal)(Original_tc_participation_formation_20));
            this.Adapter.DeleteCommand.Parameters[63].Value = ((decimal)(Original_tc_participation_formation_cdd));
            this.Adapter.DeleteCommand.Parameters[64].Value = ((decimal)(Original_tc_participation_construction_20));
            this.Adapter.DeleteCommand.Parameters[65].Value = ((decimal)(Original_tc_taxe_salaire));
            this.Adapter.DeleteCommand.Parameters[66].Value = ((decimal)(Original_tc_forfait_social));
            if ((Original_tc_forfait_social_bis.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((decimal)(Original_tc_forfait_social_bis.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.DateTime tc_debut_periode, System.Nullable<System.DateTime> tc_fin_periode, short tc_util, System.DateTime tc_date_modif, decimal tc_smic_mensuel, decimal tc_smic_horaire, decimal tc_tranche_A, decimal tc_tranche_B, decimal tc_tranche_C, decimal tc_tranche_1, decimal tc_tranche_2, decimal tc_maladie_po, decimal tc_maladie_pp, decimal tc_vieillesse_po_plaf, decimal tc_vieillesse_pp_plaf, decimal tc_vieillesse_po_deplaf, decimal tc_vieillesse_pp_deplaf, decimal tc_alloc_fam_pp, decimal tc_AT_pp, decimal tc_contrib_sol_pp, decimal tc_fnal_pp_plaf, decimal tc_fnal_pp_deplaf, decimal tc_transport_pp, decimal tc_taux_base_csg, decimal tc_csg_ded_impo_po, decimal tc_csg_non_ded_impo_po, decimal tc_crds_po, decimal tc_prevoyance_pp, decimal tc_AGS_pp, decimal tc_ass_chomage_po, decimal tc_ass_chomage_pp, decimal tc_arcco_non_cadre_1_po, decimal tc_arcco_non_cadre_1_pp, decimal tc_arcco_non_cadre_2_po, decimal tc_arcco_non_cadre_2_pp, decimal tc_arcco_cadre_A_po, decimal tc_arcco_cadre_A_pp, decimal tc_agirc_cadre_B_po, decimal tc_agirc_cadre_B_pp, decimal tc_agirc_cadre_C_po, decimal tc_agirc_cadre_C_pp, decimal tc_cet_cadre_ABC_po, decimal tc_cet_cadre_ABC_pp, decimal tc_agff_A_po, decimal tc_agff_A_pp, decimal tc_agff_non_cadre_2_po, decimal tc_agff_non_cadre_2_pp, decimal tc_agff_cadre_B_po, decimal tc_agff_cadre_B_pp, decimal tc_prevoyance_cadre_A_pp, decimal tc_apec_B_po, decimal tc_apec_B_pp, decimal tc_forf_apec_an_cadre_po, decimal tc_forf_apec_an_cadre_pp, decimal tc_forf_gmp_mens_cadre_po, decimal tc_forf_gmp_mens_cadre_pp, decimal tc_plafond_gmp_mens, decimal tc_taxe_apprentissage, decimal tc_contribution_dvlpt_apprent, decimal tc_participation_formation_0, decimal tc_participation_formation_10, decimal tc_participation_formation_20, decimal tc_participation_formation_cdd, decimal tc_participation_construction_20, decimal tc_taxe_salaire, decimal tc_forfait_social, System.Nullable<decimal> tc_forfait_social_bis) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((System.DateTime)(tc_debut_periode));
            if ((tc_fin_periode.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((System.DateTime)(tc_fin_periode.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[2].Value = ((short)(tc_util));
            this.Adapter.InsertCommand.Parameters[3].Value = ((System.DateTime)(tc_date_modif));
            this.Adapter.InsertCommand.Parameters[4].Value = ((decimal)(tc_smic_mensuel));
            this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(tc_smic_horaire));
            this.Adapter.InsertCommand.Parameters[6].Value = ((decimal)(tc_tranche_A));
            this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(tc_tranche_B));
            this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(tc_tranche_C));
            this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(tc_tranche_1));
            this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(tc_tranche_2));
            this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(tc_maladie_po));
            this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(tc_maladie_pp));
            this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(tc_vieillesse_po_plaf));
            this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(tc_vieillesse_pp_plaf));
            this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(tc_vieillesse_po_deplaf));
            this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(tc_vieillesse_pp_deplaf));
            this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(tc_alloc_fam_pp));
            this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(tc_AT_pp));
            this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(tc_contrib_sol_pp));
            this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(tc_fnal_pp_plaf));
            this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(tc_fnal_pp_deplaf));
            this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(tc_transport_pp));
            this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(tc_taux_base_csg));
            this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(tc_csg_ded_impo_po));
            this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(tc_csg_non_ded_impo_po));
            this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(tc_crds_po));
            this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(tc_prevoyance_pp));
            this.Adapter.InsertCommand.Parameters[28].Value = ((decimal)(tc_AGS_pp));
            this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(tc_ass_chomage_po));
            this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(tc_ass_chomage_pp));
            this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(tc_arcco_non_cadre_1_po));
            this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(tc_arcco_non_cadre_1_pp));
            this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(tc_arcco_non_cadre_2_po));
            this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(tc_arcco_non_cadre_2_pp));
            this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(tc_arcco_cadre_A_po));
            this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(tc_arcco_cadre_A_pp));
            this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(tc_agirc_cadre_B_po));
            this.Adapter.InsertCommand.Parameters[38].Value = ((decimal)(tc_agirc_cadre_B_pp));
            this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(tc_agirc_cadre_C_po));
            this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(tc_agirc_cadre_C_pp));
            this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(tc_cet_cadre_ABC_po));
            this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(tc_cet_cadre_ABC_pp));
            this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(tc_agff_A_po));
            this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(tc_agff_A_pp));
            this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(tc_agff_non_cadre_2_po));
            this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(tc_agff_non_cadre_2_pp));
            this.Adapter.InsertCommand.Parameters[47].Value = ((decimal)(tc_agff_cadre_B_po));
            this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(tc_agff_cadre_B_pp));
            this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(tc_prevoyance_cadre_A_pp));
            this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(tc_apec_B_po));
            this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(tc_apec_B_pp));
            this.Adapter.InsertCommand.Parameters[52].Value = ((decimal)(tc_forf_apec_an_cadre_po));
            this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(tc_forf_apec_an_cadre_pp));
            this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(tc_forf_gmp_mens_cadre_po));
            this.Adapter.InsertCommand.Parameters[55].Value = ((decimal)(tc_forf_gmp_mens_cadre_pp));
            this.Adapter.InsertCommand.Parameters[56].Value = ((decimal)(tc_plafond_gmp_mens));
            this.Adapter.InsertCommand.Parameters[57].Value = ((decimal)(tc_taxe_apprentissage));
            this.Adapter.InsertCommand.Parameters[58].Value = ((decimal)(tc_contribution_dvlpt_apprent));
            this.Adapter.InsertCommand.Parameters[59].Value = ((decimal)(tc_participation_formation_0));
            this.Adapter.InsertCommand.Parameters[60].Value = ((decimal)(tc_participation_formation_10));
            this.Adapter.InsertCommand.Parameters[61].Value = ((decimal)(tc_participation_formation_20));
            this.Adapter.InsertCommand.Parameters[62].Value = ((decimal)(tc_participation_formation_cdd));
            this.Adapter.InsertCommand.Parameters[63].Value = ((decimal)(tc_participation_construction_20));
            this.Adapter.InsertCommand.Parameters[64].Value = ((decimal)(tc_taxe_salaire));
            this.Adapter.InsertCommand.Parameters[65].Value = ((decimal)(tc_forfait_social));
            if ((tc_forfait_social_bis.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((decimal)(tc_forfait_social_bis.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
