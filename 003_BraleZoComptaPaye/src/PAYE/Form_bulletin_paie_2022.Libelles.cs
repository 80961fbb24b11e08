/*
 * Builds the text and default values shown on the 2022 payslip form. Calcul_heures turns a decimal
 * quantity into display text: a day count for day-based contracts, the raw value when the global
 * setting Class_infos_paye._minutes_en_centiemes_heure is on, and otherwise hours and minutes.
 * Init_labs puts every contribution label back to its blank state and sets the section headings.
 * Calc_base_apprenti returns the form's gross salary as the apprentice base. Errors in
 * Calcul_heures and Calc_base_apprenti are sent to RecupErreur.ClassErreur.Erreur with the current
 * company name and Program.maj, and a fallback value is returned.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using System.Drawing.Printing;
using BraleZo.Utilisateur;
using BraleZo.DefautMail;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2022 : Form
    {
        /// <summary>
        /// Static, so it reads no form state except the global flag
        /// Class_infos_paye._minutes_en_centiemes_heure. H is read as hours in which the fractional
        /// part is hundredths of an hour, so 7.50 means seven and a half hours and is shown as "7 H
        /// 30 min".
        /// </summary>
        public static string Calcul_heures(decimal H, bool forfait_jour)
        {
            // This default text is the result whenever no later branch replaces it. That covers a
            // whole number such as 7, the hundredths setting being on, and the catch block.
            string _St = H.ToString() + " Heures";
            try
            {
                //---- forfait jour ?
                if (forfait_jour == true)
                {
                    // With forfait_jour set, H is a number of days, and it is returned at once
                    // without any minute conversion.
                    _St = H.ToString() + " JOURS ";
                    return _St;
                }

                // When the payroll setting keeps hundredths of an hour, the value stays as typed,
                // with the " Heures" suffix.
                if (Class_infos_paye._minutes_en_centiemes_heure == true)
                {
                    return _St;
                }

                // Extraire la partie entière (le nombre d'heures)
                decimal part_entiere = Math.Floor(H);

                // Calculer les centièmes d'heure en multipliant par 100
                decimal reel_en_minutes = (H - part_entiere) * 100;

                // A zero fraction skips the conversion, so whole hours keep the "H Heures" form
                // built at the start.
                if (reel_en_minutes != 0)
                {

                    // A switch on a decimal only matches exact values. These cases are the
                    // two-digit rounded hundredths of each five-minute step, such as 0.08 h, 0.17
                    // h and 0.33 h. Any other fraction falls through to the general formula.
                    switch (reel_en_minutes)
                    {
                        // 0.08 h is mapped straight to 5 minutes. The formula would give 8 × 60 /
                        // 100 = 4.8, which rounds to 5, so the table fixes each step to an exact
                        // value.
                        case 8:
                            reel_en_minutes = 5;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("00") + " min";
                            break;
                        case 17:
                            reel_en_minutes = 10;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("00") + " min";
                            break;
                        // From 15 minutes up, the "0" format writes the minutes without a leading
                        // zero. Cases 8 and 17 use "00" and show "05" and "10".
                        case 25:
                            reel_en_minutes = 15;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("0") + " min";
                            break;
                        case 33:
                            reel_en_minutes = 20;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("0") + " min";
                            break;
                        case 42:
                            reel_en_minutes = 25;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("0") + " min";
                            break;
                        case 50:
                            reel_en_minutes = 30;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("0") + " min";
                            break;
                        case 58:
                            reel_en_minutes = 35;
                            _St = part_entiere.ToString("0") + " H " + reel_en_minutes.ToString("0") + " min";
                            break;
                        // These cases join the decimals with their default ToString, so the output
                        // follows the current culture and the scale the decimal holds.
                        case 67:
                            reel_en_minutes = 40;
                            _St = part_entiere + " H " + reel_en_minutes + " min";
                            break;
                        case 75:
                            reel_en_minutes = 45;
                            _St = part_entiere + " H " + reel_en_minutes + " min";
                            break;
                        case 83:
                            reel_en_minutes = 50;
                            _St = part_entiere + " H " + reel_en_minutes + " min";
                            break;
                        case 92:
                            reel_en_minutes = 55;
                            _St = part_entiere + " H " + reel_en_minutes + " min";
                            break;
                        // Example: H = 7.1 gives a fraction of 10 hundredths, and 10 × 60 / 100 =
                        // 6, so the text is "7 H 06 min". H = 7.125 gives 12.5 × 0.6 = 7.5, and
                        // rounding away from zero makes that 8 minutes.
                        default:
                            reel_en_minutes = Math.Round(reel_en_minutes * 60 / 100, 0, MidpointRounding.AwayFromZero);
                            _St = part_entiere + " H " + reel_en_minutes.ToString("00") + " min";
                            break;
                    }

                }
                return _St;
            }
            catch (Exception ex)
            {
                // Any exception is logged with the current company name and Program.maj. The
                // caller still gets whatever text _St held when the failure happened, so it is
                // never given null.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return _St;

            }
        }

        /// <summary>
        /// Puts the contribution grid labels back to their blank state before a payslip is shown or
        /// worked out again. Each contribution has a title label plus base, rate and amount labels
        /// for the employer (_to_emp/_mt_emp), and for the employee (_to_sal/_mt_sal) where the row
        /// has an employee share.
        /// </summary>
        void Init_labs()
        {
            // The mutual insurance row is the only row whose title label gets a text here. Its two
            // amount labels are set to "0".
            lab_mut.Text = "Mutuelle";
            lab_mut_mt_sal.Text = "0";
            lab_mut_mt_emp.Text = "0";
            // For every other row, the title label is set to "0" along with its figures. Other
            // code must write the real labels when it fills the payslip in.
            lab_mal.Text = "0";
            lab_mal_base.Text = "0";
            lab_mal_to_emp.Text = "0";
            lab_mal_mt_emp.Text = "0";
            lab_mal_to_sal.Text = "0";
            lab_mal_mt_sal.Text = "0";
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
            // Rows from accident at work down to the training and tax lines have only employer
            // labels (_to_emp/_mt_emp), so no employee fields are reset for them.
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
            lab_cetABC.Text = "0";
            lab_cetABC_base.Text = "0";
            lab_cetABC_to_emp.Text = "0";
            lab_cetABC_mt_emp.Text = "0";
            lab_cetABC_to_sal.Text = "0";
            lab_cetABC_mt_sal.Text = "0";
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
            // The CSG rows fill only the employee columns, the reverse of the employer-only rows
            // above.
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
            // This row resets an employee rate and an employer rate but no amount label.
            lab_h_sup_exo_pp.Text = "0";
            lab_h_sup_exo_pp_base.Text = "0";
            lab_h_sup_exo_pp_to_sal.Text = "0";
            lab_h_sup_exo_pp_to_emp.Text = "0";
            // The flat social levy uses differently named labels (lab_mt_/lab_base_/lab_to_
            // prefixes) and has no title label reset here.
            lab_mt_forf_soc.Text = "0";
            lab_base_forf_soc.Text = "0";
            lab_to_forf_soc.Text = "0";
            lab_syndicat.Text = "0";
            lab_syndicat_base.Text = "0";
            lab_syndicat_to_emp.Text = "0";
            lab_syndicat_mt_emp.Text = "0";
            // These three rows have no title label in this method. Only their base, employer rate
            // and employer amount are cleared.
            lab_comp_af_base.Text = "0";
            lab_comp_af_to_emp.Text = "0";
            lab_comp_af_mt_emp.Text = "0";
            lab_ded_af_base.Text = "0";
            lab_ded_af_to_emp.Text = "0";
            lab_ded_af_mt_emp.Text = "0";
            lab_comp_mal_base.Text = "0";
            lab_comp_mal_to_emp.Text = "0";
            lab_comp_mal_mt_emp.Text = "0";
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
            // The section headings are written with fixed uppercase text each time, so changes to
            // them made elsewhere last only until the next reset.
            lab_rub_sante.Text = "SANTE";
            lab_rub_at.Text = "ACCIDENT DU TRAVAIL-MALADIE PROFESSIONNELLE";
            lab_rub_retraite.Text = "RETRAITE";
            lab_rub_famille_ss.Text = "FAMILLE-SECURITE SOCIALE";
            lab_rub_chomage.Text = "ASSURANCE CHOMAGE";
            lab_rub_autres_cotis_employeur.Text = "AUTRES CONTRIBUTIONS DUES PAR L'EMPLOYEUR";
            lab_rub_allegement_cotis.Text = "EXONERATIONS, ECRETEMENTS ET ALLEGEMENTS DE COTISATIONS";
        }

        /// <summary>
        /// Gives the base for the apprentice-related rows. Right now it is the gross salary field
        /// of this form, so salaire_brut must be computed before this is called.
        /// </summary>
        decimal Calc_base_apprenti()
        {
            try
            {
                // Returns salaire_brut as it is, with no cap or deduction, so the apprentice base
                // always equals the gross pay held by the form.
                return salaire_brut;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // -1 is returned as an error marker after logging. Callers need to check for a
                // negative value rather than use it as a base.
                return -1;
            }
        }
    }
}
