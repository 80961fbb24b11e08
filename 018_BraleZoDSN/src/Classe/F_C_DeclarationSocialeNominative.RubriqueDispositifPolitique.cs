/*
 * Builds field S21.G00.40.008, the public employment scheme, from a contract type code. The
 * constructor upper-cases the code, maps a few known codes onto C_Enum.EDispositifPublic and
 * registers the field as conditional. On output, F_ValeurToString turns the enum into its
 * two-digit code, F_GetDsnValue wraps that code with the field code, and F_ValeurToDescription
 * delegates to Luhn.GetDescription. Valeur has a public setter, so a value assigned after
 * construction is the one that gets written.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 008 – Intitulé du contrat de travail
            /// </summary>
            public class C_RubriqueDispositifPolitique : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.EDispositifPublic Valeur { get; set; }

                /// <summary>
                /// Each scheme maps to a fixed two-digit code. NonConcerné and any value not listed
                /// both give 99.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EDispositifPublic.CuiContratInitiativeEmploi:
                            return "21";
                        case C_Enum.EDispositifPublic.CuiContratAccompagnementDansEmploi:
                            return "41";
                        case C_Enum.EDispositifPublic.CuiContratAccèsEmploiDom:
                            return "42";
                        case C_Enum.EDispositifPublic.EmploiAvenirSecteurMarchand:
                            return "50";
                        case C_Enum.EDispositifPublic.EmploiAvenirSecteurNonMarchand:
                            return "51";
                        case C_Enum.EDispositifPublic.ContratProfessionnalisation:
                            return "61";
                        case C_Enum.EDispositifPublic.ContratApprentissageEntreprisesArtisanalesOuMoins11Salariés:
                            return "64";
                        case C_Enum.EDispositifPublic.ContratApprentissageEntreprisesNonInscritesAuRépertoireMétiersPlus11Salariés:
                            return "65";
                        case C_Enum.EDispositifPublic.ContratDuréeDéterminéePourSéniors:
                            return "70";
                        case C_Enum.EDispositifPublic.ContratDuréeDéterminéeInsertion:
                            return "71";
                        case C_Enum.EDispositifPublic.ContratDeGénération:
                            return "80";
                        case C_Enum.EDispositifPublic.ContratApprentissageSecteurPublic:
                            return "81";
                        case C_Enum.EDispositifPublic.ContratDuréeIndéterminéeIntérimaire:
                            return "82";
                        case C_Enum.EDispositifPublic.NonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    // The description comes from Luhn.GetDescription applied to the current enum
                    // value, not to the code string.
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // Produces the field code, a comma, then the value in single quotes. For a CAE
                    // contract this gives S21.G00.40.008,'42'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueDispositifPolitique(string nature, List<C_Rubrique> list)
                {
                    // Upper-casing makes the match case-insensitive, so cae and CAE behave alike.
                    // A null code throws before any property is set or the field is registered.
                    nature = nature.ToUpper();

                    switch (nature)
                    {
                        // CUI and CAE both select CuiContratAccèsEmploiDom, written as 42.
                        case "CUI":
                        case "CAE":
                            Valeur = C_Enum.EDispositifPublic.CuiContratAccèsEmploiDom;
                            break;
                        case "PRO":
                            Valeur = C_Enum.EDispositifPublic.ContratProfessionnalisation;
                            break;
                        case "APE":
                            Valeur = C_Enum.EDispositifPublic.ContratApprentissageEntreprisesArtisanalesOuMoins11Salariés;
                            break;
                        case "APN":
                            Valeur = C_Enum.EDispositifPublic.ContratApprentissageEntreprisesNonInscritesAuRépertoireMétiersPlus11Salariés;
                            break;
                        // Every other code, such as CDI or CDD, falls back to NonConcerné, written
                        // as 99.
                        default:
                            Valeur = C_Enum.EDispositifPublic.NonConcerné;
                            break;
                    }

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.008";
                    P_RubriqueLibelle = "Intitulé du contrat de travail";

                    // Registration comes last, after Valeur and the metadata are set.
                    list.Add(this);
                }
            }
        }
    }
}
