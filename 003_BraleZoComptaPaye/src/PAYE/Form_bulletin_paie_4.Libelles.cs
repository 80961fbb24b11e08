/*
 * Declares the label fields of the Form_bulletin_paie_4 contribution grid, plus two helpers: one
 * resets those labels, the other derives a base from three decimal fields. Init_labs writes fixed
 * text into each label, so a later computation only has to fill the lines it uses; any line it
 * skips keeps showing "0". Calc_base_apprenti reads salaire_brut, tot_heures_trav and
 * smic_horaire0101 as they stand at call time, so they must be assigned first. On any exception it
 * reports to the error logger and returns -1 instead of throwing. The two methods share no state:
 * one touches only labels, the other only the decimal fields.
 */
using System;
using System.Windows.Forms;

#pragma warning disable CA1707 // Les identifiants ne doivent pas contenir de traits de soulignement

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_4 : Form
    {
        /// <summary>
        /// These three fields are the inputs to Calc_base_apprenti. A zero in tot_heures_trav or
        /// smic_horaire0101 makes that method return -1.
        /// </summary>
        decimal tot_heures_trav;
        /// <summary>
        /// salaire_brut is divided by tot_heures_trav, so the base grows linearly with it: at fixed
        /// hours and smic_horaire0101, each extra unit of salaire_brut adds 151.67 /
        /// tot_heures_trav to the result. A very large salaire_brut with a tiny tot_heures_trav can
        /// push the product past the decimal range. The resulting OverflowException is caught the
        /// same way as a zero divisor and also yields -1.
        /// </summary>
        decimal salaire_brut;
        /// <summary>
        /// smic_horaire0101 appears twice in the formula, as a divisor inside the parentheses and
        /// as a multiplier outside, so it cancels from the first term. Its only net effect is to
        /// subtract 0.2 × 151.67 × smic_horaire0101, that is 30.334 × smic_horaire0101, from the
        /// result. It must still be non-zero because the division is evaluated before the
        /// multiplication.
        /// </summary>
        decimal smic_horaire0101;
        /// <summary>
        /// Each contribution line uses the same suffixes: _base for the base, _to_emp and _to_sal
        /// for employer and employee rates, and _mt_emp and _mt_sal for employer and employee
        /// amounts. The label without a suffix is the line's own caption or value.
        /// </summary>
        private Label lab_mal;
        /// <summary>
        /// The mal, vieil_plaf and vieil_deplaf lines each have all six labels, so the code filling
        /// them can write both the employer and the employee columns.
        /// </summary>
        private Label lab_mal_base;
        private Label lab_mal_to_emp;
        private Label lab_mal_mt_emp;
        private Label lab_mal_to_sal;
        private Label lab_mal_mt_sal;
        private Label lab_vieil_plaf;
        private Label lab_vieil_plaf_base;
        private Label lab_vieil_plaf_to_emp;
        private Label lab_vieil_plaf_mt_emp;
        private Label lab_vieil_plaf_to_sal;
        private Label lab_vieil_plaf_mt_sal;
        private Label lab_vieil_deplaf;
        private Label lab_vieil_deplaf_base;
        private Label lab_vieil_deplaf_to_emp;
        private Label lab_vieil_deplaf_mt_emp;
        private Label lab_vieil_deplaf_to_sal;
        private Label lab_vieil_deplaf_mt_sal;
        /// <summary>
        /// From lab_alloc_fam to lab_taxe_cont_pat_prev_mt_emp no line has a _to_sal or _mt_sal
        /// label, so code filling these lines has only an employer column to write to.
        /// </summary>
        private Label lab_alloc_fam;
        private Label lab_alloc_fam_base;
        private Label lab_alloc_fam_to_emp;
        private Label lab_alloc_fam_mt_emp;
        private Label lab_AT;
        private Label lab_AT_base;
        private Label lab_AT_to_emp;
        private Label lab_AT_mt_emp;
        private Label lab_cont_sol_auto;
        private Label lab_cont_sol_auto_base;
        private Label lab_cont_sol_auto_to_emp;
        private Label lab_cont_sol_auto_mt_emp;
        private Label lab_fnal_plaf;
        private Label lab_fnal_plaf_base;
        private Label lab_fnal_plaf_to_emp;
        private Label lab_fnal_plaf_mt_emp;
        private Label lab_fnal_20;
        private Label lab_fnal_20_base;
        private Label lab_fnal_20_to_emp;
        private Label lab_fnal_20_mt_emp;
        private Label lab_transport;
        private Label lab_transport_base;
        private Label lab_transport_to_emp;
        private Label lab_transport_mt_emp;
        private Label lab_taxe_cont_pat_prev;
        private Label lab_taxe_cont_pat_prev_base;
        private Label lab_taxe_cont_pat_prev_to_emp;
        private Label lab_taxe_cont_pat_prev_mt_emp;
        /// <summary>
        /// From lab_mal_non_plaf through lab_prev_cadres_mt_sal every line goes back to the
        /// six-label layout with both employer and employee columns.
        /// </summary>
        private Label lab_mal_non_plaf;
        private Label lab_mal_non_plaf_base;
        private Label lab_mal_non_plaf_to_emp;
        private Label lab_mal_non_plaf_mt_emp;
        private Label lab_mal_non_plaf_to_sal;
        private Label lab_mal_non_plaf_mt_sal;
        private Label lab_mal_plaf;
        private Label lab_mal_plaf_base;
        private Label lab_mal_plaf_to_emp;
        private Label lab_mal_plaf_mt_emp;
        private Label lab_mal_plaf_to_sal;
        private Label lab_mal_plaf_mt_sal;
        private Label lab_ags;
        private Label lab_ags_base;
        private Label lab_ags_to_emp;
        private Label lab_ags_mt_emp;
        private Label lab_ags_to_sal;
        private Label lab_ags_mt_sal;
        private Label lab_ass_chom;
        private Label lab_ass_chom_base;
        private Label lab_ass_chom_to_emp;
        private Label lab_ass_chom_mt_emp;
        private Label lab_ass_chom_to_sal;
        private Label lab_ass_chom_mt_sal;
        private Label lab_arcco1;
        private Label lab_arcco1_base;
        private Label lab_arcco1_to_emp;
        private Label lab_arcco1_mt_emp;
        private Label lab_arcco1_to_sal;
        private Label lab_arcco1_mt_sal;
        private Label lab_arcco2;
        private Label lab_arcco2_base;
        private Label lab_arcco2_to_emp;
        private Label lab_arcco2_mt_emp;
        private Label lab_arcco2_to_sal;
        private Label lab_arcco2_mt_sal;
        private Label lab_agff1;
        private Label lab_agff1_base;
        private Label lab_agff1_to_emp;
        private Label lab_agff1_mt_emp;
        private Label lab_agff1_to_sal;
        private Label lab_agff1_mt_sal;
        private Label lab_agff2;
        private Label lab_agff2_base;
        private Label lab_agff2_to_emp;
        private Label lab_agff2_mt_emp;
        private Label lab_agff2_to_sal;
        private Label lab_agff2_mt_sal;
        private Label lab_arccoA;
        private Label lab_arccoA_base;
        private Label lab_arccoA_to_emp;
        private Label lab_arccoA_mt_emp;
        private Label lab_arccoA_to_sal;
        private Label lab_arccoA_mt_sal;
        private Label lab_agircB;
        private Label lab_agircB_base;
        private Label lab_agircB_to_emp;
        private Label lab_agircB_mt_emp;
        private Label lab_agircB_to_sal;
        private Label lab_agircB_mt_sal;
        private Label lab_agircC;
        private Label lab_agircC_base;
        private Label lab_agircC_to_emp;
        private Label lab_agircC_mt_emp;
        private Label lab_agircC_to_sal;
        private Label lab_agircC_mt_sal;
        private Label lab_cetABC;
        private Label lab_cetABC_base;
        private Label lab_cetABC_to_emp;
        private Label lab_cetABC_mt_emp;
        private Label lab_cetABC_to_sal;
        private Label lab_cetABC_mt_sal;
        private Label lab_agffA;
        private Label lab_agffA_base;
        private Label lab_agffA_to_emp;
        private Label lab_agffA_mt_emp;
        private Label lab_agffA_to_sal;
        private Label lab_agffA_mt_sal;
        private Label lab_agffB;
        private Label lab_agffB_base;
        private Label lab_agffB_to_emp;
        private Label lab_agffB_mt_emp;
        private Label lab_agffB_to_sal;
        private Label lab_agffB_mt_sal;
        private Label lab_apecB;
        private Label lab_apecB_base;
        private Label lab_apecB_to_emp;
        private Label lab_apecB_mt_emp;
        private Label lab_apecB_to_sal;
        private Label lab_apecB_mt_sal;
        private Label lab_prev_cadres;
        private Label lab_prev_cadres_base;
        private Label lab_prev_cadres_to_emp;
        private Label lab_prev_cadres_mt_emp;
        private Label lab_prev_cadres_to_sal;
        private Label lab_prev_cadres_mt_sal;
        /// <summary>
        /// taxe_apprentissage, contrib_apprent, formation, formation_cdd, construction and
        /// taxe_salaire are employer-only lines: a caption, a base, one rate and one amount each.
        /// </summary>
        private Label lab_taxe_apprentissage;
        private Label lab_taxe_apprentissage_base;
        private Label lab_taxe_apprentissage_to_emp;
        private Label lab_taxe_apprentissage_mt_emp;
        private Label lab_contrib_apprent;
        private Label lab_contrib_apprent_base;
        private Label lab_contrib_apprent_to_emp;
        private Label lab_contrib_apprent_mt_emp;
        private Label lab_formation;
        private Label lab_formation_base;
        private Label lab_formation_to_emp;
        private Label lab_formation_mt_emp;
        private Label lab_formation_cdd;
        private Label lab_formation_cdd_base;
        private Label lab_formation_cdd_to_emp;
        private Label lab_formation_cdd_mt_emp;
        private Label lab_construction;
        private Label lab_construction_base;
        private Label lab_construction_to_emp;
        private Label lab_construction_mt_emp;
        private Label lab_taxe_salaire;
        private Label lab_taxe_salaire_base;
        private Label lab_taxe_salaire_to_emp;
        private Label lab_taxe_salaire_mt_emp;
        /// <summary>
        /// lab_csg_ded has _to_sal and _mt_sal but no employer labels, while lab_fillon just after
        /// it is the reverse, with only _to_emp and _mt_emp. csg_hsup and h_sup_exo_po below carry
        /// only employee columns again.
        /// </summary>
        private Label lab_csg_ded;
        private Label lab_csg_ded_base;
        private Label lab_csg_ded_to_sal;
        private Label lab_csg_ded_mt_sal;
        private Label lab_fillon;
        private Label lab_fillon_base;
        private Label lab_fillon_to_emp;
        private Label lab_fillon_mt_emp;
        private Label lab_csg_hsup;
        private Label lab_csg_hsup_base;
        private Label lab_csg_hsup_to_sal;
        private Label lab_csg_hsup_mt_sal;
        private Label lab_h_sup_exo_po;
        private Label lab_h_sup_exo_po_base;
        private Label lab_h_sup_exo_po_to_sal;
        private Label lab_h_sup_exo_po_mt_sal;
        /// <summary>
        /// lab_h_sup_exo_pp has rate labels in both columns (_to_sal and _to_emp) but an amount
        /// label in neither. By contrast, h_sup_exo_po has lab_h_sup_exo_po_mt_sal.
        /// </summary>
        private Label lab_h_sup_exo_pp;
        private Label lab_h_sup_exo_pp_base;
        private Label lab_h_sup_exo_pp_to_sal;
        private Label lab_h_sup_exo_pp_to_emp;
        /// <summary>
        /// The GMP pair and the mutual insurance fields have no base or rate labels. They carry
        /// only amounts, plus a caption for lab_mut.
        /// </summary>
        private Label lab_gmp_sal;
        private Label lab_gmp_emp;
        private Label lab_mut;
        private Label lab_mut_mt_sal;
        private Label lab_mut_mt_emp;
        /// <summary>
        /// The flat social levy fields put the column word before the line name (lab_mt_,
        /// lab_base_, lab_to_ followed by forf_soc), the reverse of the suffix scheme used
        /// elsewhere, so a search for forf_soc_base finds nothing.
        /// </summary>
        private Label lab_mt_forf_soc;
        private Label lab_base_forf_soc;
        private Label lab_to_forf_soc;
        /// <summary>
        /// The syndicat line is an employer-only line with caption, base, rate and amount. It
        /// differs from the others only in declaration order, with the caption declared last, which
        /// has no effect on behaviour.
        /// </summary>
        private Label lab_syndicat_base;
        private Label lab_syndicat_to_emp;
        private Label lab_syndicat_mt_emp;
        private Label lab_syndicat;
        /// <summary>
        /// The comp_af and ded_af lines each have an employer base, rate and amount but no caption
        /// field.
        /// </summary>
        private Label lab_comp_af_base;
        private Label lab_comp_af_to_emp;
        private Label lab_comp_af_mt_emp;
        private Label lab_ded_af_base;
        private Label lab_ded_af_to_emp;
        private Label lab_ded_af_mt_emp;
        /// <summary>
        /// The three penibilite lines are employer-only four-label lines, laid out like alloc_fam.
        /// </summary>
        private Label lab_penibilite_1_fac;
        private Label lab_penibilite_1_fac_base;
        private Label lab_penibilite_1_fac_to_emp;
        private Label lab_penibilite_1_fac_mt_emp;
        private Label lab_penibilite_plus_fac;
        private Label lab_penibilite_plus_fac_base;
        private Label lab_penibilite_plus_fac_to_emp;
        private Label lab_penibilite_plus_fac_mt_emp;
        private Label lab_penibilite_univ;
        private Label lab_penibilite_univ_base;
        private Label lab_penibilite_univ_to_emp;
        private Label lab_penibilite_univ_mt_emp;

        /// <summary>
        /// This resets the contribution grid before a new payslip is computed. Each line has a
        /// caption or rate label, a base, and employer and employee rates and amounts. Every one is
        /// set to "0" so that no figures from a previous payslip stay on screen.
        /// </summary>
        void Init_labs()
        {
            // The mutual insurance line gets its caption text rather than "0". Its two amount
            // labels are zeroed below like the other lines.
            lab_mut.Text = "MUTUELLE";
            // lab_mut is the only label in this method given text other than "0". Its amounts
            // start at "0" like the rest, so a payslip with no mutual insurance contribution shows
            // the caption with zero amounts.
            lab_mut_mt_sal.Text = "0";
            lab_mut_mt_emp.Text = "0";
            // Lines that have both employer and employee columns get six labels. Employer-only
            // lines (alloc_fam, AT, fnal, transport, taxes, training, fillon, penibilite) get
            // four. Employee-only lines (csg_ded, csg_hsup, h_sup_exo_po) also get four.
            lab_mal.Text = "0";
            // Each Text assignment acts on a Windows Forms control, so Init_labs must run on the
            // thread that owns the form and after the labels have been created. A label field that
            // is still null throws NullReferenceException at its own line, and every label after
            // it keeps its previous text, since nothing here catches the exception.
            lab_mal_base.Text = "0";
            lab_mal_to_emp.Text = "0";
            lab_mal_mt_emp.Text = "0";
            lab_mal_to_sal.Text = "0";
            lab_mal_mt_sal.Text = "0";
            // The suffix-less label of each line, lab_vieil_plaf here, is reset to "0" rather than
            // to a caption. Whatever caption or value it shows after a computation is therefore
            // only what that computation writes.
            lab_vieil_plaf.Text = "0";
            lab_vieil_plaf_base.Text = "0";
            lab_vieil_plaf_to_emp.Text = "0";
            lab_vieil_plaf_mt_emp.Text = "0";
            lab_vieil_plaf_to_sal.Text = "0";
            lab_vieil_plaf_mt_sal.Text = "0";
            lab_vieil_deplaf.Text = "0";
            lab_vieil_deplaf_base.Text = "0";
            lab_vieil_deplaf_to_emp.Text = "0";
            lab_vieil_deplaf_mt_emp.Text = "0";
            lab_vieil_deplaf_to_sal.Text = "0";
            lab_vieil_deplaf_mt_sal.Text = "0";
            lab_alloc_fam.Text = "0";
            lab_alloc_fam_base.Text = "0";
            lab_alloc_fam_to_emp.Text = "0";
            lab_alloc_fam_mt_emp.Text = "0";
            lab_AT.Text = "0";
            lab_AT_base.Text = "0";
            lab_AT_to_emp.Text = "0";
            lab_AT_mt_emp.Text = "0";
            lab_cont_sol_auto.Text = "0";
            lab_cont_sol_auto_base.Text = "0";
            lab_cont_sol_auto_to_emp.Text = "0";
            lab_cont_sol_auto_mt_emp.Text = "0";
            lab_fnal_plaf.Text = "0";
            lab_fnal_plaf_base.Text = "0";
            lab_fnal_plaf_to_emp.Text = "0";
            lab_fnal_plaf_mt_emp.Text = "0";
            lab_fnal_20.Text = "0";
            lab_fnal_20_base.Text = "0";
            lab_fnal_20_to_emp.Text = "0";
            lab_fnal_20_mt_emp.Text = "0";
            lab_transport.Text = "0";
            lab_transport_base.Text = "0";
            lab_transport_to_emp.Text = "0";
            lab_transport_mt_emp.Text = "0";
            lab_taxe_cont_pat_prev.Text = "0";
            lab_taxe_cont_pat_prev_base.Text = "0";
            lab_taxe_cont_pat_prev_to_emp.Text = "0";
            lab_taxe_cont_pat_prev_mt_emp.Text = "0";
            // mal_non_plaf and mal_plaf are separate lines from lab_mal at the top. Each is reset
            // by its own assignments, and clearing one does not touch the others.
            lab_mal_non_plaf.Text = "0";
            lab_mal_non_plaf_base.Text = "0";
            lab_mal_non_plaf_to_emp.Text = "0";
            lab_mal_non_plaf_mt_emp.Text = "0";
            lab_mal_non_plaf_to_sal.Text = "0";
            lab_mal_non_plaf_mt_sal.Text = "0";
            lab_mal_plaf.Text = "0";
            lab_mal_plaf_base.Text = "0";
            lab_mal_plaf_to_emp.Text = "0";
            lab_mal_plaf_mt_emp.Text = "0";
            lab_mal_plaf_to_sal.Text = "0";
            lab_mal_plaf_mt_sal.Text = "0";
            lab_ags.Text = "0";
            lab_ags_base.Text = "0";
            lab_ags_to_emp.Text = "0";
            lab_ags_mt_emp.Text = "0";
            lab_ags_to_sal.Text = "0";
            lab_ags_mt_sal.Text = "0";
            lab_ass_chom.Text = "0";
            lab_ass_chom_base.Text = "0";
            lab_ass_chom_to_emp.Text = "0";
            lab_ass_chom_mt_emp.Text = "0";
            lab_ass_chom_to_sal.Text = "0";
            lab_ass_chom_mt_sal.Text = "0";
            lab_arcco1.Text = "0";
            lab_arcco1_base.Text = "0";
            lab_arcco1_to_emp.Text = "0";
            lab_arcco1_mt_emp.Text = "0";
            lab_arcco1_to_sal.Text = "0";
            lab_arcco1_mt_sal.Text = "0";
            lab_arcco2.Text = "0";
            lab_arcco2_base.Text = "0";
            lab_arcco2_to_emp.Text = "0";
            lab_arcco2_mt_emp.Text = "0";
            lab_arcco2_to_sal.Text = "0";
            lab_arcco2_mt_sal.Text = "0";
            lab_agff1.Text = "0";
            lab_agff1_base.Text = "0";
            lab_agff1_to_emp.Text = "0";
            lab_agff1_mt_emp.Text = "0";
            lab_agff1_to_sal.Text = "0";
            lab_agff1_mt_sal.Text = "0";
            lab_agff2.Text = "0";
            lab_agff2_base.Text = "0";
            lab_agff2_to_emp.Text = "0";
            lab_agff2_mt_emp.Text = "0";
            lab_agff2_to_sal.Text = "0";
            lab_agff2_mt_sal.Text = "0";
            lab_arccoA.Text = "0";
            lab_arccoA_base.Text = "0";
            lab_arccoA_to_emp.Text = "0";
            lab_arccoA_mt_emp.Text = "0";
            lab_arccoA_to_sal.Text = "0";
            lab_arccoA_mt_sal.Text = "0";
            lab_agircB.Text = "0";
            lab_agircB_base.Text = "0";
            lab_agircB_to_emp.Text = "0";
            lab_agircB_mt_emp.Text = "0";
            lab_agircB_to_sal.Text = "0";
            lab_agircB_mt_sal.Text = "0";
            lab_agircC.Text = "0";
            lab_agircC_base.Text = "0";
            lab_agircC_to_emp.Text = "0";
            lab_agircC_mt_emp.Text = "0";
            lab_agircC_to_sal.Text = "0";
            lab_agircC_mt_sal.Text = "0";
            lab_cetABC.Text = "0";
            lab_cetABC_base.Text = "0";
            lab_cetABC_to_emp.Text = "0";
            lab_cetABC_mt_emp.Text = "0";
            lab_cetABC_to_sal.Text = "0";
            lab_cetABC_mt_sal.Text = "0";
            lab_agffA.Text = "0";
            lab_agffA_base.Text = "0";
            lab_agffA_to_emp.Text = "0";
            lab_agffA_mt_emp.Text = "0";
            lab_agffA_to_sal.Text = "0";
            lab_agffA_mt_sal.Text = "0";
            lab_agffB.Text = "0";
            lab_agffB_base.Text = "0";
            lab_agffB_to_emp.Text = "0";
            lab_agffB_mt_emp.Text = "0";
            lab_agffB_to_sal.Text = "0";
            lab_agffB_mt_sal.Text = "0";
            lab_apecB.Text = "0";
            lab_apecB_base.Text = "0";
            lab_apecB_to_emp.Text = "0";
            lab_apecB_mt_emp.Text = "0";
            lab_apecB_to_sal.Text = "0";
            lab_apecB_mt_sal.Text = "0";
            lab_prev_cadres.Text = "0";
            lab_prev_cadres_base.Text = "0";
            lab_prev_cadres_to_emp.Text = "0";
            lab_prev_cadres_mt_emp.Text = "0";
            lab_prev_cadres_to_sal.Text = "0";
            lab_prev_cadres_mt_sal.Text = "0";
            lab_taxe_apprentissage.Text = "0";
            lab_taxe_apprentissage_base.Text = "0";
            lab_taxe_apprentissage_to_emp.Text = "0";
            lab_taxe_apprentissage_mt_emp.Text = "0";
            lab_contrib_apprent.Text = "0";
            lab_contrib_apprent_base.Text = "0";
            lab_contrib_apprent_to_emp.Text = "0";
            lab_contrib_apprent_mt_emp.Text = "0";
            lab_formation.Text = "0";
            lab_formation_base.Text = "0";
            lab_formation_to_emp.Text = "0";
            lab_formation_mt_emp.Text = "0";
            lab_formation_cdd.Text = "0";
            lab_formation_cdd_base.Text = "0";
            lab_formation_cdd_to_emp.Text = "0";
            lab_formation_cdd_mt_emp.Text = "0";
            lab_construction.Text = "0";
            lab_construction_base.Text = "0";
            lab_construction_to_emp.Text = "0";
            lab_construction_mt_emp.Text = "0";
            lab_taxe_salaire.Text = "0";
            lab_taxe_salaire_base.Text = "0";
            lab_taxe_salaire_to_emp.Text = "0";
            lab_taxe_salaire_mt_emp.Text = "0";
            lab_csg_ded.Text = "0";
            lab_csg_ded_base.Text = "0";
            lab_csg_ded_to_sal.Text = "0";
            lab_csg_ded_mt_sal.Text = "0";
            lab_fillon.Text = "0";
            lab_fillon_base.Text = "0";
            lab_fillon_to_emp.Text = "0";
            lab_fillon_mt_emp.Text = "0";
            lab_csg_hsup.Text = "0";
            lab_csg_hsup_base.Text = "0";
            lab_csg_hsup_to_sal.Text = "0";
            lab_csg_hsup_mt_sal.Text = "0";
            lab_h_sup_exo_po.Text = "0";
            lab_h_sup_exo_po_base.Text = "0";
            lab_h_sup_exo_po_to_sal.Text = "0";
            lab_h_sup_exo_po_mt_sal.Text = "0";
            // The h_sup_exo_pp line has an employer rate label but no employer amount label, so
            // only these four are reset.
            lab_h_sup_exo_pp.Text = "0";
            lab_h_sup_exo_pp_base.Text = "0";
            lab_h_sup_exo_pp_to_sal.Text = "0";
            lab_h_sup_exo_pp_to_emp.Text = "0";
            // The GMP line has only the two amount labels, employee and employer, and no base or
            // rate.
            lab_gmp_sal.Text = "0";
            lab_gmp_emp.Text = "0";
            // The flat social levy has an amount, a base and one rate, with no employer/employee
            // split.
            lab_mt_forf_soc.Text = "0";
            lab_base_forf_soc.Text = "0";
            lab_to_forf_soc.Text = "0";
            // The syndicat caption is reset to "0" together with its base, rate and amount, unlike
            // lab_mut above, which keeps a fixed caption.
            lab_syndicat.Text = "0";
            lab_syndicat_base.Text = "0";
            lab_syndicat_to_emp.Text = "0";
            lab_syndicat_mt_emp.Text = "0";
            // The two family allowance adjustment lines have no caption label of their own, so
            // only base, rate and amount are cleared.
            lab_comp_af_base.Text = "0";
            lab_comp_af_to_emp.Text = "0";
            lab_comp_af_mt_emp.Text = "0";
            lab_ded_af_base.Text = "0";
            lab_ded_af_to_emp.Text = "0";
            lab_ded_af_mt_emp.Text = "0";
            // The penibilite lines are reset last. An exception on an earlier label stops the
            // method before reaching them, so they keep the previous payslip's figures in that
            // case.
            lab_penibilite_1_fac.Text = "0";
            lab_penibilite_1_fac_base.Text = "0";
            lab_penibilite_1_fac_to_emp.Text = "0";
            lab_penibilite_1_fac_mt_emp.Text = "0";
            lab_penibilite_plus_fac.Text = "0";
            lab_penibilite_plus_fac_base.Text = "0";
            lab_penibilite_plus_fac_to_emp.Text = "0";
            lab_penibilite_plus_fac_mt_emp.Text = "0";
            lab_penibilite_univ.Text = "0";
            lab_penibilite_univ_base.Text = "0";
            lab_penibilite_univ_to_emp.Text = "0";
            lab_penibilite_univ_mt_emp.Text = "0";
        }

        /// <summary>
        /// This computes a contribution base from salaire_brut, tot_heures_trav and
        /// smic_horaire0101. All three fields must be set before the call. They are read as they
        /// stand, with no check of sign or range.
        /// </summary>
        decimal Calc_base_apprenti()
        {
            // The expression reduces to 151.67 × salaire_brut / tot_heures_trav minus 0.2 × 151.67
            // × smic_horaire0101. It is computed in decimal, then rounded to two places with
            // halves going away from zero. Example: salaire_brut 1800, tot_heures_trav 151.67,
            // smic_horaire0101 10 gives 1800 / 151.67 / 10 ≈ 1.186787; minus 0.2 gives ≈ 0.986787;
            // times 10 times 151.67 gives 1496.66. The result is negative whenever salaire_brut /
            // tot_heures_trav is below 0.2 × smic_horaire0101, and such values are returned as
            // they stand.
            try
            {
                // Decimal division throws DivideByZeroException when tot_heures_trav or
                // smic_horaire0101 is zero. The catch below turns that into -1, so callers must
                // set both fields to non-zero values first.
                return Math.Round((smic_horaire0101 * 151.67M * ((salaire_brut / tot_heures_trav / smic_horaire0101) - .2M)), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                // The logged context joins the current company name with a fixed code. The code is
                // passed as text to the error logger, which gets the full exception text.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // -1 is the failure result. Callers that need to tell a real base apart from an
                // error must test for it before using the value.
                return -1;
            }
        }
    }
}
