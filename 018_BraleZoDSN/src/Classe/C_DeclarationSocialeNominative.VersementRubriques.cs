/*
 * Builds the S21.G00.50 payment, S21.G00.51 remuneration and S21.G00.52 bonus parts of the
 * nominative social declaration as lists of coded fields. Each field class sets its code, label,
 * usage and value in its constructor and then appends itself to the list it is given, so the order
 * in which a sub-group constructs its fields is the order they take in that list. Amount fields
 * pass their value through C_DataService.InverserSigne_Declaration and then F_NormaliserDecimal.
 * Enum-typed fields keep a Valeur and produce their text through overridden F_ValeurToString and
 * F_GetDsnValue. The two sub-group constructors read the static C_DsnService.NormeUtilisee to
 * choose which fields to emit, and static mapping methods turn payroll item codes into
 * remuneration or bonus types, returning null for codes they do not know.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region S21.G00.50 - Individu - Versement
        public partial class C_SousGroupeVersementIndividu : C_SousGroupe
        {
            /// <summary>
            /// The first base stored for a pair of CodeBaseAssujettie and RattachementDateDebut
            /// wins, and a later base with the same pair is dropped silently, even if its amount
            /// differs. The duplicate test runs before the amount test, but a base without an
            /// amount is never stored, so it cannot block a later base with an amount for the same
            /// pair.
            /// </summary>
            public void AddToListSousGroupeBase(C_BaseAssujettie ba)
            {
                // Ajouter uniquement si la liste ne contient pas déjà la même clé avec la même date de début
                if (ListBaseAssujettie.Count(e =>
                        e.CodeBaseAssujettie == ba.CodeBaseAssujettie &&
                        e.RattachementDateDebut == ba.RattachementDateDebut) == 0)
                {
                    // Si le montant est nul, on ne créée pas de sous-groupe
                    if (ba.MontantBaseAssujettie.HasValue)
                    {
                        // Reached only for a new pair with a non-null amount, so every stored base
                        // carries an amount.
                        ListBaseAssujettie.Add(ba);
                    }
                }
            }
        }

        public sealed class C_RubriqueDateDeVersement : C_Rubrique
        {
            /// <summary>
            /// Like every field class in this file, the constructor registers the new field in the
            /// given list, so the caller needs no separate add; adding it again would put it in the
            /// list twice.
            /// </summary>
            public C_RubriqueDateDeVersement(DateTime dateDeVersement, List<C_Rubrique> list)
            {
                // ddMMyyyy gives eight digits with no separators: the fifth day of March becomes
                // 0503 followed by the four-digit year, and the time part is dropped.
                P_Valeur = dateDeVersement.ToString("ddMMyyyy");
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.001";
                P_RubriqueLibelle = "Date de versement";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueRemunerationNetteImposable : C_Rubrique
        {
            public C_RubriqueRemunerationNetteImposable(decimal remunerationNetteImposable, List<C_Rubrique> list)
            {
                // P_Valeur holds the result of InverserSigne_Declaration, not the raw argument;
                // the same two steps are applied to every amount field in this file.
                remunerationNetteImposable = C_DataService.InverserSigne_Declaration(remunerationNetteImposable);
                P_Valeur = F_NormaliserDecimal(remunerationNetteImposable);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.002";
                P_RubriqueLibelle = "Rémunération nette fiscale";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueNumeroVersement : C_Rubrique
        {
            /// <summary>
            /// The number is stored exactly as given, with no padding or check, so a null string
            /// leaves P_Valeur null.
            /// </summary>
            public C_RubriqueNumeroVersement(string numeroVersement, List<C_Rubrique> list)
            {
                P_Valeur = numeroVersement;
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.003";
                P_RubriqueLibelle = "Numéro de versement";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMontantNetVerse : C_Rubrique
        {
            public C_RubriqueMontantNetVerse(decimal montantNetVerse, List<C_Rubrique> list)
            {
                // Same sign handling and formatting as the taxable remuneration in S21.G00.50.002.
                montantNetVerse = C_DataService.InverserSigne_Declaration(montantNetVerse);
                P_Valeur = F_NormaliserDecimal(montantNetVerse);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.004";
                P_RubriqueLibelle = "Montant net versé";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueRémunérationNetteFiscalePotentielle : C_Rubrique
        {
            public C_RubriqueRémunérationNetteFiscalePotentielle(decimal pRemuneration, List<C_Rubrique> list)
            {
                pRemuneration = C_DataService.InverserSigne_Declaration(pRemuneration);
                P_Valeur = F_NormaliserDecimal(pRemuneration);
                // Conditional, unlike the neighbouring amount fields of this group, which are
                // mandatory.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_RubriqueCode = "S21.G00.50.005";
                P_RubriqueLibelle = "Rémunération nette fiscale potentielle";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueTauxDePrélèvementALaSource : C_Rubrique
        {
            public C_RubriqueTauxDePrélèvementALaSource(decimal pTaux, List<C_Rubrique> list)
            {
                // The rate does not go through InverserSigne_Declaration, unlike the amount
                // fields, so its sign is kept as passed in and only F_NormaliserDecimal is
                // applied.
                P_Valeur = F_NormaliserDecimal(pTaux);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.006";
                P_RubriqueLibelle = "Taux de prélèvement à la source";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueTypeDuTauxDePrélèvementALaSource : C_Rubrique
        {
            /// <summary>
            /// The type is kept as an enum here instead of in P_Valeur; the overrides below turn it
            /// into text.
            /// </summary>
            public C_Enum.ETypeTauxPAS Valeur { get; set; }

            public override string F_ValeurToString()
            {
                // The enum's integer value is left-padded with zeros to two characters: 1 gives
                // 01, and a value with more digits keeps them all because PadLeft never truncates.
                return Convert.ToString((int)Valeur).PadLeft(2, '0');
            }

            public override string F_ValeurToDescription()
            {
                return Luhn.GetDescription(Valeur);
            }

            public override string F_GetDsnValue()
            {
                // Emits the code and quoted value as one pair, for example S21.G00.50.007 with a
                // value of 1 gives S21.G00.50.007,'01'.
                return $"{P_RubriqueCode},'{F_ValeurToString()}'";
            }

            public C_RubriqueTypeDuTauxDePrélèvementALaSource(C_Enum.ETypeTauxPAS pType, List<C_Rubrique> list)
            {
                Valeur = pType;
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.007";
                P_RubriqueLibelle = "Type du taux de prélèvement à la source";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueIdentifiantDuTauxDePrélèvementALaSource : C_Rubrique
        {
            public C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(int pIdentifiant, List<C_Rubrique> list)
            {
                // Written without padding, so an identifier of 42 gives 42, and zero is still
                // emitted as 0.
                P_Valeur = pIdentifiant.ToString();
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_RubriqueCode = "S21.G00.50.008";
                P_RubriqueLibelle = "Identifiant du taux de prélèvement à la source";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMontantDePrélèvementALaSource : C_Rubrique
        {
            public C_RubriqueMontantDePrélèvementALaSource(decimal pMontant, List<C_Rubrique> list)
            {
                // The amount withheld goes through the same sign step as the other amounts before
                // it is formatted.
                pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                P_Valeur = F_NormaliserDecimal(pMontant);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.009";
                P_RubriqueLibelle = "Montant de prélèvement à la source";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMontantDeLaPartNonImposableDuRevenu : C_Rubrique
        {
            public C_RubriqueMontantDeLaPartNonImposableDuRevenu(decimal pMontant, List<C_Rubrique> list)
            {
                // Same sign handling and formatting as the other amounts; only the code and label
                // differ.
                pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                P_Valeur = F_NormaliserDecimal(pMontant);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.011";
                P_RubriqueLibelle = "Montant de la part non imposable du revenu";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMontantDeLabattementSurBaseFiscale : C_Rubrique
        {
            public C_RubriqueMontantDeLabattementSurBaseFiscale(decimal pMontant, List<C_Rubrique> list)
            {
                pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                P_Valeur = F_NormaliserDecimal(pMontant);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.012";
                P_RubriqueLibelle = "Montant de l’abattement sur la base fiscale";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMontantSoumisAuPAS : C_Rubrique
        {
            public C_RubriqueMontantSoumisAuPAS(decimal pMontant, List<C_Rubrique> list)
            {
                // Same sign handling and formatting as the other amounts of the payment group.
                pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                P_Valeur = F_NormaliserDecimal(pMontant);
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.013";
                P_RubriqueLibelle = "Montant soumis au PAS";
                list.Add(this);
            }
        }

        public sealed class C_RubriqueMoisDSNMensuelleRattachementElementsDeclaresDansFCTU : C_Rubrique
        {
            public C_Enum.EVersementIndividu_MoisDsnRattchmtFctu Valeur { get; set; }

            public override string F_ValeurToString()
            {
                // Same two-digit padding as the rate type: an enum value of 3 gives 03.
                return Convert.ToString((int)Valeur).PadLeft(2, '0');
            }

            public override string F_ValeurToDescription()
            {
                return Luhn.GetDescription(Valeur);
            }

            public override string F_GetDsnValue()
            {
                return $"{P_RubriqueCode},'{F_ValeurToString()}'";
            }

            public C_RubriqueMoisDSNMensuelleRattachementElementsDeclaresDansFCTU(
                C_Enum.EVersementIndividu_MoisDsnRattchmtFctu pType, List<C_Rubrique> list)
            {
                // The month value is kept as an enum and P_Valeur is not set; the text comes from
                // the overrides above.
                Valeur = pType;
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_RubriqueCode = "S21.G00.50.020";
                P_RubriqueLibelle = "Mois de la DSN mensuelle de rattachement des éléments déclarés dans le FCTU";
                list.Add(this);
            }
        }

        #endregion

        //S21.G00.51 - SousGroupe - Rémunération
        #region S21.G00.51 - SousGroupe - Rémunération

        public class C_SousGroupeRemuneration : C_SousGroupe
        {
            /// <summary>
            /// Each property refers to a field that is also in P_ListRubrique; DebutContrat and
            /// NombreHeures stay null when the constructor skips them.
            /// </summary>
            public C_RubriqueDebutPeriode DebutPeriode { get; set; }
            public C_RubriqueFinPeriode FinPeriode { get; set; }
            public C_RubriqueDebutContrat DebutContrat { get; set; }
            public C_RubriqueNumeroContrat NumeroContrat { get; set; }
            public C_RubriqueType Type { get; set; }
            public C_RubriqueNombreHeures NombreHeures { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            
            /// <summary>
            /// Fields are created in the order 001, 002, then 009 if used, 010, 011, then 012 if
            /// used, and finally 013, so moving the new statements changes the order in
            /// P_ListRubrique.
            /// </summary>
            public C_SousGroupeRemuneration(DateTime debutPeriode, DateTime finPeriode, DateTime debutContrat, string numeroContrat, C_Enum.ETypeRemuneration typeRemuneration, decimal montant, decimal? nombreHeures, C_DataService dsnDataService) : base(dsnDataService)
            {
                // The >= test relies on the numeric order of the norm enum. From Phase3V1 on, the
                // overtime type is swapped for its Aléatoires variant before use, so both the
                // group label and field 011 show the swapped type.
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase3V1)
                {
                    if (typeRemuneration == C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires)
                    {
                        typeRemuneration = C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentairesAléatoires;
                    }
                }

                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S21.G00.51";
                P_GroupeLibelle = $"Rémunération {Luhn.GetDescription(typeRemuneration)}";

                // The progress message is sent after the label is set, so it names the
                // remuneration type.
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                // The contract start replaces the period start only when it falls strictly inside
                // the period. With a period from the 1st to the 31st, a contract starting on the
                // 15th gives the 15th, while one starting on the 1st or earlier, or on the 31st or
                // later, keeps the 1st. The comparisons include the time part of the values.
                if (debutContrat > debutPeriode && debutContrat < finPeriode)
                {
                    DebutPeriode = new C_RubriqueDebutPeriode(debutContrat, P_ListRubrique);
                }
                else
                {
                    DebutPeriode = new C_RubriqueDebutPeriode(debutPeriode, P_ListRubrique);
                }

                FinPeriode = new C_RubriqueFinPeriode(finPeriode, P_ListRubrique);
                
                // Field 009 is written only when the norm is exactly Phase2V1; any other norm
                // leaves DebutContrat null.
                if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    DebutContrat = new C_RubriqueDebutContrat(debutContrat, P_ListRubrique);
                }


                NumeroContrat = new C_RubriqueNumeroContrat(numeroContrat, P_ListRubrique);
                Type = new C_RubriqueType(typeRemuneration, P_ListRubrique);

                // Hours are emitted only when a value is given and is not zero, since
                // default(decimal) is 0. Null and 0 both leave NombreHeures null and field 012 out
                // of the list, while a negative value is kept.
                if (nombreHeures != null)
                {
                    if (nombreHeures != default(decimal))
                    {
                        NombreHeures = new C_RubriqueNombreHeures((decimal)nombreHeures, P_ListRubrique);
                    }
                }

                // Montant is created unconditionally, so field 013 is present in every
                // remuneration group, even for a zero amount.
                Montant = new C_RubriqueMontant(montant, P_ListRubrique);
            }
            #region S21.G00.51.001	Date début de période
            public sealed class C_RubriqueDebutPeriode : C_Rubrique
            {
                public C_RubriqueDebutPeriode(DateTime debutPeriode, List<C_Rubrique> list)
                {
                    // The period dates use the same eight-digit ddMMyyyy text as the payment date.
                    P_Valeur = debutPeriode.ToString("ddMMyyyy"); 
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.001";
                    P_RubriqueLibelle = "Date début de période";
                    list.Add(this);
                }
            }    
            #endregion
        
            #region S21.G00.51.002	Date fin de période
            public sealed class C_RubriqueFinPeriode : C_Rubrique
            {
                public C_RubriqueFinPeriode(DateTime finPeriode, List<C_Rubrique> list)
                {
                    P_Valeur = finPeriode.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.002";
                    P_RubriqueLibelle = "Date fin de période";
                    list.Add(this);
                }
            }
            #endregion
            #region S21.G00.51.009	Date début contrat
            public sealed class C_RubriqueDebutContrat : C_Rubrique
            {
                public C_RubriqueDebutContrat(DateTime debutContrat, List<C_Rubrique> list)
                {
                    // Written only when the group constructor runs under Phase2V1.
                    P_Valeur = debutContrat.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.009";
                    P_RubriqueLibelle = "Date début contrat";
                    list.Add(this);
                }
            }
            #endregion

            #region S21.G00.51.010	Numéro de contrat
            public class C_RubriqueNumeroContrat : C_Rubrique
            {
                public C_RubriqueNumeroContrat(string numeroContrat, List<C_Rubrique> list)
                {
                    P_Valeur = numeroContrat;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.010";
                    P_RubriqueLibelle = "Numéro de contrat";
                    list.Add(this);
                }
            }
            #endregion
            #region S21.G00.51.011	Type	
            public class C_RubriqueType : C_Rubrique
            {
                /// <summary>
                /// Holds the remuneration type as an enum; its text is padded to three digits,
                /// unlike the two-digit enum fields of the payment group.
                /// </summary>
                public C_Enum.ETypeRemuneration Valeur { get; set; }

                /// <summary>
                /// Each listed code maps to HeuresSupplémentairesOuComplémentaires, including the
                /// codes whose comments describe partial activity or reimbursements. Any other
                /// string, including null, falls to default and returns null.
                /// </summary>
                public static C_Enum.ETypeRemuneration? RubriqueToTypeRemuneration(string rubrique)
                {
                    switch (rubrique)
                    {
                        case "200": // Heures supplémentaires/complémentaires
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "105": // Heures supplémentaires/complémentaires
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "150": // Heures supplémentaires/complémentaires
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "125":
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "106": // Heures d'équivalence
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "107": // Heures d'habillage / déshabillage
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "111": // Maintien de l'intégralité du salaire pendant une période d'activité partielle ou partielle de longue durée 
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "112": // Remboursement des sommes retenues pendant une période d'activité partielle ou partielle de longue durée
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "113": // Remboursement des cotisations de l'assurance chomage financées par l'AGS
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "110": // Remboursement des sommes retenues pendant une période de chômage partiel total ou partiel
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        case "114": // indemnité complémentaire d'activité partielle et a l'allocation d'activité
                            return C_Enum.ETypeRemuneration.HeuresSupplémentairesOuComplémentaires;
                        default:
                            return null;
                    }
                }

                public override string F_ValeurToString()
                {
                    // PadLeft(3) ensures at least three characters: an enum value of 17 becomes
                    // 017.
                    return Convert.ToString((int)Valeur).PadLeft(3, '0');
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueType(C_Enum.ETypeRemuneration type, List<C_Rubrique> list)
                {
                    Valeur = type;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.011";
                    P_RubriqueLibelle = "Type";
                    list.Add(this);
                }
            }
            #endregion
            #region S21.G00.51.012	Nombre d'heure supplémentaire ou complémentaire, d'équivalence, d'habillage et de déshabillage
            public sealed class C_RubriqueNombreHeures : C_Rubrique
            {
                public C_RubriqueNombreHeures(decimal nombreHeures, List<C_Rubrique> list)
                {
                    // The hours go through the same sign step as the amounts before formatting.
                    nombreHeures = C_DataService.InverserSigne_Declaration(nombreHeures);
                    P_Valeur = F_NormaliserDecimal(nombreHeures);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.51.012";
                    P_RubriqueLibelle = "Nombre d'heure supplémentaire ou complémentaire, d'équivalence, d'habillage et de déshabillage";
                    list.Add(this);
                }
            }
            #endregion
            #region S21.G00.51.013	Montant
            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
                {
                    // The amount gets the same sign handling as the amounts of the payment group.
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.51.013";
                    P_RubriqueLibelle = "Montant";
                    list.Add(this);
                }
            }
            #endregion
        }

        #endregion

        //52 - Prime, gratification et indemnité
        #region S21.G00.52	Prime, gratification et indemnité
        public partial class C_SousGroupePrimeGratificationIndemnite : C_SousGroupe
        {
            /// <summary>
            /// These properties stay null for any field the constructor does not build.
            /// </summary>
            public C_RubriqueType Type { get; set; }
            public C_RubriqueMontant Montant { get; set; }
            public C_RubriqueRattachementDateDebut DateDebut { get; set; }
            public C_RubriqueRattachementDateFin DateFin { get; set; }
            public C_RubriqueRattachementDateDebutContrat DateContrat { get; set; }
            public C_RubriqueContratNumero ContratNumero { get; set; }
            public C_RubriqueDateVersementOrigine DateVersementOrigine { get; set; }

            /// <summary>
            /// Only debutContrat is non-nullable, and each field is added only when its input is
            /// present. A group can therefore be empty when the type and amount are null, the
            /// contract number is empty, and the norm is not Phase2V1.
            /// </summary>
            public C_SousGroupePrimeGratificationIndemnite(C_Enum.ETypePrime? typePrime, decimal? montant, DateTime? dateDebut, DateTime? dateFin, DateTime debutContrat, string contratNumero, DateTime? dateVersementOrigine, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.52";
                P_GroupeLibelle = "Primes, gratifications et indemnités";

                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                // A non-numeric or empty contract number is not checked here, and a null one
                // shows the message. The message does not stop construction, so
                // the group is still built.
                int numeroContratValeur;
                // The second branch applies only when parsing succeeds, so a string such as 00000
                // parses to 0 and shows the message, while 12 does not. MessageBox.Show is modal
                // and waits for the user before construction goes on.
                if (contratNumero == null || (int.TryParse(contratNumero, out numeroContratValeur) && numeroContratValeur <= 0))
                {
                    MessageBox.Show("Numéro de contrat a 00000 impossible !");
                }

                if (typePrime != null)
                {
                    // Inside this sub-group, C_RubriqueType names the nested type declared below,
                    // whose Valeur is an ETypePrime.
                    Type = new C_RubriqueType((C_Enum.ETypePrime)typePrime, P_ListRubrique);
                }

                if (montant != null)
                {
                    Montant = new C_RubriqueMontant((decimal)montant, P_ListRubrique);
                }

                // Comparing the nullable typePrime to a constant gives false when it is null, so
                // the rattachement dates are considered only for the two prime types that have a
                // specific rattachement period.
                if (typePrime == C_Enum.ETypePrime.PrimeRxceptionnelleLiéeActivitéAvecPériodeRattachementSpécifique ||
                    typePrime == C_Enum.ETypePrime.PrimeLiéeActivitéAvecPériodeRattachementSpécifique)
                {
                    if (dateDebut != null)
                    {
                        // A start date on or before the fixed cutoff is not written.
                        if (dateDebut > Convert.ToDateTime("01/01/2010"))
                        {
                            DateDebut = new C_RubriqueRattachementDateDebut((DateTime)dateDebut, P_ListRubrique);
                        }
                    }

                    if (dateFin != null)
                    {
                        // This test reads dateDebut, so the end date is written only when the
                        // start date passes the same cutoff. A null dateDebut makes the lifted
                        // comparison false, which drops the end date even when dateFin is set.
                        if (dateDebut > Convert.ToDateTime("01/01/2010"))
                        {
                            DateFin = new C_RubriqueRattachementDateFin((DateTime)dateFin, P_ListRubrique);
                        }
                    }
                }

                if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    // As in the remuneration group, the contract start is written only under
                    // Phase2V1.
                    DateContrat = new C_RubriqueRattachementDateDebutContrat(debutContrat, P_ListRubrique);
                }

                // Empty strings are skipped here, and null was already reported above. A
                // non-numeric string is written as is, because the earlier check tests only
                // numbers that parse.
                if (!string.IsNullOrEmpty(contratNumero))
                {
                    ContratNumero = new C_RubriqueContratNumero(contratNumero, P_ListRubrique);
                }
            }
            /// <summary>
            /// Recognises five three-digit codes and five four-digit codes. Any other string,
            /// including null, returns null, so callers must handle a missing type.
            /// </summary>
            public static C_Enum.ETypePrime? RubriqueToTypePrime(string rubrique, short numeroSalarie, C_DataService dsnDataService)
            {
                switch (rubrique)
                {
                    case "500":
                        return C_Enum.ETypePrime.PrimeNonLiéeActivité;
                    case "501":
                        return C_Enum.ETypePrime.IndemnitéCompensatriceDeCongésPayés;
                    case "502":
                        return C_Enum.ETypePrime.IndemnitéLégaleDeFinDeCdd;
                    case "710":
                        return C_Enum.ETypePrime.IndemnitéSpécifiqueDeRuptureConventionnelle;
                    case "720":
                        return C_Enum.ETypePrime.Prime_de_partage_de_la_valeur_exonérée_socialement_et_non_imposable;

                    case "7003":
                        return C_Enum.ETypePrime.IndemnitéLégaleDeMiseALaRetraiteParEmployeur;
                    case "7004":
                        return C_Enum.ETypePrime.IndemnitéConventionnelleDeMiseALaRetraiteParEmployeur;
                    case "7005":
                        return C_Enum.ETypePrime.IndemnitéLégaleDeDépartALaRetraiteDuSalarié;
                    case "7006":
                        return C_Enum.ETypePrime.IndemnitéConventionnelleDeDépartALaRetraiteDuSalarié;
                    case "7007":
                        return C_Enum.ETypePrime.IndemnitéLégaleDeLicenciement;
                }




                return null;
            }



            #region S21.G00.52.001	Type

            public partial class C_RubriqueType : C_Rubrique
            {
                /// <summary>
                /// Holds the prime type as an ETypePrime, unlike the remuneration group's field of
                /// the same name, which stores an ETypeRemuneration.
                /// </summary>
                public C_Enum.ETypePrime Valeur { get; set; }
            }

            #endregion
        }
        #endregion
    }
}
