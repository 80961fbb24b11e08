/*
 * Builds field S21.G00.40.020, the basic old-age pension scheme, from an enum passed straight in.
 * Unlike the other contract fields here, it is marked Obligatoire rather than Conditionnelle.
 * F_ValeurToString gives the scheme's three-digit code, F_GetDsnValue wraps it with the field
 * code, and F_ValeurToDescription delegates to Luhn.GetDescription. Valeur stays settable after
 * registration.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 020 – Code régime de base risque vieillesse
            /// </summary>
            public class C_RubriqueRegimeVieillesse : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.ERegimeVieillesse Valeur { get; set; }

                /// <summary>
                /// Each pension scheme maps to its three-digit official code.
                /// </summary>
                public override string F_ValeurToString()
                {
                    // The public-sector and special schemes use codes from 120 to 160. The general
                    // and agricultural schemes use 200 and 300, and the last three listed cases
                    // use 900, 903 and 999.
                    switch (Valeur)
                    {
                        case C_Enum.ERegimeVieillesse.RetraiteAgentsCollectivitésLocalesCnracl:
                            return "120";
                        case C_Enum.ERegimeVieillesse.PensionsOuvriersEtablissementsIndustrielsEtatFspoeie:
                            return "121";
                        case C_Enum.ERegimeVieillesse.PensionsCivilesEtMilitairesRetraiteEtatSre:
                            return "122";
                        case C_Enum.ERegimeVieillesse.RégimeSpécialSncf:
                            return "134";
                        case C_Enum.ERegimeVieillesse.RégimeSpécialRatp:
                            return "135";
                        case C_Enum.ERegimeVieillesse.EtablissementInvalidesMarineEnim:
                            return "136";
                        case C_Enum.ERegimeVieillesse.MineursOuAssimilésFondsCaisseDesDépôts:
                            return "137";
                        case C_Enum.ERegimeVieillesse.BanqueDeFrance:
                            return "139";
                        case C_Enum.ERegimeVieillesse.ClercsEmployésNotairesCrpcen:
                            return "140";
                        case C_Enum.ERegimeVieillesse.ChambreCommerceIndustrieDeParis:
                            return "141";
                        case C_Enum.ERegimeVieillesse.AssembléeNationale:
                            return "144";
                        case C_Enum.ERegimeVieillesse.Sénat:
                            return "145";
                        case C_Enum.ERegimeVieillesse.IndustriesElectriquesGazièresCnieg:
                            return "147";
                        case C_Enum.ERegimeVieillesse.RégimeDesCultesCavimac:
                            return "149";
                        case C_Enum.ERegimeVieillesse.RégimeRetraiteAvocatsCnbf:
                            return "157";
                        case C_Enum.ERegimeVieillesse.Seita:
                            return "158";
                        case C_Enum.ERegimeVieillesse.ComédieFrançaise:
                            return "159";
                        case C_Enum.ERegimeVieillesse.OpéraDeParis:
                            return "160";
                        // RégimeGénéralCnav gives 200, the same code the default branch returns.
                        case C_Enum.ERegimeVieillesse.RégimeGénéralCnav:
                            return "200";
                        case C_Enum.ERegimeVieillesse.RégimeAgricoleMsa:
                            return "300";
                        case C_Enum.ERegimeVieillesse.AutreRégimeRéservéPolynésieFrançaiseNouvelleCalédoniePrincipautéMonaco:
                            return "900";
                        case C_Enum.ERegimeVieillesse.SalariésEtrangersExemptésAffiliationPourLeRisqueVieillesse:
                            return "903";
                        case C_Enum.ERegimeVieillesse.CasParticuliersAffiliation:
                            return "999";
                        // Any value outside the 23 listed schemes is written as 200, so the output
                        // is always a listed three-digit code.
                        default:
                            return "200";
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
                    // A general-scheme employee yields S21.G00.40.020,'200'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueRegimeVieillesse(C_Enum.ERegimeVieillesse regime, List<C_Rubrique> list)
                {
                    // The scheme is stored without checks. No mapping from contract data happens
                    // here.
                    Valeur = regime;

                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.40.020";
                    P_RubriqueLibelle = "Code régime de base risque vieillesse";

                    // Registration comes after all the metadata, as in the other field classes.
                    list.Add(this);
                }
            }
        }
    }
}
