/*
 * Formats hour counts as text and resets the labels of a payroll contribution form, whose section
 * headings are health, retirement, family and unemployment. Calcul_heures is static and reads only
 * its arguments and the global Class_infos_paye._minutes_en_centiemes_heure setting, so it can be
 * called without a form instance. Init_labs only writes label texts and computes nothing.
 * Calc_base_apprenti returns the salaire_brut field as it stands, so that field must be assigned
 * before the call, or the result is 0. Both computing methods send any exception to ClassErreur,
 * tagged with the current company name, and return a fallback value instead of throwing.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.DefautMail;
using Infragistics.Excel;
using BraleZo.Printings;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
    {

        /// <summary>
        /// Gross amount returned unchanged by Calc_base_apprenti; it stays 0 until something
        /// assigns it.
        /// </summary>
        decimal salaire_brut;
        /// <summary>
        /// Instance flag, separate from the parameter of the same name in the static Calcul_heures,
        /// which sees only the value passed in.
        /// </summary>
        bool forfait_jour = false;

        /// <summary>
        /// Turns a decimal count H into display text in one of three forms: days when forfait_jour
        /// is true, the raw value plus " Heures" when minutes are kept as hundredths, or whole
        /// hours plus minutes after reading the fraction as hundredths of an hour.
        /// </summary>
        public static string Calcul_heures(decimal H, bool forfait_jour)
        {
            // Default text, returned unchanged for whole numbers (35 gives "35 Heures"), for the
            // hundredths setting, and from the catch block if formatting fails.
            string result = H.ToString()+" Heures";
            try
            {
                // The day form takes precedence over the global minutes setting; 218 gives "218
                // JOURS ".
                if (forfait_jour)
                {
                    result = H.ToString() + " JOURS ";
                    return result;
                }
                // When the global setting asks for hundredths, the fraction is shown as is, so
                // 151.67 stays "151.67 Heures".
                if (Class_infos_paye._minutes_en_centiemes_heure) return result;
                // Whole-hour part. For 151.67 this is 151.
                decimal Heure = Math.Floor(H);
                // The fraction scaled to hundredths of an hour: 0.67 becomes 67. With more than
                // two decimals the value is not whole (7.333 gives 33.3), so it matches no case
                // below and falls to the default.
                decimal minutes = (H - Heure) * 100;
                // A zero fraction skips the switch and keeps the " Heures" text.
                if (minutes != 0)
                    switch (minutes)
                    {
                        // Each case maps a two-decimal fraction to its five-minute step. The
                        // mapped values equal what the default rounding would give (8 × 60 / 100 =
                        // 4.8, rounded to 5), so the cases fix the output for common values
                        // without changing them.
                        case 08:
                            minutes = 05;
                            // The "00" format pads the single-digit 5 to "05", giving for example
                            // "7 H 05 min".
                            result = Heure.ToString("0") + " H " + minutes.ToString("00") + " min";
                            break;
                        case 17:
                            minutes = 10;
                            result = Heure.ToString("0") + " H " + minutes.ToString("00") + " min";
                            break;
                        case 25:
                            minutes = 15;
                            // From 15 minutes on, the value already has two digits, so "0" and
                            // "00" print the same text.
                            result = Heure.ToString("0") + " H " + minutes.ToString("0") + " min";
                            break;
                        case 33:
                            minutes = 20;
                            result = Heure.ToString("0") + " H " + minutes.ToString("0") + " min";
                            break;
                        case 42:
                            minutes = 25;
                            result = Heure.ToString("0") + " H " + minutes.ToString("0") + " min";
                            break;
                        case 50:
                            minutes = 30;
                            result = Heure.ToString("0") + " H " + minutes.ToString("0") + " min";
                            break;
                        case 58:
                            minutes = 35;
                            result = Heure.ToString("0") + " H " + minutes.ToString("0") + " min";
                            break;
                        case 67:
                            minutes = 40;
                            // Here the decimals print with default formatting. They were just set
                            // to whole literals, so the text is still, for example, "151 H 40
                            // min".
                            result = Heure + " H " + minutes + " min";
                            break;
                        case 75:
                            minutes = 45;
                            result = Heure + " H " + minutes + " min";
                            break;
                        case 83:
                            minutes = 50;
                            result = Heure + " H " + minutes + " min";
                            break;
                        case 92:
                            minutes = 55;
                            result = Heure + " H " + minutes + " min";
                            break;
                        default:
                            // Any other fraction is converted to minutes and rounded half away
                            // from zero. For 7.10: 10 × 60 / 100 = 6, giving "7 H 06 min". For
                            // 7.333: 33.3 × 60 / 100 = 19.98, which rounds to 20.
                            minutes = Math.Round((minutes * 60) / 100, 0, MidpointRounding.AwayFromZero);
                            result = Heure + " H " + minutes.ToString("00") + " min";
                            break;
                    }
                return result;
            }
            catch (Exception e)
            {
                // Logs the full exception with the current company name and Program.maj, then
                // returns whatever text had been built before the failure.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return result;
            }
        }
        #region INIT
        /// <summary>
        /// Puts the form's labels back to a known start state before values are shown. Each
        /// contribution group sets its labels to "0". Groups with _to_sal and _mt_sal labels have
        /// six labels, most others have four, and some groups, such as the one ending in forf_soc,
        /// have three.
        /// </summary>
        private void Init_labs()
        {
            // Only the first label of this group gets a caption instead of "0"; its two amount
            // labels are zeroed.
            lab_mut.Text = "Mutuelle";
            lab_mut_mt_sal.Text = "0";
            lab_mut_mt_emp.Text = "0";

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

            // This group and the two after it zero _to_sal and _mt_sal labels and no _emp labels.
            // The fillon group between them zeroes _emp labels.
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

            // This group mixes the two suffixes: it zeroes both a _to_sal and a _to_emp label, but
            // no _mt_ label.
            lab_h_sup_exo_pp.Text = "0";
            lab_h_sup_exo_pp_base.Text = "0";
            lab_h_sup_exo_pp_to_sal.Text = "0";
            lab_h_sup_exo_pp_to_emp.Text = "0";

            // This group's labels use a prefix-first naming pattern (lab_mt_..., lab_base_...,
            // lab_to_...) and have no caption label.
            lab_mt_forf_soc.Text = "0";
            lab_base_forf_soc.Text = "0";
            lab_to_forf_soc.Text = "0";

            lab_syndicat.Text = "0";
            lab_syndicat_base.Text = "0";
            lab_syndicat_to_emp.Text = "0";
            lab_syndicat_mt_emp.Text = "0";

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

            // The section headings are the only labels given fixed text other than "Mutuelle".
            // Their text does not depend on any computed value.
            lab_rub_sante.Text  = "SANTE";
            lab_rub_at.Text  = "ACCIDENT DU TRAVAIL-MALADIE PROFESSIONNELLE";
            lab_rub_retraite.Text = "RETRAITE";
            lab_rub_famille_ss.Text = "FAMILLE-SECURITE SOCIALE";
            lab_rub_chomage.Text = "ASSURANCE CHOMAGE";
            lab_rub_autres_cotis_employeur.Text = "AUTRES CONTRIBUTIONS DUES PAR L'EMPLOYEUR";
            lab_rub_allegement_cotis.Text = "ALLEGEMENT DE COTISATIONS";
        }

        #endregion
        /// <summary>
        /// Returns the base used by callers as the current salaire_brut, with no adjustment.
        /// </summary>
        private decimal Calc_base_apprenti( )
        {
            try
            {
                return salaire_brut;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // -1 is the failure value after logging. A valid gross amount does not come back
                // negative, so callers can tell the two apart.
                return -1;
            }
        }

    }
}
