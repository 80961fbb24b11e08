/*
 * Handles field S21.G00.40.002, the employee's conventional status, in both directions.
 * StringToStatutConventionnel turns a two-digit code into a C_Enum.EStatutConventionnel value, and
 * F_ValeurToString turns the enum back into the same code. F_ValeurToDescription delegates to
 * Luhn.GetDescription, and the constructor stores a given enum and registers the field as
 * conditional. For each of the ten listed statuses, parsing the code that F_ValeurToString
 * produces returns the original value.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 002 – Statut du salarié (conventionnel)
            /// </summary>
            public sealed partial class C_RubriqueStatutConventionnel : C_Rubrique
            {
                /// <summary>
                /// Convertis le texte en énumération "EStatutConventionnel"
                /// </summary>
                /// <param name="value">Valeur à tester pour correspondance</param>
                /// <returns>Code correspondant à la description "EStatutConventionnel" ou null</returns>
                public static C_Enum.EStatutConventionnel? StringToStatutConventionnel(string value)
                {
                    // Matching is exact on the text: 05 matches, but 5 or " 05" do not. Null falls
                    // through to the default like any other unmatched string.
                    switch (value)
                    {
                        // Codes 01 to 10 map one-to-one onto the ten statuses, in the order
                        // listed.
                        case "01":
                            return C_Enum.EStatutConventionnel.AgriculteurSalariéDdeSonExploitation;
                        case "02":
                            return C_Enum.EStatutConventionnel.ArtisanOuCommerçantSalariéDeSonEntreprise;
                        case "03":
                            return C_Enum.EStatutConventionnel.CadreDirigeantVotantCollègeEmployeurElectionsPrudHommales;
                        case "04":
                            return C_Enum.EStatutConventionnel.AutresCadresAuSensConventionCollectiveOuStatutPourRégimesSpéciaux;
                        case "05":
                            return C_Enum.EStatutConventionnel.ProfessionIntermédiaireTechnicienContremaîtreAgentMaîtriseClergé;
                        case "06":
                            return C_Enum.EStatutConventionnel.EmployéAdministratifEntrepriseCommerceAgentService;
                        case "07":
                            return C_Enum.EStatutConventionnel.OuvriersQualifiésNonQualifiésComprisOuvriersAgricoles;
                        case "08":
                            return C_Enum.EStatutConventionnel.AgentFonctionPubliqueEtat;
                        case "09":
                            return C_Enum.EStatutConventionnel.AgentFonctionPubliqueHospitalière;
                        case "10":
                            return C_Enum.EStatutConventionnel.AgentFonctionPubliqueTerritoriale;
                        // An unknown code gives null rather than an exception, so the caller can
                        // test the result before building the field, whose constructor takes a
                        // non-null enum.
                        default:
                            return null;
                    }
                }

                public override string F_ValeurToString()
                {
                    // This switch is the exact inverse of StringToStatutConventionnel. A change to
                    // any code must be made in both places, or round trips stop matching.
                    switch (Valeur)
                    {
                        case C_Enum.EStatutConventionnel.AgriculteurSalariéDdeSonExploitation:
                            return "01";
                        case C_Enum.EStatutConventionnel.ArtisanOuCommerçantSalariéDeSonEntreprise:
                            return "02";
                        case C_Enum.EStatutConventionnel.CadreDirigeantVotantCollègeEmployeurElectionsPrudHommales:
                            return "03";
                        case C_Enum.EStatutConventionnel.AutresCadresAuSensConventionCollectiveOuStatutPourRégimesSpéciaux:
                            return "04";
                        case C_Enum.EStatutConventionnel.ProfessionIntermédiaireTechnicienContremaîtreAgentMaîtriseClergé:
                            return "05";
                        case C_Enum.EStatutConventionnel.EmployéAdministratifEntrepriseCommerceAgentService:
                            return "06";
                        case C_Enum.EStatutConventionnel.OuvriersQualifiésNonQualifiésComprisOuvriersAgricoles:
                            return "07";
                        case C_Enum.EStatutConventionnel.AgentFonctionPubliqueEtat:
                            return "08";
                        case C_Enum.EStatutConventionnel.AgentFonctionPubliqueHospitalière:
                            return "09";
                        case C_Enum.EStatutConventionnel.AgentFonctionPubliqueTerritoriale:
                            return "10";
                        // Unlisted values give the text non défini instead of a two-digit code.
                        default:
                            return "non défini";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public C_RubriqueStatutConventionnel(C_Enum.EStatutConventionnel statutConventionnel, List<C_Rubrique> list)
                {
                    // The enum is stored unchanged. Text codes must go through
                    // StringToStatutConventionnel first.
                    Valeur = statutConventionnel;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.002";
                    P_RubriqueLibelle = "Statut du salarié (conventionnel)";

                    // Registration comes after the code and label are set.
                    list.Add(this);
                }
            }
        }
    }
}
