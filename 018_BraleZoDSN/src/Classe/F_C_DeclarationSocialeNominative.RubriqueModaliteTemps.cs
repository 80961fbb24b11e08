/*
 * Builds field S21.G00.40.014, full-time or part-time working, by comparing the contract quota
 * with a base taken from C_constantes. The constructor picks TempsPartiel or TempsPlein and
 * registers the field as conditional. The output methods turn the enum into a two-digit code, wrap
 * it with the field code, or fetch its description through Luhn.GetDescription.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 014 - Modalité d'exercice du temps de travail
            /// </summary>
            public class C_RubriqueModaliteTemps : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.EModaliteTemps Valeur { get; set; }

                /// <summary>
                /// The constructor only sets TempsPartiel (20) or TempsPlein (10). Codes 21 and 99
                /// appear only when Valeur is assigned later.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EModaliteTemps.TempsPlein:
                            return "10";
                        case C_Enum.EModaliteTemps.TempsPartiel:
                            return "20";
                        case C_Enum.EModaliteTemps.TempsPartielThérapeutique:
                            return "21";
                        case C_Enum.EModaliteTemps.SalariéNonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueModaliteTemps(decimal modaliteTemps, List<C_Rubrique> list, C_Enum.EUniteQuotite unite)
                {
                    if (unite == C_Enum.EUniteQuotite.ForfaitJour)
                    {
                        // For day-based flat rates, the raw quota is compared with NbJBase.
                        // Strictly below is part time; equal or above is full time.
                        Valeur = modaliteTemps < C_constantes.NbJBase ? 
                            C_Enum.EModaliteTemps.TempsPartiel : 
                            C_Enum.EModaliteTemps.TempsPlein;
                    }
                    else
                    {
                        // Other units get the same 52/12 scaling and rounding as field 013 before
                        // the comparison with NbHBase. For example, 35 becomes 151.67, and that
                        // figure decides the mode.
                        decimal quotiteHebdo =
                            Math.Round(Convert.ToDecimal(modaliteTemps) * 52 / 12, 2, MidpointRounding.AwayFromZero);

                        Valeur = quotiteHebdo < C_constantes.NbHBase ? 
                            C_Enum.EModaliteTemps.TempsPartiel : 
                            C_Enum.EModaliteTemps.TempsPlein;
                    }

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.014";
                    P_RubriqueLibelle = "Modalité d'exercice du temps de travail";

                    list.Add(this);
                }
            }
        }
    }
}
