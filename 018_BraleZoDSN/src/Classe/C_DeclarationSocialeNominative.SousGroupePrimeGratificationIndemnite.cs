/*
 * Holds the rubric classes of the S21.G00.52 bonus, gratification and allowance group. Each
 * constructor sets the rubric code, label and usage, stores its value and appends itself to the
 * list passed in, so the order in which a caller builds them is the order they sit in that list.
 * C_RubriqueType keeps an ETypePrime value and turns it into a three-digit code only when
 * formatted. Amounts go through sign conversion and decimal normalisation before being stored. The
 * four date rubrics store ddMMyyyy text, and the contract number is stored unchanged. Only the
 * type and amount rubrics are mandatory; the rest are conditional.
 */
using System;
using System.Collections.Generic;

using BraleZo.DSN.DAL;

using Data = BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        //S21.G00.52 prime / gratification / indemnité
        public partial class C_SousGroupePrimeGratificationIndemnite : C_SousGroupe
        {
            #region Class C_RubriqueType
            public partial class C_RubriqueType : C_Rubrique
            {
                #region C_Rubrique implementation
                /// <summary>
                /// Maps each known ETypePrime member to its three-digit code as a string, so
                /// leading zeros survive. The codes are not contiguous: 024, for instance, has no
                /// case, and the 9xx codes come after 055.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypePrime.IndemnitéSpécifiqueDeRuptureConventionnelle:
                            return "001";

                        case C_Enum.ETypePrime.IndemnitéVerséeAOccasionDeLaCessationForcéeDesFonctionsDesMandatairesSociaux:
                            return "002";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeMiseALaRetraiteParEmployeur:
                            return "003";

                        case C_Enum.ETypePrime.IndemnitéConventionnelleDeMiseALaRetraiteParEmployeur:
                            return "004";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeDépartALaRetraiteDuSalarié:
                            return "005";

                        case C_Enum.ETypePrime.IndemnitéConventionnelleDeDépartALaRetraiteDuSalarié:
                            return "006";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeLicenciement:
                            return "007";

                        case C_Enum.ETypePrime.IndemnitéLégaleSupplémentaireDeLicenciement:
                            return "008";

                        case C_Enum.ETypePrime.IndemnitéLégaleSpécialeDeLicenciement:
                            return "009";

                        case C_Enum.ETypePrime.IndemnitéLégaleSpécifiqueDeLicenciement:
                            return "010";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeFinDeCdd:
                            return "011";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeFinDeMission:
                            return "012";

                        case C_Enum.ETypePrime.IndemnitéLégaleDueAuxJournalistes:
                            return "013";

                        case C_Enum.ETypePrime.IndemnitéLégaleDeClientèle:
                            return "014";

                        case C_Enum.ETypePrime.IndemnitéLégaleDueAuPersonnelNaviguantDeAviationCivile:
                            return "015";

                        case C_Enum.ETypePrime.IndemnitéLégaleVerséeAApprenti:
                            return "016";

                        case C_Enum.ETypePrime.DommagesEtIntérêtsDusAcdd:
                            return "017";

                        case C_Enum.ETypePrime.IndemnitéDueEnRaisonSinistre:
                            return "018";

                        case C_Enum.ETypePrime.IndemnitéSuiteAClauseDeNonConcurrence:
                            return "019";

                        case C_Enum.ETypePrime.IndemnitéCompensatriceDeCongésPayés:
                            return "020";

                        case C_Enum.ETypePrime.IndemnitéConventionnelleSupplémentaireAuxIndemnitésLégales:
                            return "021";

                        case C_Enum.ETypePrime.IndemnitéTransactionnelleSupplémentaireAuxIndemnitésConventionnelles:
                            return "022";

                        case C_Enum.ETypePrime.IndemnitéCompensatriceDePréavisPayéNonEffectué:
                            return "023";

                        case C_Enum.ETypePrime.IndemnitéCompensatriceDesDroitsAcquisDansLeCadreCompteEpargneTemps:
                            return "025";

                        case C_Enum.ETypePrime.PrimeRxceptionnelleLiéeActivitéAvecPériodeRattachementSpécifique:
                            return "026";

                        case C_Enum.ETypePrime.PrimeLiéeActivitéAvecPériodeRattachementSpécifique:
                            return "027";

                        case C_Enum.ETypePrime.PrimeNonLiéeActivité:
                            return "028";

                        case C_Enum.ETypePrime.PrimeLiéeRachatJoursRttAvecPériodeRattachementSpécifique:
                            return "029";

                        case C_Enum.ETypePrime.PrimeRachatCet:
                            return "030";

                        case C_Enum.ETypePrime.PrimePartageProfitsAvecPériodeRattachementSpécifique:
                            return "031";

                        case C_Enum.ETypePrime.IndemnitéCompensatricePréavisInaptitudeSuiteAtOuMaladieProfessionnelle:
                            return "032";

                        case C_Enum.ETypePrime.IndemnitéForfaitaireConciliationPrudHomale:
                            return "033";

                        case C_Enum.ETypePrime.IndemnitéCongésPayés:
                            return "034";

                        case C_Enum.ETypePrime.ComplémentRémunérationChargeEtat:
                            return "039";

                        case C_Enum.ETypePrime.Prime_de_sujétions_spéciales:
                            return "043";

                        case C_Enum.ETypePrime.DommagesEtIntérêtsALaNonRemiseDuContratDeMission:
                            return "045";

                        case C_Enum.ETypePrime.IndemnitéTransactionnelleExonéréeFiscalement:
                            return "055";

                        case C_Enum.ETypePrime.IndemnitéExpatriation:
                            return "900";

                        case C_Enum.ETypePrime.IndemnitéImpatriation:
                            return "901";

                        case C_Enum.ETypePrime.PotentielnouveautypedeprimeexceptionnelledepouvoirdchatPEPA:
                            return "902";

                        case C_Enum.ETypePrime.Autre_prime_exonérée_de_otisation_contribution_sociale_et_impôt_sur_le_revenu:
                            return "903";

                        case C_Enum.ETypePrime.Prime_de_partage_de_la_valeur_exonérée_socialement_et_non_imposable:
                            return "904";

                        case C_Enum.ETypePrime.Prime_de_partage_de_la_valeur_exonérée_socialement_et_imposable:
                            return "905";

                        // Unlike the other rubric switches in these sub-groups, an unmapped value
                        // here yields "000" instead of "non défini", so the output still holds a
                        // three-digit code.
                        default:
                            return "000";
                    }
                }

                /// <summary>
                /// The label comes from the enum member through GetDescription, not from the code
                /// table above, so changing a code there does not change this text.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Valeur.GetDescription();
                }

                /// <summary>
                /// Wraps the code and the mapped value, for example IndemnitéLégaleDeLicenciement
                /// gives S21.G00.52.001,'007'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }
                #endregion

                /// <summary>
                /// typePrime is stored as given. An unknown member is only noticed when
                /// F_ValeurToString falls to its default.
                /// </summary>
                public C_RubriqueType(C_Enum.ETypePrime typePrime, List<C_Rubrique> list)
                {
                    Valeur = typePrime;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.52.001";
                    P_RubriqueLibelle = "Type";

                    // Appending from inside the constructor puts the object in the list even if
                    // the caller discards the new reference.
                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique montant"
            /// <summary>
            /// This class is sealed and has no overrides; its whole output is the string placed in
            /// P_Valeur at construction.
            /// </summary>
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                /// <summary>
                /// The amount is a non-nullable decimal, so a caller with no amount must skip
                /// building this rubric.
                /// </summary>
                public C_RubriqueMontant(Decimal montant, List<C_Rubrique> list)
                {
                    // Conversion happens before normalisation; swapping the two calls would
                    // normalise the unconverted amount.
                    montant = C_DataService.InverserSigne_Declaration(montant);

                    // The stored value is text, so later reads see the normalised string, not the
                    // decimal.
                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.52.002";
                    P_RubriqueLibelle = "Montant";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique rattachement date début"
            public sealed class C_RubriqueRattachementDateDebut : C_Rubrique
            {
                /// <summary>
                /// The date is a non-nullable DateTime, so a caller with no date must skip
                /// construction rather than pass null.
                /// </summary>
                public C_RubriqueRattachementDateDebut(DateTime rattachementDateDebut, List<C_Rubrique> list)
                {
                    // The ddMMyyyy format gives day, month and four-digit year with no separators.
                    // The time of day in the DateTime is dropped.
                    P_Valeur = rattachementDateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.52.003";
                    P_RubriqueLibelle = "Date de début de la période de rattachement";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique rattachement date fin"
            public sealed class C_RubriqueRattachementDateFin : C_Rubrique
            {
                public C_RubriqueRattachementDateFin(DateTime rattachementDateFin, List<C_Rubrique> list)
                {
                    // Same text format as the start date. Nothing here checks that the end is not
                    // before the start.
                    P_Valeur = rattachementDateFin.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.52.004";
                    P_RubriqueLibelle = "Date de fin de la période de rattachement";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique rattachement date de debut de contrat"
            /// <summary>
            /// Same date format as the two attachment-date rubrics; it differs only by code .005
            /// and its label.
            /// </summary>
            public sealed class C_RubriqueRattachementDateDebutContrat : C_Rubrique
            {
                public C_RubriqueRattachementDateDebutContrat(DateTime debutcontrat, List<C_Rubrique> list)
                {
                    P_Valeur = debutcontrat.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.52.005";
                    P_RubriqueLibelle = "Date debut contrat";

                    list.Add(this);
                }
            }
            #endregion

            #region "C_Rubrique contrat numéro"
            public sealed class C_RubriqueContratNumero : C_Rubrique
            {
                public C_RubriqueContratNumero(string contratNumero, List<C_Rubrique> list)
                {
                    // The contract number is stored unchanged, with no trimming or length check,
                    // so a null number stays null in P_Valeur.
                    P_Valeur = contratNumero;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.52.006";
                    P_RubriqueLibelle = "Numéro de contrat";

                    list.Add(this);
                }
            }
            #endregion

            #region "Date de versement d'origine"
            public sealed class C_RubriqueDateVersementOrigine : C_Rubrique
            {
                public C_RubriqueDateVersementOrigine(DateTime dateVersementOrigine, List<C_Rubrique> list)
                {
                    // Same date text as the other date rubrics in this group, under code .007.
                    P_Valeur = dateVersementOrigine.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.52.007";
                    P_RubriqueLibelle = "Date de versement d'origine";

                    list.Add(this);
                }
            }
            #endregion
        }
    }
}
