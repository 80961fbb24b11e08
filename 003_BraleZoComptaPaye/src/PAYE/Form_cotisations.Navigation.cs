/*
 * Lets the contribution-rate screen step to the rate period just before or just after the one it
 * is showing. Both methods treat the form field date_debut_cot as the current period's start and
 * query taux_cotisation for the neighbouring start date. They then overwrite date_debut_cot, and
 * date_fin_cot when the row has an end date, with the row found, so repeated calls walk one period
 * at a time through the table. The returned row is copied into the form's rate controls, and
 * captions and visibility depend on whether the new start falls on or after a fixed cutoff. Both
 * methods apply the same access check and send exceptions raised inside their try blocks to
 * ClassErreur.
 */
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
  public partial class Form_cotisations : Form
  {
    /// <summary>
    /// Moves the form back to the rate period whose start is the latest one strictly before
    /// date_debut_cot and displays its rates; when no such period exists, date_debut_cot and the
    /// controls stay as they were and a message is shown.
    /// </summary>
    private void Charger_cotisations_prec()
    {
      // The lookup runs when either the company-level testPaye flag is set or the current user's
      // right entry is true; the refusal message appears only when both are false. The right entry
      // is unboxed with a direct bool cast, so it must hold a boolean.
      if (!Class_societe.testPaye && !(bool) Class_user.tab_droits["ua_paye_taux_taux_suiv_prec"])
      {
        MessageBox.Show ("Vous ne pouvez pas visualiser les cotisations précédentes ou suivantes avec votre niveau !");
      }
      else
      {
        // Connection settings come from Class_var; this object is built outside the try block, so
        // an exception here is not handled by the catch below.
        BraleZo.BD.ClassBD classBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        // The subquery finds the greatest start date below @date, and the outer IN returns every
        // row with that start. Example: with periods starting on D1 < D2 < D3 and date_debut_cot
        // equal to D2, the subquery yields D1. Because the comparison is strict, the current
        // period itself is never returned.
        classBd.Cmd.CommandText = "select * from taux_cotisation where tc_debut_periode in " + "(select max(tc_debut_periode) from taux_cotisation where tc_debut_periode" + "<@date)";
        // The date is bound as a parameter rather than concatenated into the SQL, so the
        // comparison does not depend on how the DateTime would format as text.
        classBd.AjouterParam("@date", this.date_debut_cot);
        classBd.DataAdapter.SelectCommand = classBd.Cmd;
        DataTable dataTable = new DataTable();
        try
        {
          // Any exception from Fill or from the conversions below goes to the catch block at the
          // end of the method.
          classBd.DataAdapter.Fill(dataTable);
          // Only the first row is read, so if several rows share the selected start, the first one
          // returned wins. An empty result covers the first period in the table, where the
          // subquery gives NULL and IN (NULL) matches nothing.
          if (dataTable.Rows.Count > 0)
          {
            // date_debut_cot is moved before any control is filled, so the next call to either
            // navigation method starts from this new period. If a later conversion throws, the
            // date has already moved and the controls assigned before the failing line keep their
            // new values.
            this.date_debut_cot = Convert.ToDateTime(dataTable.Rows[0]["tc_debut_periode"]);
            // The fixed cutoff chooses the layout. From the cutoff on, the tranche B/C, AGIRC B/C,
            // GMP and annual APEC controls are hidden and captions switch to the AGIRC-ARRCO and
            // CEG wording. Before it, the else branch makes those controls visible again and
            // restores the older captions.
            if (this.date_debut_cot >= Convert.ToDateTime("01/01/2019"))
            {
              this.label62.Text = "TRANCHE 2";
              this.label63.Visible = false;
              this.tranche_B_ultraMaskedEdit1.Visible = false;
              this.label64.Visible = false;
              this.tranche_C_ultraMaskedEdit2.Visible = false;
              this.label33.Text = "AGIRC-ARRCO TRANCHE 1";
              this.label32.Text = "AGIRC-ARRCO TRANCHE 2";
              this.label31.Visible = false;
              this.agirc_B_po_numericBox.Visible = false;
              this.agirc_B_pp_numericBox.Visible = false;
              this.label30.Visible = false;
              this.agirc_C_po_numericBox.Visible = false;
              this.agirc_C_pp_numericBox.Visible = false;
              this.label29.Text = "Contribution Equilibre Technique (CET)";
              this.label28.Text = "Contribution Equilibre général (CEG) T1";
              this.label27.Text = "Contribution Equilibre général (CEG) T2";
              this.label25.Visible = false;
              this.forf_gmp_mens_po_numericBox.Visible = false;
              this.forfo_gmp_mens_pp_numericBox.Visible = false;
              this.label26.Visible = false;
              this.plaf_gmp_mens_numericBox.Visible = false;
              this.label23.Visible = false;
              this.forf_an_apec_po_numericBox.Visible = false;
              this.forf_an_apec_pp_numericBox.Visible = false;
            }
            else
            {
              this.label62.Text = "TRANCHE 2 (non cadre)";
              this.label63.Visible = true;
              this.tranche_B_ultraMaskedEdit1.Visible = true;
              this.label64.Visible = true;
              this.tranche_C_ultraMaskedEdit2.Visible = true;
              this.label33.Text = "ARRCO TRANCHE 1";
              this.label32.Text = "ARRCO TRANCHE 2";
              this.label31.Visible = true;
              this.agirc_B_po_numericBox.Visible = true;
              this.agirc_B_pp_numericBox.Visible = true;
              this.label30.Visible = true;
              this.agirc_C_po_numericBox.Visible = true;
              this.agirc_C_pp_numericBox.Visible = true;
              this.label29.Text = "Contribution Exceptionnelle (CET)";
              this.label28.Text = "AGFF TA";
              this.label27.Text = "AGFF TB";
              this.label25.Visible = true;
              this.forf_gmp_mens_po_numericBox.Visible = true;
              this.forfo_gmp_mens_pp_numericBox.Visible = true;
              this.label26.Visible = true;
              this.plaf_gmp_mens_numericBox.Visible = true;
              this.label23.Visible = true;
              this.forf_an_apec_po_numericBox.Visible = true;
              this.forf_an_apec_pp_numericBox.Visible = true;
            }
            // Convert.ToString turns a NULL column (DBNull) into an empty string, so a period
            // without an end date gets the open-ended label. In that case date_fin_cot is not
            // updated and keeps whatever value it held before.
            if (Convert.ToString(dataTable.Rows[0]["tc_fin_periode"]) != "")
            {
              this.date_fin_cot = Convert.ToDateTime(dataTable.Rows[0]["tc_fin_periode"]);
              // ToShortDateString formats both dates with the current culture's short date
              // pattern.
              this.periode_label.Text = "Taux applicables du " + this.date_debut_cot.ToShortDateString() + " au " + this.date_fin_cot.ToShortDateString();
            }
            else
              this.periode_label.Text = "Taux applicables au " + this.date_debut_cot.ToShortDateString();
            // Each column is copied as text into its control; a NULL column becomes an empty
            // string rather than an error.
            this.smic_mens_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_smic_mensuel"]);
            this.smic_horaire_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_smic_horaire"]);
            this.plaf_ss_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_tranche_A"]);
            // The masked-edit controls receive the column as a string through Value, while the
            // numeric boxes take it through Text.
            this.tranche_2_ultraMaskedEdit1.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_2"]);
            // Tranche B and C values are loaded even when the layout above has hidden their
            // controls, so hidden fields still hold the period's figures.
            this.tranche_B_ultraMaskedEdit1.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_B"]);
            this.tranche_C_ultraMaskedEdit2.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_C"]);
            this.mal_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_maladie_po"]);
            this.mal_pp_numericbox.Text = Convert.ToString(dataTable.Rows[0]["tc_maladie_pp"]);
            this.vieil_plaf_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_po_plaf"]);
            this.vieil_plaf_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_pp_plaf"]);
            this.vieil_deplaf_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_po_deplaf"]);
            this.vieil_deplaf_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_pp_deplaf"]);
            this.alloc_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_alloc_fam_pp"]);
            this.at_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_at_pp"]);
            this.solidarite_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_contrib_sol_pp"]);
            this.fnal_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_fnal_pp_plaf"]);
            this.fnal_20_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_fnal_pp_deplaf"]);
            this.transport_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_transport_pp"]);
            // Unlike the other columns, this one is parsed to decimal from its string form using
            // the current culture. A NULL or blank value makes Convert.ToDecimal throw a
            // FormatException, which skips all remaining assignments and goes to the catch block.
            this.base_csg_ultraMaskedEdit1.Value = Convert.ToDecimal(Convert.ToString(dataTable.Rows[0]["tc_taux_base_csg"]));
            this.csg_ded_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_csg_ded_impo_po"]);
            this.csg_non_ded_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_csg_non_ded_impo_po"]);
            this.crds_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_crds_po"]);
            this.prev_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_prevoyance_pp"]);
            this.syndicat_numericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_syndicat"]);
            this.af_cplt_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_complt_af"]);
            this.compl_mal_pp_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_compl_maladie_pp"]);
            this.ags_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_AGS_pp"]);
            this.ass_chom_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_ass_chomage_po"]);
            this.ass_chom_pp_numericBox29.Text = Convert.ToString(dataTable.Rows[0]["tc_ass_chomage_pp"]);
            // The same cutoff decides which column feeds the tranche-1 boxes: the non-cadre
            // tranche 1 column from the cutoff on, and the cadre A column before it.
            if (this.date_debut_cot >= Convert.ToDateTime("01/01/2019"))
            {
              this.arrco_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_1_po"]);
              this.arrco_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_1_pp"]);
            }
            else
            {
              this.arrco_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_cadre_A_po"]);
              this.arrco_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_cadre_A_pp"]);
            }
            // From here on, the AGIRC, CET, AGFF, APEC and GMP columns are copied for every
            // period, including into controls the layout may have hidden. Under the newer layout,
            // the AGFF boxes sit under the CEG captions set above.
            this.arrco_2_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_2_po"]);
            this.arrco_2_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_2_pp"]);
            this.agirc_B_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_B_po"]);
            this.agirc_B_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_B_pp"]);
            this.agirc_C_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_C_po"]);
            this.agirc_C_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_C_pp"]);
            this.cet_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_cet_cadre_ABC_po"]);
            this.cet_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_cet_cadre_ABC_pp"]);
            this.agff_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_A_po"]);
            this.agff_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_A_pp"]);
            this.agff_B_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_non_cadre_2_po"]);
            this.agff_B_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_non_cadre_2_pp"]);
            this.prev_cadre_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_prevoyance_cadre_A_pp"]);
            this.forf_an_apec_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_apec_an_cadre_po"]);
            this.forf_an_apec_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_apec_an_cadre_pp"]);
            this.apec_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_apec_B_po"]);
            this.apec_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_apec_B_pp"]);
            this.forf_gmp_mens_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_gmp_mens_cadre_po"]);
            this.forfo_gmp_mens_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);
            this.plaf_gmp_mens_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_plafond_gmp_mens"]);
            this.taxe_app_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_taxe_apprentissage"]);
            this.contrib_app_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_contribution_dvlpt_apprent"]);
            this.formation_10_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_10"]);
            this.formation_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_0"]);
            this.formation_20_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_20"]);
            this.formation_CDD_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_cdd"]);
            this.construction_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_construction_20"]);
            this.taxe_sal_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_taxe_salaire"]);
            // DBNull.ToString() yields an empty string, so a NULL or whitespace-only forfait
            // social column makes the box show the literal 8 instead of being left blank.
            if (dataTable.Rows[0]["tc_forfait_social"].ToString().Trim() != "")
              this.forf_soc_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_forfait_social"]);
            else
              this.forf_soc_numericBox1.Text = "8";
            this.forf_soc_bis_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_forfait_social_bis"]);
            this.af_cplt_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_complt_af"]);
            this.syndicat_numericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_syndicat"]);
            this.penUnivnumericBox4.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_universelle"]);
            this.penib1FacnumericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_expo_1_facteur"]);
            this.peniPlusFacnumericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_expo_plus_facteur"]);
          }
          else
            MessageBox.Show ("Pas de taux de cotisation définis pour la période prédédante");
        }
        catch (Exception ex)
        {
          // The full exception text is reported together with the current company name and
          // Program.maj. Nothing is rethrown, and the form keeps whatever state it had reached
          // when the exception occurred.
          ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
        }
      }
    }

    /// <summary>
    /// Moves forward to the period with the smallest start strictly after date_debut_cot, using the
    /// same steps as Charger_cotisations_prec. When there is no later period, a message is shown
    /// and date_debut_cot is unchanged.
    /// </summary>
    private void Charger_cotisations_suiv()
    {
      // Same access rule as the backward lookup: proceed when testPaye is set or the user's right
      // entry is true.
      if (!Class_societe.testPaye && !(bool) Class_user.tab_droits["ua_paye_taux_taux_suiv_prec"])
      {
        MessageBox.Show ("Vous ne pouvez pas visualiser les cotisations précédentes ou suivantes avec votre niveau !");
      }
      else
      {
        BraleZo.BD.ClassBD classBd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        // min with a strict > picks the next start date. Example: with starts D1 < D2 < D3 and
        // date_debut_cot equal to D2, the subquery yields D3. When the current period is the last
        // one, the subquery gives NULL, no row matches, and the else message is shown.
        classBd.Cmd.CommandText = "select * from taux_cotisation where tc_debut_periode in " + "(select min(tc_debut_periode) from taux_cotisation where tc_debut_periode>@date)";
        // The same parameter name and value as the backward query; only the comparison and the
        // aggregate differ.
        classBd.AjouterParam("@date", this.date_debut_cot);
        classBd.DataAdapter.SelectCommand = classBd.Cmd;
        DataTable dataTable = new DataTable();
        try
        {
          classBd.DataAdapter.Fill(dataTable);
          // As in the backward lookup, only the first row of the result is used.
          if (dataTable.Rows.Count > 0)
          {
            // Updated first so that repeated calls advance one period each; a later failing
            // conversion leaves the date already moved.
            this.date_debut_cot = Convert.ToDateTime(dataTable.Rows[0]["tc_debut_periode"]);
            // Only the on-or-after-cutoff layout is applied here. When the new start is before the
            // cutoff, captions and visibility stay as they currently are.
            if (this.date_debut_cot >= Convert.ToDateTime("01/01/2019"))
            {
              this.label62.Text = "TRANCHE 2";
              this.label63.Visible = false;
              this.tranche_B_ultraMaskedEdit1.Visible = false;
              this.label64.Visible = false;
              this.tranche_C_ultraMaskedEdit2.Visible = false;
              this.label33.Text = "AGIRC-ARRCO TRANCHE 1";
              this.label32.Text = "AGIRC-ARRCO TRANCHE 2";
              this.label31.Visible = false;
              this.agirc_B_po_numericBox.Visible = false;
              this.agirc_B_pp_numericBox.Visible = false;
              this.label30.Visible = false;
              this.agirc_C_po_numericBox.Visible = false;
              this.agirc_C_pp_numericBox.Visible = false;
              this.label29.Text = "Contribution Equilibre Technique (CET)";
              this.label28.Text = "Contribution Equilibre général (CEG) T1";
              this.label27.Text = "Contribution Equilibre général (CEG) T2";
              this.label25.Visible = false;
              this.forf_gmp_mens_po_numericBox.Visible = false;
              this.forfo_gmp_mens_pp_numericBox.Visible = false;
              this.label26.Visible = false;
              this.plaf_gmp_mens_numericBox.Visible = false;
              this.label23.Visible = false;
              this.forf_an_apec_po_numericBox.Visible = false;
              this.forf_an_apec_pp_numericBox.Visible = false;
            }
            // A NULL end date gives an empty string here, which produces the open-ended label and
            // leaves date_fin_cot unchanged.
            if (Convert.ToString(dataTable.Rows[0]["tc_fin_periode"]) != "")
            {
              this.date_fin_cot = Convert.ToDateTime(dataTable.Rows[0]["tc_fin_periode"]);
              this.periode_label.Text = "Taux applicables du " + this.date_debut_cot.ToShortDateString() + " au " + this.date_fin_cot.ToShortDateString();
            }
            else
              this.periode_label.Text = "Taux applicables au " + this.date_debut_cot.ToShortDateString();
            // The column-to-control mapping from here on matches the backward lookup, so a change
            // to one mapping needs the same change in both methods.
            this.smic_mens_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_smic_mensuel"]);
            this.smic_horaire_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_smic_horaire"]);
            this.plaf_ss_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_tranche_A"]);
            this.tranche_2_ultraMaskedEdit1.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_2"]);
            this.tranche_B_ultraMaskedEdit1.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_B"]);
            this.tranche_C_ultraMaskedEdit2.Value = Convert.ToString(dataTable.Rows[0]["tc_tranche_C"]);
            this.mal_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_maladie_po"]);
            this.mal_pp_numericbox.Text = Convert.ToString(dataTable.Rows[0]["tc_maladie_pp"]);
            this.vieil_plaf_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_po_plaf"]);
            this.vieil_plaf_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_pp_plaf"]);
            this.vieil_deplaf_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_po_deplaf"]);
            this.vieil_deplaf_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_vieillesse_pp_deplaf"]);
            this.alloc_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_alloc_fam_pp"]);
            this.at_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_at_pp"]);
            this.solidarite_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_contrib_sol_pp"]);
            this.fnal_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_fnal_pp_plaf"]);
            this.fnal_20_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_fnal_pp_deplaf"]);
            this.transport_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_transport_pp"]);
            // Parsed through the current culture as in the backward lookup; a NULL or blank rate
            // throws and stops loading at this point.
            this.base_csg_ultraMaskedEdit1.Value = Convert.ToDecimal(Convert.ToString(dataTable.Rows[0]["tc_taux_base_csg"]));
            this.csg_ded_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_csg_ded_impo_po"]);
            this.csg_non_ded_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_csg_non_ded_impo_po"]);
            this.crds_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_crds_po"]);
            this.prev_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_prevoyance_pp"]);
            this.syndicat_numericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_syndicat"]);
            this.af_cplt_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_complt_af"]);
            this.compl_mal_pp_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_compl_maladie_pp"]);
            this.ags_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_AGS_pp"]);
            this.ass_chom_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_ass_chomage_po"]);
            this.ass_chom_pp_numericBox29.Text = Convert.ToString(dataTable.Rows[0]["tc_ass_chomage_pp"]);
            // The tranche-1 boxes are fed from the non-cadre column on or after the cutoff and
            // from the cadre A column before it, regardless of which layout is visible.
            if (this.date_debut_cot >= Convert.ToDateTime("01/01/2019"))
            {
              this.arrco_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_1_po"]);
              this.arrco_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_1_pp"]);
            }
            else
            {
              this.arrco_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_cadre_A_po"]);
              this.arrco_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_cadre_A_pp"]);
            }
            this.arrco_2_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_2_po"]);
            this.arrco_2_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_arcco_non_cadre_2_pp"]);
            // AGIRC B and C figures are written even while the newer layout keeps these boxes
            // hidden.
            this.agirc_B_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_B_po"]);
            this.agirc_B_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_B_pp"]);
            this.agirc_C_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_C_po"]);
            this.agirc_C_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agirc_cadre_C_pp"]);
            this.cet_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_cet_cadre_ABC_po"]);
            this.cet_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_cet_cadre_ABC_pp"]);
            this.agff_A_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_A_po"]);
            this.agff_A_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_A_pp"]);
            this.agff_B_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_non_cadre_2_po"]);
            this.agff_B_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_agff_non_cadre_2_pp"]);
            this.prev_cadre_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_prevoyance_cadre_A_pp"]);
            this.forf_an_apec_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_apec_an_cadre_po"]);
            this.forf_an_apec_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_apec_an_cadre_pp"]);
            this.apec_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_apec_B_po"]);
            this.apec_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_apec_B_pp"]);
            this.forf_gmp_mens_po_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_gmp_mens_cadre_po"]);
            this.forfo_gmp_mens_pp_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_forf_gmp_mens_cadre_pp"]);
            this.plaf_gmp_mens_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_plafond_gmp_mens"]);
            this.taxe_app_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_taxe_apprentissage"]);
            this.contrib_app_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_contribution_dvlpt_apprent"]);
            this.formation_10_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_10"]);
            this.formation_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_0"]);
            this.formation_20_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_20"]);
            this.formation_CDD_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_formation_cdd"]);
            this.construction_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_participation_construction_20"]);
            this.taxe_sal_numericBox.Text = Convert.ToString(dataTable.Rows[0]["tc_taxe_salaire"]);
            // A NULL or whitespace-only forfait social column falls back to the literal 8, as in
            // the backward lookup.
            if (dataTable.Rows[0]["tc_forfait_social"].ToString().Trim() != "")
              this.forf_soc_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_forfait_social"]);
            else
              this.forf_soc_numericBox1.Text = "8";
            this.forf_soc_bis_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_forfait_social_bis"]);
            this.af_cplt_numericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_complt_af"]);
            this.syndicat_numericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_syndicat"]);
            this.penUnivnumericBox4.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_universelle"]);
            this.penib1FacnumericBox3.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_expo_1_facteur"]);
            this.peniPlusFacnumericBox1.Text = Convert.ToString(dataTable.Rows[0]["tc_penibilite_expo_plus_facteur"]);
          }
          else
            MessageBox.Show ("Pas de taux de cotisation définis pour la période suivante");
        }
        catch (Exception ex)
        {
          // Same error reporting as the backward lookup; the exception is not rethrown.
          ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
        }
      }
    }
  }
}
