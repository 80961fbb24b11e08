/*
 * Turns a decimal quantity of hours into the text shown on a pay slip, and returns the base used
 * for apprentice pay. Calcul_heures either labels the value as days or as raw hours, or splits it
 * into whole hours and a fractional part converted to minutes. Calc_base_apprenti returns the
 * form's salaire_brut value. Both methods log any exception through RecupErreur with the current
 * company name and Program.maj, then return a fallback value.
 */
using System;
using System.Windows.Forms;
using System.Media;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinMaskedEdit;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2023 : Form
    {

        /// <summary>
        /// Static, so it uses no form state apart from the Class_infos_paye flag. The " Heures"
        /// text set first is the result whenever no later branch replaces it, including in the
        /// catch block.
        /// </summary>
        public static string Calcul_heures(decimal H, bool forfait_jour)
        {
            string Heures = H.ToString() + " Heures";
            try
            {
                // In day-based mode the value is labelled as days and no minute conversion is
                // done, whatever the flag below says.
                if (forfait_jour)
                {
                    Heures = H.ToString() + " JOURS ";
                    return Heures;
                }
                decimal _temps_sup_en_centiemes=0;
                // When this flag is set, the value is returned unchanged with the " Heures"
                // suffix, skipping the split into hours and minutes.
                if (Class_infos_paye._minutes_en_centiemes_heure)
                {
                    return Heures;
                }
                // Calcul en base centiemes
                decimal _temps_sup_unite_heure = Math.Floor(H);
                // Fractional part scaled to hundredths: H = 7.75 gives floor 7 and 75, which
                // becomes "7 H 45 min" below. A whole number gives 0 and keeps the " Heures" text.
                decimal _temps_sup_centiemes = (H - _temps_sup_unite_heure) * 100;
                if ((_temps_sup_centiemes) != 0)
                {
                    // Fixed cases map rounded two-digit hundredths to 5-minute steps; 08 becomes 5
                    // min even though 0.08 h is 4.8 min.
                    switch (_temps_sup_centiemes)
                    {
                        case decimal value when value == 08:
                            _temps_sup_en_centiemes = 5;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("00") + " min";
                            break;
                        case decimal value when value == 17:
                            _temps_sup_en_centiemes = 10;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("00") + " min";
                            break;
                        case decimal value when value == 25:
                            _temps_sup_en_centiemes = 15;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("0") + " min";
                            break;
                        case decimal value when value == 33:
                            _temps_sup_en_centiemes = 20;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("0") + " min";
                            break;
                        case decimal value when value == 42:
                            _temps_sup_en_centiemes = 25;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("0") + " min";
                            break;
                        case decimal value when value == 50:
                            _temps_sup_en_centiemes = 30;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("0") + " min";
                            break;
                        case decimal value when value == 58:
                            _temps_sup_en_centiemes = 35;
                            Heures = _temps_sup_unite_heure.ToString("0") + " H " + _temps_sup_en_centiemes.ToString("0") + " min";
                            break;

                        case decimal value when value == 67:
                            _temps_sup_en_centiemes = 40;
                            Heures = _temps_sup_unite_heure + " H " + _temps_sup_en_centiemes + " min";
                            break;
                        case decimal value when value == 75:
                            _temps_sup_en_centiemes = 45;
                            Heures = _temps_sup_unite_heure + " H " + _temps_sup_en_centiemes + " min";
                            break;
                        case decimal value when value == 83:
                            _temps_sup_en_centiemes = 50;
                            Heures = _temps_sup_unite_heure + " H " + _temps_sup_en_centiemes + " min";
                            break;
                        case decimal value when value == 92:
                            _temps_sup_en_centiemes = 55;
                            Heures = _temps_sup_unite_heure + " H " + _temps_sup_en_centiemes + " min";
                            break;
                        default:
                            // Other fractions are converted proportionally: 10 hundredths gives 10
                            // * 60 / 100 = 6, shown as "06". A value such as 7.083 gives 8.3,
                            // which is not matched above, and becomes 4.98, rounded to 5.
                            _temps_sup_en_centiemes = Math.Round((_temps_sup_centiemes * 60) / 100, 0, MidpointRounding.AwayFromZero);
                            Heures = _temps_sup_unite_heure + " H " + _temps_sup_en_centiemes.ToString("00") + " min";
                            break;

                    }
                }
                return Heures;
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return Heures;
            }
        }

        /// <summary>
        /// Returns salaire_brut as the apprentice base. If an exception occurs, it is logged and -1
        /// is returned.
        /// </summary>
        private decimal Calc_base_apprenti()
        {
            try
            {
                return salaire_brut;
            }
            catch (Exception Err)
            {
                RecupErreur.ClassErreur.Erreur(Err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
        }
    }
}
