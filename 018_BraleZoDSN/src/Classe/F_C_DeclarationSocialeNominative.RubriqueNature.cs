/*
 * Builds field S21.G00.40.007, the nature of the employment contract, from a ContratTravail
 * record. The constructor reads the contract's Nature and StatutCategorieAa, and for JEU, APE and
 * APN also the static C_DsnService.NormeUtilisee. From these it chooses a C_Enum.ENatureContrat
 * value, then registers the field as conditional. F_ValeurToString turns that value into the
 * two-digit code, F_GetDsnValue wraps it with the field code, and F_ValeurToDescription delegates
 * to Luhn.GetDescription. Because the choice depends on shared static state, the same contract can
 * yield different codes under different norm settings.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 007 – Nature du contrat de travail
            /// </summary>
            public class C_RubriqueNature : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.ENatureContrat Valeur { get; set; }

                /// <summary>
                /// Each listed nature has a fixed two-digit code.
                /// SansContratTravailConventionOuMandat and any unlisted value both give 99.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPrivé:
                            return "01";
                        case C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPrivé:
                            return "02";
                        case C_Enum.ENatureContrat.ContratMissionContratTravailTemporaire:
                            return "03";
                        case C_Enum.ENatureContrat.ContratApprentissage:
                            return "04";
                        case C_Enum.ENatureContrat.ContratDuréeIndéterminéeIntermittent:
                            return "07";
                        case C_Enum.ENatureContrat.ContratDuréeIndéterminéeIntérimaire:
                            return "08";
                        case C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPublic:
                            return "09";
                        case C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPublic:
                            return "10";
                        case C_Enum.ENatureContrat.ConventionStageHorsFormationProfessionnelle:
                            return "29";
                        case C_Enum.ENatureContrat.ContratAppuiProjetEntreprise:
                            return "32";
                        case C_Enum.ENatureContrat.ContratEmploiPenitentiaire:
                            return "53";
                        case C_Enum.ENatureContrat.ContratApprentissageDetenu:
                            return "54";
                        case C_Enum.ENatureContrat.ContratEngagementEducatif:
                            return "60";
                        case C_Enum.ENatureContrat.ContratSoutienAideTravail:
                            return "70";
                        case C_Enum.ENatureContrat.MandatSocial:
                            return "80";
                        case C_Enum.ENatureContrat.MandatElu:
                            return "81";
                        case C_Enum.ENatureContrat.VolontariatServiceCivique:
                            return "89";
                        case C_Enum.ENatureContrat.AutreNatureContratConventionMandat:
                            return "90";
                        case C_Enum.ENatureContrat.SansContratTravailConventionOuMandat:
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
                    // For a standard open-ended private contract this yields S21.G00.40.007,'01'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueNature(ContratTravail cont, List<C_Rubrique> list)
                {
                    // Upper-casing makes cdi and CDI equivalent. A null Nature, or a null
                    // StatutCategorieAa on the CDI/CDL branch, throws before registration.
                    string nature = cont.Nature.ToUpper();

                    // CDI and CDL are the only codes that can lead to 01 or 80.
                    if (nature == "CDI" || nature == "CDL")
                    {
                        // The status is trimmed and upper-cased for each comparison, so " ag "
                        // still matches.
                        if (cont.StatutCategorieAa.ToUpper().Trim() == "AG" || cont.StatutCategorieAa.ToUpper().Trim() == "PS") //C'est un mandataire sociale ou agent public
                        {
                            Valeur = C_Enum.ENatureContrat.MandatSocial;
                        }
                        else
                        {
                            Valeur = C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPrivé;
                        }
                    }
                    else if (nature == "JEU" || nature == "APE" || nature == "APN")
                    {
                        // NormeUtilisee is cast to int and compared with 3. At 3 or above, JEU,
                        // APE and APN are written as 02; below 3, as 04.
                        if ((int)C_DsnService.NormeUtilisee >= 3)
                        {
                            Valeur = C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPrivé;
                        }
                        else
                        {
                            Valeur = C_Enum.ENatureContrat.ContratApprentissage;
                        }
                    }
                    else
                    {
                        // Any other code, including CDD, CDR and unknown codes, is written as 02.
                        Valeur = C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPrivé;
                    }

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.007";
                    P_RubriqueLibelle = "Nature du contrat de travail";

                    // Registration happens on every path, after the nature is decided.
                    list.Add(this);
                }
            }
        }
    }
}
