using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.DefautMail;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;

namespace BraleZo.ComptaPaye.PAYE.editions
{
    public class Form_fiche_individuelle : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.ToolStripButton excel_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ok_date_ultraButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private ComboBox annee_comboBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ComboBox empl_comboBox;

        string st_prime_anciennete = "Prime anciennete";
        int larg_col = 80;
        int larg_coltot = 90;

        public Form_fiche_individuelle()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        void Raz()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].Groups[1].Header.Caption = "Etablissement : " + Class_societe._raison_sociale;
                for (int i = DateTime.Today.Year; i > 2017; i--)
                {
                    annee_comboBox1.Items.Add(i);
                }
                LargeurColonnes();
                annee_comboBox1.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());
            }
        }
        private void LargeurColonnes()
        {
            try
            {
                foreach (UltraGridGroup ultraGridGroup in ultraGrid.DisplayLayout.Bands[0].Groups)
                {
                    ultraGridGroup.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                }
                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    col.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                    if (col.Index > 0)
                    {
                        col.Width = larg_col;
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    if (col.Key == "BASETOTAL" || col.Key == "MTTOTAL")
                    {
                        col.Width = larg_coltot;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());
            }
        }
        DataTable dt_emp = new DataTable();
        private void ChargerEmpEtTableau()
        {
            try
            {
                DateTime p1 = Convert.ToDateTime("01/01/" + annee_comboBox1.Text);
                DateTime p2 = Convert.ToDateTime("31/12/" + annee_comboBox1.Text);

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", p1);
                bd.AjouterParam("@fin", p2);

                foreach (UltraGridColumn col in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key.StartsWith("mois"))
                    {
                        int i = Convert.ToInt32(col.Key.Replace("mois", ""));
                        col.Header.Caption = i.ToString() + "/" + p2.ToString("yy");
                    }
                }

                bd.Cmd.CommandText = "select distinct " +
                    " emp_num_sala as num_sala, pers_nom+' '+pers_prenom as nom " +
                    " ,sal_id," +
                    " emp_date_fin," +
                    " emp_date_debut," +
                    " emp_coef," +
                    " sal_date_anciennete," +
                    " sal_num_secu," +
                    " pers_date_naiss " +
                    " from personne as p join salarie as s on pers_id=sal_pers " +
                    " join emploi as e " +
                    " on emp_num_sala=sal_id " +
                    " and ( (emp_date_debut<=@fin and (emp_date_fin is null or " +
                    " emp_date_fin>=@fin)) " +
                    " or (emp_date_fin>=@deb and emp_date_fin<=@fin) " +
                    " ) ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dt_emp.Clear();
                bd.DataAdapter.Fill(dt_emp);
                empl_comboBox.Items.Clear();
                empl_comboBox.Items.Add("TOUS");

                foreach (DataRow dr in dt_emp.Select("1=1", "nom asc"))
                {
                    empl_comboBox.Items.Add(dr["nom"].ToString());
                }
                empl_comboBox.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                string msg = ex.ToString();
                string nom_courant = Class_societe._nom_courant;
                string s = " ";
                int numero_version = Class_var._numero_version;
                RecupErreur.ClassErreur.Erreur(msg, nom_courant + s + numero_version.ToString());
            }
        }
        private void Charger()
        {
            try
            {
                if (annee_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner une année !");
                    annee_comboBox1.Focus();
                    return;
                }

                if (empl_comboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un employé !");
                    empl_comboBox.Focus();
                    return;
                }

                ultraDataSource1.Rows.Clear();

                DateTime p1 = Convert.ToDateTime("01/01/" + annee_comboBox1.Text);
                DateTime p2 = Convert.ToDateTime("31/12/" + annee_comboBox1.Text);

                if (empl_comboBox.Text.ToUpper() != "TOUS")
                {
                    this.Text = "FICHE INDIVIDUELLE " + empl_comboBox.Text + " DU " + p1.ToShortDateString() + " AU " + p2.ToShortDateString();
                }
                else
                {
                    this.Text = "FICHES INDIVIDUELLES " + Class_societe._raison_sociale + " DU " + p1.ToShortDateString() + " AU " + p2.ToShortDateString();
                }

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", p1);
                bd.AjouterParam("@fin", p2);

                Hashtable ht = new Hashtable();
                string st = "1=1";
                if (empl_comboBox.Text.ToUpper() != "TOUS")
                {
                    st = "num_sala=" + dt_emp.Select("nom='" + empl_comboBox.Text.Replace("'", "''") + "'", "nom asc")[0]["num_sala"];
                }
                foreach (DataRow dr in dt_emp.Select(st, "nom asc"))
                {
                    int i = Convert.ToInt32(dr["num_sala"]);
                    if (!ht.ContainsKey(i))
                    {
                        ht.Add(i, i);
                        //ligne vide
                        if (ultraDataSource1.Rows.Count > 0)
                        {
                            ultraDataSource1.Rows.Add();
                        }
                        bd.AjouterParam("@sal", dr["num_sala"]);
                        bd.Cmd.CommandText = " select sal_id, pers_nom+' '+pers_prenom as nom  " +
                        " ,ep_rub , sum(ep_heures) as heures,sum(ep_montant) as montant  " +
                        " ,sum(ep_mt_bull) as mt_bull  ,paye_id, paye_debut_periode " +
                        " from salarie join personne on pers_id=sal_pers  and sal_id=@sal " +
                        " join elem_paye on ep_sal=sal_id " +
                        " join paye on ep_num_paye=paye_id " +
                        " and paye_fin_periode>=@deb and paye_debut_periode<=@fin " +
                        " group by sal_id, pers_nom,pers_prenom,ep_rub,paye_id, paye_debut_periode " +
                        " order by pers_nom,pers_prenom,ep_rub, paye_id " +
                        " ";

                        DataTable dt_ep = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_ep);

                        //cotisation
                        bd.Cmd.CommandText = " select sal_id, pers_nom+' '+pers_prenom as nom  " +
                            " ,paye_id, paye_debut_periode  " +
                            " ,sum(cotsal_heures_base) as heures_base  " +
                            " ,sum(cotsal_salaire_base) as salaire_base  " +
                            " ,sum(cotsal_total_heures) as heures_total  " +
                            " ,sum(cotsal_salaire_brut) as salaire_brut  " +

                            " ,sum(cotsal_base_apprenti) as base_apprenti " +
                            " ,sum(cotsal_tranche_A) as tranche_A " +

                            " ,sum(cotsal_mt_maladie_po) as mt_maladie_po  " +
                            " ,sum(cotsal_mt_maladie_pp) as mt_maladie_pp  " +

                            " ,sum(cotsal_mt_vieillesse_po_plaf) as mt_vieillesse_po_plaf  " +
                            " ,sum(cotsal_mt_vieillesse_pp_plaf) as mt_vieillesse_pp_plaf  " +
                            " ,sum(cotsal_mt_vieillesse_po_deplaf) as mt_vieillesse_po_deplaf  " +
                            " ,sum(cotsal_mt_vieillesse_pp_deplaf) as mt_vieillesse_pp_deplaf  " +

                            " ,sum(cotsal_mt_alloc_fam_pp) as mt_alloc_fam_pp  " +
                            " ,sum(cotsal_mt_AT_pp) as mt_AT_pp  " +
                            " ,sum(cotsal_mt_contrib_sol_pp) as mt_contrib_sol_pp  " +

                            " ,sum(cotsal_mt_fnal_pp_plaf) as mt_fnal_pp_plaf  " +
                            " ,sum(cotsal_mt_fnal_pp_deplaf) as mt_fnal_pp_deplaf  " +
                            " ,sum(cotsal_mt_transport_pp) as mt_transport_pp  " +

                            " ,sum(cotsal_mt_prevoyance_pp) as mt_prevoyance_pp  " +

                            " ,sum(cotsal_base_forfait_social) as base_forfait_social  " +
                            " ,sum(cotsal_base_forfait_social_bis) as base_forfait_social_bis  " +
                            " ,sum(cotsal_mt_forfait_social) as mt_forfait_social  " +
                            " ,sum(cotsal_mt_forfait_social_bis) as mt_forfait_social_bis  " +
                            " ,sum(cotsal_mt_syndicat) as mt_syndicat  " +

                            " ,sum(cotsal_mt_cplt_af) as mt_cplt_af  " +
                            " ,sum(cotsal_mt_ded_af) as mt_ded_af  " +

                            " ,sum(cotsal_mt_penibilite_univ) as mt_penibilite_univ  " +
                            " ,sum(cotsal_mt_penibilite_1_fac) as mt_penibilite_1_fac  " +
                            " ,sum(cotsal_mt_penibilite_plus_fac) as mt_penibilite_plus_fac  " +

                            " ,sum(cotsal_mt_compl_maladie_pp) as mt_compl_maladie_pp  " +

                            " ,sum(cotsal_mt_AGS_pp) as cotsal_mt_AGS_pp  " +

                            " ,sum(cotsal_mt_ass_chomage_po) as mt_ass_chomage_po  " +
                            " ,sum(cotsal_mt_ass_chomage_pp) as mt_ass_chomage_pp  " +

                            " ,sum(cotsal_mt_arcco_non_cadre_1_po) as mt_arcco_non_cadre_1_po  " +
                            " ,sum(cotsal_mt_arcco_non_cadre_1_pp) as mt_arcco_non_cadre_1_pp  " +

                            " ,sum(cotsal_mt_arcco_non_cadre_2_po) as mt_arcco_non_cadre_2_po  " +
                            " ,sum(cotsal_mt_arcco_non_cadre_2_pp) as mt_arcco_non_cadre_2_pp  " +

                            " ,sum(cotsal_mt_arcco_cadre_A_po) as mt_arcco_cadre_A_po  " +
                            " ,sum(cotsal_mt_arcco_cadre_A_pp) as mt_arcco_cadre_A_pp  " +

                            " ,sum(cotsal_mt_agirc_cadre_B_po) as mt_agirc_cadre_B_po  " +
                            " ,sum(cotsal_mt_agirc_cadre_B_pp) as mt_agirc_cadre_B_pp  " +

                            " ,sum(cotsal_mt_agirc_cadre_C_po) as mt_agirc_cadre_C_po  " +
                            " ,sum(cotsal_mt_agirc_cadre_C_pp) as mt_agirc_cadre_C_pp  " +

                            " ,sum(cotsal_mt_cet_cadre_ABC_po) as mt_cet_cadre_ABC_po  " +
                            " ,sum(cotsal_mt_cet_cadre_ABC_pp) as mt_cet_cadre_ABC_pp  " +

                            " ,sum(cotsal_mt_agff_A_po) as mt_agff_A_po  " +
                            " ,sum(cotsal_mt_agff_A_pp) as mt_agff_A_pp  " +

                            " ,sum(cotsal_mt_agff_non_cadre_2_po) as mt_agff_non_cadre_2_po  " +
                            " ,sum(cotsal_mt_agff_non_cadre_2_pp) as mt_agff_non_cadre_2_pp  " +

                            " ,sum(cotsal_mt_agff_cadre_B_po) as mt_agff_cadre_B_po  " +
                            " ,sum(cotsal_mt_agff_cadre_B_pp) as mt_agff_cadre_B_pp  " +

                            " ,sum(cotsal_mt_apec_B_po) as mt_apec_B_po  " +
                            " ,sum(cotsal_mt_apec_B_pp) as 	mt_apec_B_pp  " +

                            " ,sum(cotsal_forf_apec_an_cadre_po) as forf_apec_an_cadre_po  " +
                            " ,sum(cotsal_forf_apec_an_cadre_pp) as forf_apec_an_cadre_pp  " +

                            " ,sum(cotsal_forf_gmp_mens_cadre_po) as forf_gmp_mens_cadre_po  " +
                            " ,sum(cotsal_forf_gmp_mens_cadre_pp) as forf_gmp_mens_cadre_pp  " +

                            " ,sum(cotsal_mt_prevoyance_cadre_A_pp) as mt_prevoyance_cadre_A_pp  " +
                            " ,sum(cotsal_mt_taxe_apprentissage) as mt_taxe_apprentissage " +
                            " ,sum(cotsal_mt_contribution_dvlpt_apprent) as mt_contribution_dvlpt_apprent " +
                            " ,sum(cotsal_mt_participation_formation) as mt_participation_formation  " +
                            " ,sum(cotsal_mt_participation_formation_cdd) as mt_participation_formation_cdd " +

                            " ,sum(cotsal_mt_participation_construction_20) as mt_participation_construction_20  " +
                            " ,sum(cotsal_mt_taxe_salaire) as mt_taxe_salaire " +
                            " ,sum(cotsal_nb_heures_sup) as nb_heures_sup  " +
                            " ,sum(cotsal_mt_heures_sup) as mt_heures_sup  " +
                            " ,sum(cotsal_reduction_hsup_po) as reduction_hsup_po  " +
                            " ,sum(cotsal_reduction_hsup_pp) as reduction_hsup_pp  " +
                            " ,sum(cotsal_REDUCTION_fillon) as reduction_fillon  " +
                            " ,sum(cotsal_reduction_retraite) as reduction_retraite " +
                            " , sum(cotsal_montant_lodeom) as reduction_lodeom " +
                            " , sum(cotsal_base_csg) as base_csg  " +
                            " ,sum(cotsal_mt_csg_ded_impo_po) as mt_csg_ded_impo_po  " +
                            " ,sum(cotsal_mt_csg_non_ded_impo_po) as mt_csg_non_ded_impo_po" +
                            ",sum(cotsal_mt_crds_po) as mt_crds_po  " +
                            " ,sum(cotsal_mutuelle_pp) as mutuelle_pp  " +
                            " ,sum(cotsal_mutuelle_po) as mutuelle_po  " +
                            " ,sum(cotsal_mut_pp) as mut_pp  " +
                            " ,sum(cotsal_mut_po) as mut_po  " +
                            " , sum(cotsal_salaire_imposable) as salaire_imposable  " +
                            " , sum(cotsal_salaire_net) as salaire_net" +
                            ",sum(cotsal_net_a_payer) as net_a_payer  " +
                            " ,sum(cotsal_retenue_pas) as retenue_pas " +
                            "from salarie join personne on pers_id=sal_pers  and sal_id=@sal  " +
                            " join cotisation_sal on cotsal_num_sala=sal_id   " +
                            " join paye on cotsal_num_paye=paye_id  " +
                            " and paye_fin_periode>=@deb and paye_debut_periode<=@fin  " +
                            " group by sal_id, pers_nom,pers_prenom, paye_id, paye_debut_periode  " +
                            " order by sal_id,pers_nom,pers_prenom ,paye_id " +
                           " ";

                        string st_rub = "";
                        DataTable dt_cotsal = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_cotsal);

                        //cotisation unique
                        bd.Cmd.CommandText = " select sal_id, pers_nom+' '+pers_prenom as nom  " +
                        ",paye_id, paye_debut_periode  " +
                        ",rc_libelle,rc_organisme " +
                        " ,sum(cr_mt_A+cr_mt_B+cr_mt_C) as mt_pat  " +
                        " ,sum(cr_mt_A_sal+cr_mt_B_sal+cr_mt_C_sal) as mt_sal  " +
                        " ,sum(cr_mt_forfait) as mt_forfait_pat  " +
                        " ,sum(cr_mt_forfait_sal) as mt_forfait_sal  " +
                        " from salarie join personne on pers_id=sal_pers  and sal_id=@sal  " +
                        " join cotisation_retraite on cr_num_sala=sal_id   " +
                        " join paye on cr_num_paye=paye_id  " +
                        " join  retraite_complementaire on cr_retr_id=rc_id  " +
                        " and paye_fin_periode>=@deb and paye_debut_periode<=@fin  " +
                        " group by sal_id, pers_nom,pers_prenom,rc_libelle,rc_organisme, paye_id, paye_debut_periode  " +
                        " order by pers_nom,pers_prenom,paye_id  " +
                        " ";

                        DataTable dt_retr = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_retr);

                        //chomage_partiel

                        bd.Cmd.CommandText = " select sal_id,ccp_num_sala, pers_nom+' '+pers_prenom as nom  " +
                        ",paye_id, paye_debut_periode  " +
                        " ,sum(ccp_montant_chomage) as montant_chom  " +
                        " ,sum(ccp_base) as base  " +
                        " ,sum(ccp_montant_csg_ded) as montant_csg_ded  " +
                        " ,sum(ccp_montant_csg_non_ded) as montant_csg_non_ded  " +
                        " ,sum(ccp_montant_rds) as montant_rds  " +
                        " ,sum(ccp_ecretement) as 	ecretement  " +
                        " from salarie join personne on pers_id=sal_pers  and sal_id=@sal  " +
                        " join cotisation_chomage_partiel on ccp_num_sala=sal_id   " +
                        " join paye on ccp_num_paye=paye_id  " +
                        " and paye_fin_periode>=@deb and paye_debut_periode<=@fin  " +
                        " group by sal_id, pers_nom,pers_prenom,ccp_num_sala, paye_id,paye_debut_periode  " +
                        " order by pers_nom,pers_prenom, paye_id  " +
                        "";
                        DataTable dt_chom = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_chom);

                        Hashtable ht_totaux = new Hashtable();
                        //affiche nom...

                        DataRow dr_emp = dr;
                        UltraDataRow dr2 = ultraDataSource1.Rows.Add();
                        dr2["tag"] = "E";
                        string libelle = dr_emp["nom"].ToString();
                        dr2["LIBELLE"] = "Salarié : " + dr_emp["nom"].ToString();
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "Matricule : " + dr_emp["sal_id"].ToString() + " Coeff : " + dr_emp["emp_coef"].ToString();
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "Numéro SS : " + dr_emp["sal_num_secu"].ToString();
                        dr2 = ultraDataSource1.Rows.Add();
                        DateTime d1 = Convert.ToDateTime(dr_emp["sal_date_anciennete"]);
                        dr2["LIBELLE"] = "Date entrée : " + d1.ToShortDateString()
                                    + " Date sortie : ";

                        if (dr_emp["emp_date_fin"].ToString().Trim().Length > 0)
                        {
                            dr2["LIBELLE"] += Convert.ToDateTime(dr_emp["emp_date_fin"]).ToShortDateString();
                        }
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "Date naissance : " + Convert.ToDateTime(dr_emp["pers_date_naiss"]).ToShortDateString();

                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "ELEMENTS DU BRUT";
                        dr2["tag"] = "B";
                        st_rub = "Nb bulletins";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;

                            rubrique rub3 = new rubrique { Rub = 0, Index = dr2.Index, Base = 0, Montant = 0 };
                            ht_totaux.Add(st_rub, rub3);
                        }
                        bd.Cmd.CommandText = " select count(1) as nb,paye_id,paye_debut_periode from cotisation_sal " +
                        " join paye on paye_id=cotsal_num_paye" +
                        " and paye_fin_periode>=@deb and paye_debut_periode<=@fin " +
                        " and cotsal_num_sala=@sal " +
                        " group by paye_id,paye_debut_periode " +
                        "";
                        DataTable dt11 = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt11);
                        foreach (DataRow dr3 in dt11.Rows)
                        {
                            int i1 = dr2.Index;

                            int i2 = Convert.ToDateTime(dr3["paye_debut_periode"]).Month;
                            int i3 = Convert.ToInt32(dr3["nb"]);
                            ultraDataSource1.Rows[i1]["mois" + i2.ToString(
                                )] =
                             i3;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                             0;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                             i3;
                        }

                        //montant heures de base
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "0 Heures de base";
                        rubrique rub = new rubrique { Rub = 0, Index = dr2.Index, Base = 0, Montant = 0 };
                        ht_totaux.Add("0", rub);

                        Hashtable ht_montant_salaire_base_mois = new Hashtable();

                        //montant salaire de base
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "1 Salaire de base";
                        rubrique rub2 = new rubrique { Rub = 1, Index = dr2.Index, Base = 0, Montant = 0 };
                        ht_totaux.Add("1", rub2);

                        //affiche rubrique libellé
                        foreach (DataRow dr6 in dt_ep.Select("ep_rub<>0 and ep_rub<543", "ep_rub asc"))
                        {
                            if (!ht_totaux.ContainsKey(dr6["ep_rub"].ToString()))
                            {
                                dr2 = ultraDataSource1.Rows.Add();

                                dr2["LIBELLE"] = dr6["ep_rub"].ToString() + " " +
                                    Class_paye.LibelleRubrique(Convert.ToInt32(dr6["ep_rub"]));
                                rubrique rub5 = new rubrique
                                {
                                    Rub = Convert.ToInt32(dr6["ep_rub"]),
                                    Index = dr2.Index,
                                    Base = 0,
                                    Montant = 0
                                };
                                ht_totaux.Add(dr6["ep_rub"].ToString(), rub5);
                            }
                        }

                        //montant prime_anciennetè
                        if (Class_infos_paye._periode_anciennete > 0 && p2.AddYears(-Class_infos_paye._periode_anciennete) > d1)
                        {
                            st_rub = st_prime_anciennete;
                            if (!ht_totaux.ContainsKey(st_rub))
                            {
                                dr2 = ultraDataSource1.Rows.Add();
                                dr2["LIBELLE"] = st_rub;
                                rubrique rub5 = new rubrique
                                {
                                    Rub = 0,
                                    Index = dr2.Index,
                                    Base = 0,
                                    Montant = 0
                                };
                                ht_totaux.Add(st_rub, rub5);
                            }

                        }
                        //brut
                        st_rub = "BRUT";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        //SECU
                        st_rub = "SECURITE SOCIALE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        // MALADIE


                        st_rub = "MALADIE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        decimal pat, sal, patronal;
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            st_rub = "COMPLEMENT MALADIE";

                            pat = 0;
                            sal = 0;

                            if (dr3["mt_compl_maladie_pp"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_compl_maladie_pp"]);
                            }
                            if (sal != 0 && !ht_totaux.ContainsKey(st_rub))
                            {
                                dr2 = ultraDataSource1.Rows.Add();
                                dr2["LIBELLE"] = st_rub;
                                rubrique rub5 = new rubrique
                                {
                                    Rub = 0,
                                    Index = dr2.Index,
                                    Base = 0,
                                    Montant = 0
                                };
                                ht_totaux.Add(st_rub, rub5);
                            }

                        }

                        st_rub = "VIEILLESSE PLAFONEE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        st_rub = "VIEILLESSE DEPLAFONEE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        st_rub = "ALLOCATION FAMILIALES";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        st_rub = "ACCIDENT DU TRAVAIL";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        st_rub = "CONTRIBUTION SOLIDARITE AUTONOMIE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_fnal_pp_plaf"]);

                            if (sal != 0)
                            {
                                st_rub = "FNAL PLAFONNE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_fnal_pp_deplaf"]);

                            if (sal != 0)
                            {
                                st_rub = "FNAL DEPLAFONNE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_transport_pp"]);

                            if (sal != 0)
                            {
                                st_rub = "TRANSPORT";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = 0;

                            if (dr3["mt_forfait_social"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mt_forfait_social"]);
                            }

                            if (patronal != 0)
                            {
                                st_rub = "FORFAIT SOCIAL 8%";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = 0;

                            if (dr3["mt_forfait_social_bis"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mt_forfait_social_bis"]);
                            }

                            if (patronal != 0)
                            {
                                st_rub = "FORFAIT SOCIAL 20%";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_syndicat"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_syndicat"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "FINANCEMENT SYNDICAT";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        //af
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_cplt_af"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_cplt_af"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "COMPLEMENT AF";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_ded_af"].ToString().Trim().Length > 0)
                            {
                                sal = -Convert.ToDecimal(dr3["mt_ded_af"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "DEDUCTION AF";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_penibilite_univ"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_univ"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE UNIVERSELLE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_penibilite_1_fac"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_1_fac"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE 1 FACTEUR";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = 0;

                            if (dr3["mt_penibilite_plus_fac"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_plus_fac"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE PLUSIEURS FACTEURS";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }

                        //reduction hsup

                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = -Convert.ToDecimal(dr3["reduction_hsup_pp"]);
                            pat = -Convert.ToDecimal(dr3["reduction_hsup_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "REDUCTION HEURES SUPP";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        //reduction fillon
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = -Convert.ToDecimal(dr3["reduction_fillon"]);
                            pat = 0;

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "REDUCTION GENERALE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }

                        //reduction lodeom
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = -Convert.ToDecimal(dr3["reduction_lodeom"]);
                            pat = 0;

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "REDUCTION LODEOM";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }


                        //assedic...


                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "ASSEDIC";
                        dr2["tag"] = "B";
                        st_rub = "AGS";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        st_rub = "ASSURANCE CHOMAGE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        //arcco
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "RETRAITE";
                        dr2["tag"] = "B";
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_1_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_arcco_non_cadre_1_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "AGIRC-ARRCO / Tranche 1";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "ARRCO NON CADRE / T1";
                                }
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_2_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_arcco_non_cadre_2_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "AGIRC-ARRCO / Tranche 2";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "ARRCO NON CADRE / T2";
                                }
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_arcco_cadre_A_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_arcco_cadre_A_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "ARCCO CADRE A";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_agirc_cadre_B_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_agirc_cadre_B_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "AGIRC CADRE B";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_agirc_cadre_C_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_agirc_cadre_C_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "AGIRC CADRE C";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_cet_cadre_ABC_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_cet_cadre_ABC_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "CET";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_agff_A_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_agff_A_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "CEG / T1";

                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "AGFF / TA";
                                }
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_agff_non_cadre_2_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_agff_non_cadre_2_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "CEG / T2";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "AGFF NON CADRE / T2";
                                }
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_agff_cadre_B_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_agff_cadre_B_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "AGFF CADRES B";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_apec_B_pp"]);
                            pat = Convert.ToDecimal(dr3["mt_apec_B_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "APEC";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["forf_apec_an_cadre_pp"]);
                            pat = Convert.ToDecimal(dr3["forf_apec_an_cadre_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "FORFAIT APEC CADRE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["forf_gmp_mens_cadre_pp"]);
                            pat = Convert.ToDecimal(dr3["forf_gmp_mens_cadre_po"]);

                            if (sal != 0 || pat != 0)
                            {
                                st_rub = "FORFAIT GMP CADRE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        //reduction retraite
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = -Convert.ToDecimal(dr3["reduction_retraite"]);

                            if (sal != 0)
                            {
                                st_rub = "REDUCTION RETRAITE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }


                        //autres taxes
                        dr2 = ultraDataSource1.Rows.Add();
                        dr2["LIBELLE"] = "AUTRES TAXES";
                        dr2["tag"] = "B";

                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            sal = Convert.ToDecimal(dr3["mt_prevoyance_pp"]);

                            if (sal != 0)
                            {
                                st_rub = "PREVOYANCE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = Convert.ToDecimal(dr3["mt_taxe_apprentissage"]) + Convert.ToDecimal(dr3["mt_contribution_dvlpt_apprent"]);

                            if (patronal != 0)
                            {
                                st_rub = "TAXE APPRENTISSAGE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = Convert.ToDecimal(dr3["mt_participation_formation"]) + Convert.ToDecimal(dr3["mt_participation_formation_cdd"]);

                            if (patronal != 0)
                            {
                                st_rub = "FORMATION";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = Convert.ToDecimal(dr3["mt_participation_construction_20"]);

                            if (patronal != 0)
                            {
                                st_rub = "CONSTRUCTION";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = Convert.ToDecimal(dr3["mt_taxe_salaire"]);

                            if (patronal != 0)
                            {
                                st_rub = "TAXE SALAIRE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }

                        //autres retraites
                        if (dt_retr.Rows.Count > 0)
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = "AUTRES ORGANISMES";
                            dr2["tag"] = "B";


                            foreach (DataRow dr3 in dt_retr.Rows)
                            {
                                st_rub = dr3["rc_organisme"] + " : " + dr3["rc_libelle"];
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }

                        // Retenues Sociales
                        st_rub = "TOTAL DES RETENUES SOCIALES";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        //non imp

                        st_rub = "ELEMENTS IMPOSABLES NON SOUMIS";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        st_rub = "CSG NON DEDUCTIBLE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };

                            ht_totaux.Add(st_rub, rub5);
                        }

                        st_rub = "NET IMPOSABLE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        //DIVERS
                        st_rub = "DIVERS";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        st_rub = "CSG DEDUCTIBLE";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        st_rub = "RDS";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            pat = 0;
                            sal = 0;
                            if (dr3["mutuelle_po"].ToString().Trim().Length > 0)
                            {
                                pat = Convert.ToDecimal(dr3["mutuelle_po"]);
                                sal = Convert.ToDecimal(dr3["mutuelle_pp"]);
                            }

                            if (dr3["mut_po"].ToString().Trim().Length > 0)
                            {
                                pat = Convert.ToDecimal(dr3["mut_po"]);
                                sal = Convert.ToDecimal(dr3["mut_pp"]);
                            }
                            if (pat != 0 || sal != 0)
                            {
                                st_rub = "MUTUELLE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        foreach (DataRow dr3 in dt_cotsal.Rows)
                        {
                            patronal = 0;
                            if (dr3["retenue_pas"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["retenue_pas"]);
                            }
                            sal = 0;
                            if (patronal != 0)
                            {
                                st_rub = "RETENUE PAS";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }
                        //heures supp

                        st_rub = "COMPTEUR HEURES SUPP";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }

                        //chomage partiel
                        if (dt_chom.Rows.Count > 0)
                        {
                            foreach (DataRow dr3 in dt_chom.Rows)
                            {
                                st_rub = "INDEMNITES CHOMAGE PARTIEL";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }



                                st_rub = "CSG CHOMAGE PARTIEL DEDUCTIBLE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                                st_rub = "CSG CHOMAGE PARTIEL NON DEDUCTIBLE";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };

                                    ht_totaux.Add(st_rub, rub5);
                                }
                                st_rub = "RDS CHOMAGE PARTIEL";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                                st_rub = "ECRETEMENT";
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }
                            }
                        }

                        //declaratif
                        foreach (DataRow dr3 in dt_ep.Rows)
                        {
                            int i2 = Convert.ToInt32(dr3["ep_rub"]);
                            if (i2 != 0 && i2 >= 543 && i2 != 999)
                            {

                                st_rub = Class_paye.LibelleRubrique(i2);
                                if (!ht_totaux.ContainsKey(st_rub))
                                {
                                    dr2 = ultraDataSource1.Rows.Add();
                                    dr2["LIBELLE"] = st_rub;
                                    rubrique rub5 = new rubrique
                                    {
                                        Rub = 0,
                                        Index = dr2.Index,
                                        Base = 0,
                                        Montant = 0
                                    };
                                    ht_totaux.Add(st_rub, rub5);
                                }

                            }
                        }

                        //net a payer
                        st_rub = "NET A PAYER";
                        if (!ht_totaux.ContainsKey(st_rub))
                        {
                            dr2 = ultraDataSource1.Rows.Add();
                            dr2["LIBELLE"] = st_rub;
                            dr2["tag"] = "B";
                            rubrique rub5 = new rubrique
                            {
                                Rub = 0,
                                Index = dr2.Index,
                                Base = 0,
                                Montant = 0
                            };
                            ht_totaux.Add(st_rub, rub5);
                        }
                        //suppl
                        ht_montant_salaire_base_mois.Clear();

                        foreach (DataRow dr4 in dt_ep.Select("ep_rub<>0 and ep_rub<543", "ep_rub asc"))
                        {
                            int i2 = ((rubrique)ht_totaux[dr4["ep_rub"].ToString()]).Index;
                            int i3 = Convert.ToDateTime(dr4["paye_debut_periode"]).Month;

                            ultraDataSource1.Rows[i2]["mois" + i3.ToString()] = dr4["mt_bull"];

                            if (dr4["mt_bull"].ToString().Trim().Length > 0)
                            {
                                ((rubrique)ht_totaux[dr4["ep_rub"].ToString()]).Montant +=
                                Convert.ToDecimal(dr4["mt_bull"]);

                                decimal dec = Convert.ToDecimal(dr4["mt_bull"]);

                                if (!ht_montant_salaire_base_mois.ContainsKey(i3))
                                {
                                    ht_montant_salaire_base_mois.Add(i3, dec);
                                }
                                else
                                {
                                    ht_montant_salaire_base_mois[i3] = (decimal)ht_montant_salaire_base_mois[i3] + dec;
                                }

                            }
                            if (dr4["heures"].ToString().Trim().Length > 0)
                            {
                                ((rubrique)ht_totaux[dr4["ep_rub"].ToString()]).Base +=
                                Convert.ToDecimal(dr4["heures"]);

                            }

                        }

                        //pgi
                        foreach (DataRow dr3 in dt_cotsal.Select("1=1", "paye_id asc"))
                        {
                            Convert.ToInt32(dr3["sal_id"]);
                            decimal part = 0;

                            decimal montant_brut = 0;

                            int index2;

                            int index;

                            int i3 = Convert.ToDateTime(dr3["paye_debut_periode"]).Month;

                            index = ((rubrique)ht_totaux["0"]).Index;

                            ultraDataSource1.Rows[index]["mois" + i3.ToString()] = dr3["heures_base"];
                            ((rubrique)ht_totaux["0"]).Base += Convert.ToDecimal(dr3["heures_base"]);
                            ((rubrique)ht_totaux["0"]).Montant += Convert.ToDecimal(dr3["heures_base"]);

                            index = ((rubrique)ht_totaux["1"]).Index;
                            ultraDataSource1.Rows[index]["mois" + i3.ToString()] = dr3["salaire_base"];
                            ((rubrique)ht_totaux["1"]).Base += Convert.ToDecimal(dr3["heures_base"]);

                            ((rubrique)ht_totaux["1"]).Montant += Convert.ToDecimal(dr3["salaire_base"]);

                            if (ht_montant_salaire_base_mois.ContainsKey(i3))
                            {
                                ht_montant_salaire_base_mois[i3] = (decimal)ht_montant_salaire_base_mois[i3]
                                    + Convert.ToDecimal(dr3["salaire_base"]);
                            }
                            else
                            {
                                ht_montant_salaire_base_mois[i3] = Convert.ToDecimal(dr3["salaire_base"]);
                            }

                            decimal prime_anciennete = Convert.ToDecimal(dr3["salaire_brut"]) - (decimal)ht_montant_salaire_base_mois[i3];

                            if (prime_anciennete > 0)
                            {
                                if (ht_totaux.ContainsKey(st_prime_anciennete))
                                {
                                    index = ((rubrique)ht_totaux[st_prime_anciennete]).Index;
                                    ultraDataSource1.Rows[index]["mois" + i3.ToString()] = prime_anciennete.ToString();

                                }
                                else
                                {
                                    MessageBox.Show("Probleme prime ancienneté : " + libelle + " mois : " + i3.ToString() + " montant = " + prime_anciennete.ToString());
                                }
                            }

                            //montant brut
                            st_rub = "BRUT";
                            if (!ht_totaux.ContainsKey(st_rub))
                            {
                                dr2 = ultraDataSource1.Rows.Add();
                                dr2["LIBELLE"] = st_rub;
                                dr2["tag"] = "B";
                                rubrique rub5 = new rubrique
                                {
                                    Rub = 0,
                                    Index = dr2.Index,
                                    Base = 0,
                                    Montant = 0
                                };
                                ht_totaux.Add(st_rub, rub5);
                            }

                            ((rubrique)ht_totaux[st_rub]).Base +=
                                 Convert.ToDecimal(dr3["heures_total"]);
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                 Convert.ToDecimal(dr3["salaire_brut"]);

                            index = ((rubrique)ht_totaux[st_rub]).Index;
                            ultraDataSource1.Rows[index]["mois" + i3.ToString()] = dr3["salaire_brut"];

                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);

                            //maladie
                            patronal = Convert.ToDecimal(dr3["mt_maladie_po"]);
                            sal = Convert.ToDecimal(dr3["mt_maladie_pp"]);
                            part += patronal;
                            part += sal;
                            st_rub = "MALADIE";
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            patronal = 0;
                            sal = 0;
                            if (dr3["mt_compl_maladie_pp"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_compl_maladie_pp"]);
                            }
                            if (sal != 0)
                            {
                                st_rub = "COMPLEMENT MALADIE";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);

                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            st_rub = "VIEILLESSE PLAFONEE";

                            montant_brut = Convert.ToDecimal(dr3["tranche_A"]);
                            patronal = Convert.ToDecimal(dr3["mt_vieillesse_po_plaf"]);
                            sal = Convert.ToDecimal(dr3["mt_vieillesse_pp_plaf"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "VIEILLESSE DEPLAFONEE";

                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = Convert.ToDecimal(dr3["mt_vieillesse_po_deplaf"]);
                            sal = Convert.ToDecimal(dr3["mt_vieillesse_pp_deplaf"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "ALLOCATION FAMILIALES";

                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = 0;
                            sal = Convert.ToDecimal(dr3["mt_alloc_fam_pp"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "ACCIDENT DU TRAVAIL";

                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = 0;
                            sal = Convert.ToDecimal(dr3["mt_AT_pp"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "CONTRIBUTION SOLIDARITE AUTONOMIE";

                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = 0;
                            sal = Convert.ToDecimal(dr3["mt_contrib_sol_pp"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            sal = Convert.ToDecimal(dr3["mt_fnal_pp_plaf"]);

                            if (sal != 0)
                            {
                                st_rub = "FNAL PLAFONNE";

                                montant_brut = Convert.ToDecimal(dr3["tranche_A"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            sal = Convert.ToDecimal(dr3["mt_fnal_pp_deplaf"]);

                            if (sal != 0)
                            {
                                st_rub = "FNAL DEPLAFONNE";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_transport_pp"]);

                            if (sal != 0)
                            {
                                st_rub = "TRANSPORT";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            patronal = 0;

                            if (dr3["mt_forfait_social"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mt_forfait_social"]);
                            }

                            if (patronal != 0)
                            {
                                st_rub = "FORFAIT SOCIAL 8%";

                                montant_brut = Convert.ToDecimal(dr3["base_forfait_social"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            patronal = 0;

                            if (dr3["mt_forfait_social_bis"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mt_forfait_social_bis"]);
                            }

                            if (patronal != 0)
                            {

                                st_rub = "FORFAIT SOCIAL 20%";

                                montant_brut = Convert.ToDecimal(dr3["base_forfait_social_bis"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            patronal = 0;

                            if (dr3["mt_syndicat"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mt_syndicat"]);
                            }

                            if (patronal != 0)
                            {
                                st_rub = "FINANCEMENT SYNDICAT";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            //af
                            sal = 0;

                            if (dr3["mt_cplt_af"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_cplt_af"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "COMPLEMENT AF";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;


                            }
                            sal = 0;

                            if (dr3["mt_ded_af"].ToString().Trim().Length > 0)
                            {
                                sal = -Convert.ToDecimal(dr3["mt_ded_af"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "DEDUCTION AF";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;


                            }

                            sal = 0;

                            if (dr3["mt_penibilite_univ"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_univ"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE UNIVERSELLE";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant
                                    += patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;


                            }
                            sal = 0;

                            if (dr3["mt_penibilite_1_fac"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_1_fac"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE 1 FACTEUR";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;


                            }
                            sal = 0;

                            if (dr3["mt_penibilite_plus_fac"].ToString().Trim().Length > 0)
                            {
                                sal = Convert.ToDecimal(dr3["mt_penibilite_plus_fac"]);
                            }

                            if (sal != 0)
                            {
                                st_rub = "PENIBILITE PLUSIEURS FACTEURS";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;



                            }
                            sal = -Convert.ToDecimal(dr3["reduction_hsup_pp"]);
                            patronal = -Convert.ToDecimal(dr3["reduction_hsup_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "REDUCTION HEURES SUPP";

                                montant_brut = Convert.ToDecimal(dr3["nb_heures_sup"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = -Convert.ToDecimal(dr3["reduction_fillon"]);
                            patronal = 0;

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "REDUCTION GENERALE";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            sal = -Convert.ToDecimal(dr3["reduction_lodeom"]);
                            patronal = 0;

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "REDUCTION LODEOM";

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            //assedic
                            st_rub = "AGS";
                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = 0;
                            sal = Convert.ToDecimal(dr3["cotsal_mt_AGS_pp"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "ASSURANCE CHOMAGE";
                            montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                            patronal = Convert.ToDecimal(dr3["mt_ass_chomage_po"]);
                            sal = Convert.ToDecimal(dr3["mt_ass_chomage_pp"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            //arcco
                            sal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_1_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_1_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "AGIRC-ARRCO / Tranche 1";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "ARRCO NON CADRE / T1";
                                }
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            sal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_2_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_arcco_non_cadre_2_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "AGIRC-ARRCO / Tranche 2";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "ARRCO NON CADRE / T2";
                                }
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            sal = Convert.ToDecimal(dr3["mt_arcco_cadre_A_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_arcco_cadre_A_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "ARCCO CADRE A";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_agirc_cadre_B_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_agirc_cadre_B_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "AGIRC CADRE B";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_agirc_cadre_C_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_agirc_cadre_C_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "AGIRC CADRE C";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_cet_cadre_ABC_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_cet_cadre_ABC_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "CET";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_agff_A_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_agff_A_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "CEG / T1";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "AGFF / TA";
                                }

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            sal = Convert.ToDecimal(dr3["mt_agff_non_cadre_2_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_agff_non_cadre_2_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "CEG / T2";
                                if (Convert.ToDateTime(dr3["paye_debut_periode"]) < Convert.ToDateTime("01/01/2019"))
                                {
                                    st_rub = "AGFF NON CADRE / T2";
                                }
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_agff_cadre_B_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_agff_cadre_B_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "AGFF CADRES B";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["mt_apec_B_pp"]);
                            patronal = Convert.ToDecimal(dr3["mt_apec_B_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "APEC";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["forf_apec_an_cadre_pp"]);
                            patronal = Convert.ToDecimal(dr3["forf_apec_an_cadre_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "FORFAIT APEC CADRE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            sal = Convert.ToDecimal(dr3["forf_gmp_mens_cadre_pp"]);
                            patronal = Convert.ToDecimal(dr3["forf_gmp_mens_cadre_po"]);

                            if (sal != 0 || patronal != 0)
                            {
                                st_rub = "FORFAIT GMP CADRE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            //reduction retraite
                            sal = -Convert.ToDecimal(dr3["reduction_retraite"]);

                            if (sal != 0)
                            {
                                st_rub = "REDUCTION RETRAITE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            //autres taxes

                            sal = Convert.ToDecimal(dr3["mt_prevoyance_pp"]);

                            if (sal != 0)
                            {
                                st_rub = "PREVOYANCE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                patronal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;
                            }
                            patronal = Convert.ToDecimal(dr3["mt_taxe_apprentissage"]) + Convert.ToDecimal(dr3["mt_contribution_dvlpt_apprent"]);

                            if (patronal != 0)
                            {
                                st_rub = "TAXE APPRENTISSAGE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;
                            }
                            patronal = Convert.ToDecimal(dr3["mt_participation_formation"]) + Convert.ToDecimal(dr3["mt_participation_formation_cdd"]);

                            if (patronal != 0)
                            {
                                st_rub = "FORMATION";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;
                            }

                            patronal = Convert.ToDecimal(dr3["mt_participation_construction_20"]);

                            if (patronal != 0)
                            {
                                st_rub = "CONSTRUCTION";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;
                            }
                            patronal = Convert.ToDecimal(dr3["mt_taxe_salaire"]);

                            if (patronal != 0)
                            {
                                st_rub = "TAXE SALAIRE";
                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                sal = 0;
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;
                            }
                            //aut

                            foreach (DataRow dr4 in dt_retr.Select("paye_id=" + dr3["paye_id"]))
                            {
                                st_rub = dr4["rc_organisme"] + " : " + dr4["rc_libelle"];
                                sal = Convert.ToDecimal(dr4["mt_sal"]) + Convert.ToDecimal(dr4["mt_forfait_sal"]);
                                patronal = Convert.ToDecimal(dr4["mt_pat"]) + Convert.ToDecimal(dr4["mt_forfait_pat"]);

                                montant_brut = Convert.ToDecimal(dr3["salaire_brut"]);
                                part += Convert.ToDecimal(dr4["mt_pat"]) + Convert.ToDecimal(dr4["mt_forfait_pat"]);
                                part += Convert.ToDecimal(dr4["mt_sal"]) + Convert.ToDecimal(dr4["mt_forfait_sal"]);

                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }
                            //tot retenues soc

                            st_rub = "TOTAL DES RETENUES SOCIALES";
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                           part;

                            //non imp
                            st_rub = "CSG NON DEDUCTIBLE";
                            montant_brut = Convert.ToDecimal(dr3["base_csg"]);
                            sal = 0;

                            patronal = Convert.ToDecimal(dr3["mt_csg_non_ded_impo_po"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            //net
                            st_rub = "NET IMPOSABLE";
                            sal = 0;

                            patronal = Convert.ToDecimal(dr3["salaire_imposable"]);
                            montant_brut = Convert.ToDecimal(dr3["heures_total"]);

                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                            montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                            patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                            patronal + sal;

                            st_rub = "CSG DEDUCTIBLE";
                            montant_brut = Convert.ToDecimal(dr3["base_csg"]);
                            sal = 0;

                            patronal = Convert.ToDecimal(dr3["mt_csg_ded_impo_po"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            st_rub = "RDS";
                            montant_brut = Convert.ToDecimal(dr3["base_csg"]);
                            sal = 0;

                            patronal = Convert.ToDecimal(dr3["mt_crds_po"]);
                            part += patronal;
                            part += sal;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                            //mut
                            patronal = 0;
                            sal = 0;
                            if (dr3["mutuelle_po"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mutuelle_po"]);
                                sal = Convert.ToDecimal(dr3["mutuelle_pp"]);
                            }

                            if (dr3["mut_po"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["mut_po"]);
                                sal = Convert.ToDecimal(dr3["mut_pp"]);
                            }
                            if (patronal != 0 || sal != 0)
                            {
                                st_rub = "MUTUELLE";
                                montant_brut = Convert.ToDecimal("0");
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            patronal = 0;
                            if (dr3["retenue_pas"].ToString().Trim().Length > 0)
                            {
                                patronal = Convert.ToDecimal(dr3["retenue_pas"]);
                            }
                            sal = 0;
                            if (patronal != 0)
                            {
                                st_rub = "RETENUE PAS";
                                montant_brut = Convert.ToDecimal(dr3["salaire_imposable"]);
                                part += patronal;
                                part += sal;
                                index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                ((rubrique)ht_totaux[st_rub]).Base +=
                                    montant_brut;
                                ((rubrique)ht_totaux[st_rub]).Montant +=
                                    patronal + sal;
                                ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                    patronal + sal;

                            }

                            //suppl
                            st_rub = "COMPTEUR HEURES SUPP";
                            montant_brut = Convert.ToDecimal(dr3["nb_heures_sup"]);
                            patronal = 0;
                            sal = Convert.ToDecimal(dr3["mt_heures_sup"]);
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;


                            //chomage partiel
                            if (dt_chom.Select("paye_id=" + dr3["paye_id"].ToString()).Length > 0)
                            {
                                foreach (DataRow dr4 in dt_chom.Select("paye_id=" + dr3["paye_id"].ToString()))
                                {
                                    st_rub = "INDEMNITES CHOMAGE PARTIEL";

                                    montant_brut = Convert.ToDecimal(dr4["montant_chom"]);
                                    patronal = 0;
                                    sal = Convert.ToDecimal(dr4["montant_chom"]);
                                    index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                    ((rubrique)ht_totaux[st_rub]).Base +=
                                        montant_brut;
                                    ((rubrique)ht_totaux[st_rub]).Montant +=
                                        patronal + sal;
                                    ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                        patronal + sal;


                                    st_rub = "CSG CHOMAGE PARTIEL DEDUCTIBLE";
                                    montant_brut = Convert.ToDecimal(dr4["base"]);
                                    patronal = Convert.ToDecimal(dr4["montant_csg_ded"]);
                                    sal = 0;
                                    index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                    ((rubrique)ht_totaux[st_rub]).Base +=
                                        montant_brut;
                                    ((rubrique)ht_totaux[st_rub]).Montant +=
                                        patronal + sal;
                                    ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                        patronal + sal;

                                    st_rub = "CSG CHOMAGE PARTIEL NON DEDUCTIBLE";
                                    montant_brut = Convert.ToDecimal(dr4["base"]);
                                    patronal = Convert.ToDecimal(dr4["montant_csg_non_ded"]);
                                    sal = 0;
                                    index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                    ((rubrique)ht_totaux[st_rub]).Base +=
                                        montant_brut;
                                    ((rubrique)ht_totaux[st_rub]).Montant +=
                                        patronal + sal;
                                    ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                        patronal + sal;


                                    st_rub = "RDS CHOMAGE PARTIEL";

                                    montant_brut = Convert.ToDecimal(dr4["base"]);
                                    patronal = Convert.ToDecimal(dr4["montant_rds"]);
                                    sal = 0;
                                    index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                    ((rubrique)ht_totaux[st_rub]).Base +=
                                        montant_brut;
                                    ((rubrique)ht_totaux[st_rub]).Montant +=
                                        patronal + sal;
                                    ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                        patronal + sal;

                                    st_rub = "ECRETEMENT";
                                    montant_brut = Convert.ToDecimal(dr4["base"]);
                                    patronal = 0;
                                    if (dr4["ecretement"].ToString().Trim().Length > 0)
                                    {
                                        patronal = Convert.ToDecimal(dr4["ecretement"]);
                                    }
                                    sal = 0;
                                    if (sal != 0 || patronal != 0)
                                    {
                                        index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                        ((rubrique)ht_totaux[st_rub]).Base +=
                                            montant_brut;
                                        ((rubrique)ht_totaux[st_rub]).Montant +=
                                            patronal + sal;
                                        ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                            patronal + sal;
                                    }

                                }
                            }

                            //rub declaratives
                            foreach (DataRow dr4 in dt_ep.Select("paye_id=" + dr3["paye_id"]))
                            {
                                int i2 = Convert.ToInt32(dr4["ep_rub"]);
                                if (i2 != 0 && i2 >= 543 && i2 != 999)
                                {
                                    st_rub = Class_paye.LibelleRubrique(i2);

                                    if (dr4["heures"].ToString().Trim().Length > 0)
                                    {
                                        montant_brut = Convert.ToDecimal(dr4["heures"]);
                                    }
                                    else
                                    {
                                        montant_brut = Convert.ToDecimal(dr4["montant"]);
                                    }

                                    patronal = Convert.ToDecimal(dr4["mt_bull"]);
                                    sal = 0;
                                    index2 = ((rubrique)ht_totaux[st_rub]).Index;
                                    ((rubrique)ht_totaux[st_rub]).Base +=
                                        montant_brut;
                                    ((rubrique)ht_totaux[st_rub]).Montant +=
                                        patronal + sal;
                                    ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                        patronal + sal;

                                }
                            }
                            //net a payer
                            st_rub = "NET A PAYER";
                            montant_brut = Convert.ToDecimal("0");
                            patronal = Convert.ToDecimal(dr3["net_a_payer"]);
                            sal = 0;
                            index2 = ((rubrique)ht_totaux[st_rub]).Index;
                            ((rubrique)ht_totaux[st_rub]).Base +=
                                montant_brut;
                            ((rubrique)ht_totaux[st_rub]).Montant +=
                                patronal + sal;
                            ultraDataSource1.Rows[index2]["mois" + i3.ToString()] =
                                patronal + sal;

                        }

                        foreach (rubrique r in ht_totaux.Values)
                        {
                            if (r.Base != 0)
                            {
                                ultraDataSource1.Rows[r.Index]["BASETOTAL"] = r.Base;
                            }
                            if (r.Montant != 0)
                            {
                                ultraDataSource1.Rows[r.Index]["MTTOTAL"] = r.Montant;
                            }


                        }
                    }
                }

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["tag"].Text == "E")
                    {
                        row.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
                    }
                    else if (row.Cells["tag"].Text == "B")
                    {
                        row.Appearance.BackColor = System.Drawing.Color.Gray;
                    }

                }

            }

            catch (Exception ex)
            {
                string msg = ex.ToString();
                string nom_courant = Class_societe._nom_courant;
                string s = " ";
                int numero_version = Class_var._numero_version;
                RecupErreur.ClassErreur.Erreur(msg, nom_courant + s + numero_version.ToString());
            }

        }
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int m = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                printDialog1.PrinterSettings.DefaultPageSettings.Landscape = true;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)//affiche la boite de dialogue enregistrer
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);//enregistre la grille dans le fichier choisi
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());
            }
        }
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._numero_version.ToString());

            }
        }
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Form_livre_paye_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void annee_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChargerEmpEtTableau();
        }
        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_fiche_individuelle));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LIBELLE", -1, null, 495078548, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASE", -1, null, 495078547, 0, 0);
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SAL", -1, null, 495078547, 1, 0);
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PAT", -1, null, 495078547, 2, 0);
            Infragistics.Win.Appearance appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois1", -1, null, 495078549, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois2", -1, null, 495078549, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois3", -1, null, 495078549, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois4", -1, null, 495078549, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois5", -1, null, 495078549, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois6", -1, null, 495078549, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois7", -1, null, 495078549, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois8", -1, null, 495078549, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois9", -1, null, 495078549, 8, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois10", -1, null, 495078549, 9, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois11", -1, null, 495078549, 10, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mois12", -1, null, 495078549, 11, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BASETOTAL", -1, null, 495078550, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MTTOTAL", -1, null, 495078550, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup35 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("CUMUL", 495078547);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup34 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(" ", 495078548);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup33 = new Infragistics.Win.UltraWinGrid.UltraGridGroup(495078549);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup28 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Totaux", 495078550);
            Infragistics.Win.Appearance appearance265 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance259 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance260 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance264 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance261 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance263 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LIBELLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BASE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PAT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tag");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois3");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois4");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois5");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois6");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois7");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois8");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois9");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois10");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois11");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("mois12");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BASETOTAL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MTTOTAL");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.excel_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.empl_comboBox = new System.Windows.Forms.ComboBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.annee_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.excel_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 62;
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
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Office2003;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.panel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Central;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopCenter;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1008, 119);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.empl_comboBox);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.annee_comboBox1);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Location = new System.Drawing.Point(12, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 78);
            this.panel1.TabIndex = 6;
            // 
            // empl_comboBox
            // 
            this.empl_comboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.empl_comboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.empl_comboBox.FormattingEnabled = true;
            this.empl_comboBox.Location = new System.Drawing.Point(77, 39);
            this.empl_comboBox.Name = "empl_comboBox";
            this.empl_comboBox.Size = new System.Drawing.Size(323, 28);
            this.empl_comboBox.TabIndex = 12;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Salarié :";
            // 
            // annee_comboBox1
            // 
            this.annee_comboBox1.FormattingEnabled = true;
            this.annee_comboBox1.Location = new System.Drawing.Point(77, 2);
            this.annee_comboBox1.Name = "annee_comboBox1";
            this.annee_comboBox1.Size = new System.Drawing.Size(121, 28);
            this.annee_comboBox1.TabIndex = 1;
            this.annee_comboBox1.SelectedIndexChanged += new System.EventHandler(this.annee_comboBox1_SelectedIndexChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Année :";
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(455, 35);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new System.EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // ultraGroupBox2
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 144);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1008, 317);
            this.ultraGroupBox2.TabIndex = 64;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance259.BackColor = System.Drawing.Color.Transparent;
            appearance259.BackColor2 = System.Drawing.Color.Transparent;
            appearance259.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance259.BorderColor = System.Drawing.Color.White;
            appearance259.BorderColor2 = System.Drawing.Color.White;
            appearance259.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance259;
            ultraGridColumn171.Header.Caption = "";
            ultraGridColumn171.Width = 510;
            appearance131.TextHAlignAsString = "Right";
            ultraGridColumn124.CellAppearance = appearance131;
            ultraGridColumn124.Width = 160;
            appearance198.TextHAlignAsString = "Right";
            ultraGridColumn176.CellAppearance = appearance198;
            ultraGridColumn176.Header.Caption = "Montant salarial";
            appearance266.TextHAlignAsString = "Right";
            ultraGridColumn179.CellAppearance = appearance266;
            ultraGridColumn179.Header.Caption = "Montant patronal";
            ultraGridColumn179.Width = 156;
            ultraGridColumn153.Header.VisiblePosition = 18;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn182.Width = 80;
            ultraGridColumn187.Width = 80;
            ultraGridColumn193.Width = 80;
            ultraGridColumn195.Width = 80;
            ultraGridColumn109.Width = 80;
            ultraGridColumn127.Header.Caption = "Base";
            ultraGridColumn128.Header.Caption = "Montant";
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn171,
            ultraGridColumn124,
            ultraGridColumn176,
            ultraGridColumn179,
            ultraGridColumn153,
            ultraGridColumn182,
            ultraGridColumn187,
            ultraGridColumn193,
            ultraGridColumn195,
            ultraGridColumn109,
            ultraGridColumn111,
            ultraGridColumn113,
            ultraGridColumn115,
            ultraGridColumn117,
            ultraGridColumn119,
            ultraGridColumn121,
            ultraGridColumn123,
            ultraGridColumn127,
            ultraGridColumn128});
            ultraGridGroup35.Header.Caption = "CUMUL PERIODE";
            ultraGridGroup35.Header.VisiblePosition = 1;
            ultraGridGroup35.Hidden = true;
            ultraGridGroup35.Key = "CUMUL";
            ultraGridGroup34.Header.VisiblePosition = 0;
            ultraGridGroup34.Key = " ";
            appearance265.TextHAlignAsString = "Center";
            ultraGridGroup28.CellAppearance = appearance265;
            ultraGridGroup28.Key = "Totaux";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup35,
            ultraGridGroup34,
            ultraGridGroup33,
            ultraGridGroup28});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance260.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance260;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            appearance264.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance264.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance264.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance264.ForeColor = System.Drawing.Color.White;
            appearance264.TextHAlignAsString = "Left";
            appearance264.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance264;
            appearance261.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance261;
            appearance263.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance263.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance263.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance263;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance4.BackColor = System.Drawing.Color.Orange;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.SemiElliptical;
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(996, 301);
            this.ultraGrid.TabIndex = 49;
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(decimal);
            ultraDataColumn15.DataType = typeof(decimal);
            ultraDataColumn16.DataType = typeof(decimal);
            ultraDataColumn17.DataType = typeof(decimal);
            ultraDataColumn18.DataType = typeof(decimal);
            ultraDataColumn19.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // Form_fiche_individuelle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 461);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_fiche_individuelle";
            this.Text = "FICHE INDIVIDUELLE";
            this.Load += new System.EventHandler(this.Form_livre_paye_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private class rubrique
        {
            public int Rub { get; set; }
            public int Index { get; set; }
            public decimal Base { get; set; }
            public decimal Montant { get; set; }
        }
        #endregion
    }
}
