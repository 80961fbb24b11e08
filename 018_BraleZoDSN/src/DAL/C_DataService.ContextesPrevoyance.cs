/*
 * Holds small helper classes whose methods act as predicates, projections and pair builders for
 * preparing DSN provident and mutual-insurance data and matching work-stoppage records. The
 * context classes keep state in public fields: a salary context, the company pay settings or an
 * affiliation. Those fields must be filled before any method is called, because every method reads
 * them directly. MutuelleAffiliationContext builds an AffiliationPrevoyance whose
 * ReferenceAdhesionPsc is the value that the two adhesion-matching classes later compare against.
 * Selectors holds no state and only reads properties, converts keys to strings or wraps two
 * records into a pair type.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.Classe;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        //inner class 
        private sealed partial class SalarieContext
        {
            /// <summary>
            /// True only when the identifiers match and the employee pays a nonzero mutual total.
            /// The test is on the sum, so PP 10 and PS -10 give 0 and return false, even though
            /// each part is nonzero.
            /// </summary>
            internal bool IsSameSalarieWithMutuelle(Salarie s)
            {
                return s.Identifiant == salarie.Identifiant && s.MutuellePp + s.MutuellePs != 0;
            }

            /// <summary>
            /// Matches on matricule alone, with no check on Identifiant or on mutual amounts.
            /// </summary>
            internal bool IsSameMatricule(Salarie s)
            {
                return s.Matricule == salarie.Matricule;
            }
        }

        //inner class
        private sealed class MutuelleAffiliationContext
        {
            /// <summary>
            /// Company-wide pay settings; the delegate, organisation and contract codes, and the
            /// fallback option and population codes, are read from here.
            /// </summary>
            public infos_paye infosPaye;
            /// <summary>
            /// Supplies the affiliation date through its debutPeriode.
            /// </summary>
            public SalarieContext salarieContext;

            /// <summary>
            /// Builds one affiliation from the company codes and the employee's own codes. Option
            /// and population use the employee's trimmed code when it is not empty, else the
            /// company's. For example, an option code of "  " trims to "" and the company option is
            /// used. Each code is trimmed before the emptiness test, so it must be non-null. All
            /// four dependant counts are set to zero.
            /// </summary>
            internal AffiliationPrevoyance CreateAffiliationPrevoyance(Salarie s)
            {
                return new AffiliationPrevoyance
                {
                    DateAffiliation = salarieContext.debutPeriode,
                    Delegataire = infosPaye.ip_mutuelle_code_delegataire.Trim(),                // Le code du délérgataire est affecté une fois pour toute à l'ensemble de l'entreprise.
                    Option = string.IsNullOrEmpty(s.MutuelleCodeOption.Trim()) ? infosPaye.ip_mutuelle_code_option.Trim() : s.MutuelleCodeOption.Trim(),
                    // Le code de l'option est affecté au salarié. S'il n'est pas affecté au salarié on prend celui de l'entreprise
                    Organisme = infosPaye.ip_mutuelle_code_org.Trim(),                          // Le code de l'organisme est affecté une fois pour toute à l'ensemble de l'entreprise.
                    Population = string.IsNullOrEmpty(s.MutuelleCodePopulation.Trim()) ? infosPaye.ip_mutuelle_code_population.Trim() : s.MutuelleCodePopulation.Trim(),
                    // Le code population est affecté au salarié. S'il n'est pas affecté au salarié on prend celui de l'entreprise.
                    ReferenceAdhesionPsc = infosPaye.ip_mutuelle_num_contrat.Trim(),            // Le numéro de contrat est affecté une fois pour toute à l'ensemble de l'entreprise.
                    NombreAyantsDroit = 0,
                    NombreAyantsDroitAdultes = 0,
                    NombreAyantsDroitAutres = 0,
                    NombreAyantsDroitEnfants = 0,
                    MontantForfaitaire = s.MutuellePp + s.MutuellePs,
                    MontantAssiette = s.MutuellePp + s.MutuellePs,
                    NombreEnfantsCharge = s.NombreEnfantsCharge       //////Ajout d'une clause pour renseigner le nb enfant 
                };
            }

            /// <summary>
            /// Compares against the company's provident contract number, not the mutual one. Only
            /// the setting is trimmed; the adhesion's Reference is compared as it stands.
            /// </summary>
            internal bool IsPrevoyanceContract(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.Reference == infosPaye.ip_prevoyance_num_contrat.Trim();
            }
        }

        //inner class
        private sealed class AffiliationAdhesionContext
        {
            /// <summary>
            /// Must be set before matching; its ReferenceAdhesionPsc holds the trimmed mutual
            /// contract number set by CreateAffiliationPrevoyance.
            /// </summary>
            public AffiliationPrevoyance ap;

            /// <summary>
            /// Picks the adhesion whose reference equals the affiliation's adhesion reference.
            /// </summary>
            internal bool IsAdhesionOfAffiliation(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.Reference == ap.ReferenceAdhesionPsc;
            } //////Remplacement de l'adhérent principal par la borne de l'adhésion du salarié pour retrouver son identifiant unique     
        }

        //inner class
        private sealed class AffiliationAdhesionLookup
        {
            /// <summary>
            /// Same role as the field in AffiliationAdhesionContext; must be set before matching.
            /// </summary>
            public AffiliationPrevoyance ap;

            /// <summary>
            /// Same test as AffiliationAdhesionContext.IsAdhesionOfAffiliation, so both classes
            /// select the same adhesions for a given affiliation.
            /// </summary>
            internal bool IsAdhesionOfAffiliation(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.Reference == ap.ReferenceAdhesionPsc; //////Remplacement de l'adhérent principal par la borne de l'adhésion du salarié pour retrouver son identifiant unique     
            }
        }

        //inner class
        [Serializable]
        private sealed partial class Selectors
        {
            /// <summary>
            /// The numbered IdentifiantAdhesion methods all return the adhesion's technical
            /// identifier and behave the same way.
            /// </summary>
            internal int IdentifiantAdhesion1(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            internal int IdentifiantAdhesion2(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            /// <summary>
            /// The numbered EstCadre methods all pass the contract's StatutCategorieAa to
            /// F_EstCadre and return its answer unchanged.
            /// </summary>
            internal bool EstCadre1(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            internal bool EstCadre2(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            internal bool EstCadre3(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            /// <summary>
            /// Returns the contract's own list, not a copy.
            /// </summary>
            internal IEnumerable<C_CotisationSalarieV2> CotisationsDuContrat1(ContratTravail c)
            {
                return c.ListCotisationSalarieV2S;
            }

            /// <summary>
            /// Projects the PP provident amount of one contribution line.
            /// </summary>
            internal decimal MontantPrevoyancePp1(C_CotisationSalarieV2 e)
            {
                return e.MtPrevoyancePp;
            }

            /// <summary>
            /// Projects the TrancheA value of one contribution line.
            /// </summary>
            internal decimal TrancheA1(C_CotisationSalarieV2 e)
            {
                return e.TrancheA;
            }

            internal int IdentifiantAdhesion3(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            internal int IdentifiantAdhesion4(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            internal int IdentifiantAdhesion5(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            internal bool EstCadre4(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            internal bool EstCadre5(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            internal bool EstCadre6(ContratTravail e)
            {
                return C_DeclarationSocialeNominative.F_EstCadre(e.StatutCategorieAa);
            }

            internal IEnumerable<C_CotisationSalarieV2> CotisationsDuContrat2(ContratTravail c)
            {
                return c.ListCotisationSalarieV2S;
            }

            internal decimal MontantPrevoyancePp2(C_CotisationSalarieV2 e)
            {
                return e.MtPrevoyancePp;
            }

            internal decimal TrancheA2(C_CotisationSalarieV2 e)
            {
                return e.TrancheA;
            }

            internal int IdentifiantAdhesion6(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion e)
            {
                return e.IdentifiantTechniqueAdhesion;
            }

            /// <summary>
            /// Reads Value, so the argument must hold a value; a null nullable decimal throws
            /// InvalidOperationException.
            /// </summary>
            internal decimal ValeurDecimale1(decimal? n)
            {
                return n.Value;
            }

            internal decimal ValeurDecimale2(decimal? n)
            {
                return n.Value;
            }

            /// <summary>
            /// The numbered ContratCotisation methods all return the contribution line's Contrat
            /// string.
            /// </summary>
            internal string ContratCotisation1(C_CotisationSalarieV1 c)
            {
                return c.Contrat;
            }

            internal string ContratCotisation2(C_CotisationSalarieV1 c)
            {
                return c.Contrat;
            }

            internal string ContratCotisation3(C_CotisationSalarieV1 c)
            {
                return c.Contrat;
            }

            internal string ContratCotisation4(C_CotisationSalarieV1 c)
            {
                return c.Contrat;
            }

            /// <summary>
            /// Join key on the stoppage side: the employee matricule as stored on the stoppage
            /// record.
            /// </summary>
            internal string MatriculeArret(DSN_Arret_Reprise_Travail a)
            {
                return a.Matricule_Salarie;
            }

            /// <summary>
            /// Join key on the employee side, turned into a string so it can equal the stoppage
            /// matricule. A number 42 becomes "42", which matches "42" but not "042".
            /// </summary>
            internal string NumeroSalarieArret(SalarieArretReprise l)
            {
                return l.NumeroSalarie.ToString();
            }

            /// <summary>
            /// Wraps one stoppage and its matched employee so that later steps carry both records
            /// together.
            /// </summary>
            internal PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise> JoindreArretSalarie(DSN_Arret_Reprise_Travail a, SalarieArretReprise l)
            {
                return new PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise>(a, l);
            }

            /// <summary>
            /// Reads the order number from the stoppage held in the pair; it is the key for
            /// matching a sending record.
            /// </summary>
            internal string NumeroOrdreArret(PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise> a)
            {
                return a.a.Numero_Ordre;
            }

            /// <summary>
            /// Converts the sending record's order number to a string so it can be compared with
            /// the stoppage's Numero_Ordre.
            /// </summary>
            internal string NumeroOrdreEnvoi(DSN_EnvoiAAE en)
            {
                return en.NumOrdre.ToString();
            }

            /// <summary>
            /// Wraps the stoppage and employee pair together with its matched sending record into a
            /// single value.
            /// </summary>
            internal PaireLigneEnvoi<PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise>, DSN_EnvoiAAE> JoindreEnvoi(PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise> a, DSN_EnvoiAAE en)
            {
                return new PaireLigneEnvoi<PaireArretSalarie<DSN_Arret_Reprise_Travail, SalarieArretReprise>, DSN_EnvoiAAE>(a, en);
            }
        }
    }
}
