/*
 * Builds field S21.G00.40.021, the recourse reason, from a three-letter contract type code. The
 * constructor picks a C_Enum.EMotifRecours value for the codes it recognises and registers the
 * field as conditional. F_ValeurToString then gives the two-digit code, F_GetDsnValue prefixes it
 * with the field code, and F_ValeurToDescription delegates to Luhn.GetDescription.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 021 – Motif de recours
            /// </summary>
            public class C_RubriqueMotifRecours : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.EMotifRecours Valeur { get; set; }

                /// <summary>
                /// The thirteen listed reasons map in order to codes 01 through 13. Any other value
                /// falls to the last branch.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EMotifRecours.RemplacementSalarié:
                            return "01";
                        case C_Enum.EMotifRecours.AccroissementTemporaireActivitéEntreprise:
                            return "02";
                        case C_Enum.EMotifRecours.EmploisCaractèreSaisonnier:
                            return "03";
                        case C_Enum.EMotifRecours.ContratVendanges:
                            return "04";
                        case C_Enum.EMotifRecours.ContratDuréeDéterminéeDUsage:
                            return "05";
                        case C_Enum.EMotifRecours.ContratDuréeDéterminéeObjetDéfini:
                            return "06";
                        case C_Enum.EMotifRecours.RemplacementChefEntreprise:
                            return "07";
                        case C_Enum.EMotifRecours.RemplacementChefExploitationAgricole:
                            return "08";
                        case C_Enum.EMotifRecours.RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières:
                            return "09";
                        case C_Enum.EMotifRecours.ComplémentFormationProfessionnelleSalarié:
                            return "10";
                        case C_Enum.EMotifRecours.FormationProfessionnelleSalariéParVoieApprentissage:
                            return "11";
                        case C_Enum.EMotifRecours.RemplacementSalariéPasséProvisoirementTempsPartiel:
                            return "12";
                        case C_Enum.EMotifRecours.AttenteSuppressionDéfinitivePosteSalariéAyantQuittéDéfinitivementEntreprise:
                            return "13";
                        default:
                            return "";//Obligatoire a renseigner selon "TYPE DE CONTRAT", si cdd, cdi´ ou autre
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // For a CDD contract the output has the form S21.G00.40.021,'02'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueMotifRecours(string contrat, List<C_Rubrique> list)
                {
                    // Comparisons are exact and case-sensitive, unlike the nature and scheme
                    // fields, so a lower-case cdd matches nothing.
                    if (contrat == "CDR")
                    {
                        // CDR gives RemplacementSalarié, written as 01.
                        Valeur = C_Enum.EMotifRecours.RemplacementSalarié;
                    }
                    else if (contrat == "CDD" || contrat == "CDO")
                    {
                        // CDD and CDO give AccroissementTemporaireActivitéEntreprise, written as
                        // 02.
                        Valeur = C_Enum.EMotifRecours.AccroissementTemporaireActivitéEntreprise;
                    }
                    else if (contrat == "CUI" || contrat == "CAE")
                    {
                        // CUI and CAE give the reason written as 09.
                        Valeur = C_Enum.EMotifRecours.RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières;
                    }
                    else if (contrat == "JEU" || contrat == "PRO" || contrat == "PRU")
                    {
                        // JEU, PRO and PRU give ComplémentFormationProfessionnelleSalarié, written
                        // as 10.
                        Valeur = C_Enum.EMotifRecours.ComplémentFormationProfessionnelleSalarié;
                    }
                    else if (contrat == "APN" || contrat == "APE")
                    {
                        // APN and APE give FormationProfessionnelleSalariéParVoieApprentissage,
                        // written as 11.
                        Valeur = C_Enum.EMotifRecours.FormationProfessionnelleSalariéParVoieApprentissage;
                    }


                    // When no branch matches, as for CDI, Valeur keeps the enum type's default
                    // value. The field is still registered for every contract code, matched or
                    // not.
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.021";
                    P_RubriqueLibelle = "Motif de recours";

                    list.Add(this);
                }
            }
        }
    }
}
