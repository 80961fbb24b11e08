/*
 * Builds the DSN sub-groups for a person's share-based and non-salaried income as lists of coded
 * rubriques: withholding-tax bases, BSPCE warrants, stock options, free shares and remuneration
 * codes. Each sub-group constructor sets its own usage, group code and label, reports progress
 * through the static splash-screen delegate, and then creates its rubriques in code order. Every
 * rubrique constructor formats its input into a value, sets its usage, code and label, and appends
 * itself to the list it is given, which is the sub-group's P_ListRubrique. The order of
 * constructor calls is therefore the order of the list. For BSPCE, options and free shares, a
 * plain data class carries the inputs, and at most one of the NIR and NTT rubriques is added.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    ///  Groupe > Sous groupe > Rubrique
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {

        #region Sous-Groupe - Bases spécifiques individu non salarié

        public partial class C_SousGroupeBasesSpécifiquesIndividuNonSalarié : C_SousGroupe
        {
            #region Rubriques

            /// <summary>
            /// Type du taux de prélèvement à la source
            /// </summary>
            public sealed partial class C_RubriqueTypeDuTauxDePrélèvementALaSource : C_Rubrique
            {

                /// <summary>
                /// Obtenir la valeur au format DSN, sur deux chiffres.
                /// 
                /// Exemple Chiffre = 1 
                /// le résultat est 01
                /// 
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToString()
                {
                    // The enum is cast to its integer value and left-padded with zeros to at least
                    // two characters. PadLeft never truncates, so a value of 12 stays "12" and a
                    // value of 123 would give "123".
                    return Convert.ToString((Int32)Valeur).PadLeft(2, '0');
                }

                /// <summary>
                /// This is the readable counterpart of F_ValeurToString: the same stored value is
                /// looked up for a description instead of being formatted as a two-digit code.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Overridden so the emitted value comes from F_ValeurToString rather than from
                /// P_Valeur, which this rubrique's constructor never sets.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    // Produces the rubrique code, a comma, and the value in single quotes. With a
                    // stored value of 1, the result is S89.G00.92.008,'01'.
                    return string.Format(@"{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }


                #region Constructeurs

                /// <summary>
                /// Stores the enum itself rather than a preformatted string, so the two-digit text
                /// is computed each time F_ValeurToString is called.
                /// </summary>
                public C_RubriqueTypeDuTauxDePrélèvementALaSource(C_Enum.ETypeTauxPAS pType, List<C_Rubrique> list)
                {
                    Valeur = pType;
                    // Marked Obligatoire, whereas the identifier rubrique that follows is
                    // Conditionnelle.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.92.008";
                    P_RubriqueLibelle = @"Type du taux de prélèvement à la source";
                    // Appending inside the constructor means that creating the object registers
                    // it. A caller that also added it to the list would get it twice, because
                    // List.Add accepts duplicates.
                    list.Add(this);
                }

                #endregion

            }


            /// <summary>
            /// Identifiant du taux de prélèvement à la source
            /// </summary>
            public sealed class C_RubriqueIdentifiantDuTauxDePrélèvementALaSource : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The integer identifier is stored as its decimal text, so 4521 becomes "4521". No
                /// padding is applied, unlike the two-digit type code above.
                /// </summary>
                public C_RubriqueIdentifiantDuTauxDePrélèvementALaSource(int pIdentifiant, List<C_Rubrique> list)
                {
                    P_Valeur = pIdentifiant.ToString();
                    // Only flags the rubrique as conditional. Whether it is created at all is
                    // decided by the code that calls this constructor.
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = @"S89.G00.92.009";
                    P_RubriqueLibelle = @"Identifiant du taux de prélèvement à la source";
                    list.Add(this);
                }

                #endregion
            }


            /// <summary>
            /// Montant de prélèvement à la source
            /// </summary>
            public sealed class C_RubriqueMontantDePrélèvementALaSource : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueMontantDePrélèvementALaSource(decimal pMontant, List<C_Rubrique> list)
                {
                    // The amount first passes through C_DataService.InverserSigne_Declaration. The
                    // result of that call, not the caller's raw amount, is what gets normalised
                    // and stored.
                    pMontant = pMontant = C_DataService.InverserSigne_Declaration(pMontant);
                    // F_NormaliserDecimal produces the stored string. Every decimal rubrique in
                    // this file goes through it, so amount formatting lives in one place.
                    P_Valeur = F_NormaliserDecimal(pMontant);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.92.010";
                    P_RubriqueLibelle = @"Montant de prélèvement à la source";
                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Date de versement
            /// </summary>
            public sealed class C_RubriqueDateDeVersement : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The payment date is reduced to text at construction, and only that text is kept
                /// afterwards.
                /// </summary>
                public C_RubriqueDateDeVersement(DateTime dateDeVersement, List<C_Rubrique> list)
                {
                    // "ddMMyyyy" writes the day and month as two digits each and the year as four,
                    // with no separator, giving an eight-character value. Any time-of-day part of
                    // the DateTime is dropped.
                    P_Valeur = dateDeVersement.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.92.011";
                    P_RubriqueLibelle = @"Date de versement";
                    list.Add(this);
                }

                #endregion
            }



            #endregion
        }

        #endregion

        #region Sous-Groupe - BSPCE

        /// <summary>
        /// Sous-Groupe - BSPCE
        /// </summary>
        public class C_SousGroupeBspce : C_SousGroupe
        {
            #region Rubriques

            /// <summary>
            /// Nombre de titres
            /// </summary>
            public sealed class C_RubriqueNombreTitres : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Counts are written with ToString and no padding, so 7 becomes "7". A count of 0
                /// or a negative count is not rejected and still produces a rubrique.
                /// </summary>
                public C_RubriqueNombreTitres(Int32 nombreTitres, List<C_Rubrique> list)
                {
                    P_Valeur = nombreTitres.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.001";
                    P_RubriqueLibelle = @"Nombre de titres";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Prix d'acquisition des titres
            /// </summary>
            public sealed class C_RubriquePrixAcquisitionTitres : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Normalised like the other amounts but, unlike the withholding amount, without
                /// the sign-inversion step, so the value keeps the sign it had in the Bspce input.
                /// </summary>
                public C_RubriquePrixAcquisitionTitres(decimal prixAcquisitionTitres, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(prixAcquisitionTitres);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.002";
                    P_RubriqueLibelle = @"Prix d'acquisition des titres";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Valeur unitaire des titres au jour de l'exercice des bons
            /// </summary>
            public sealed class C_RubriqueValeurUnitaireTitres : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The unit value at exercise is normalised the same way as the purchase price. The
                /// two stay separate rubriques, .002 and .003, and are not combined here.
                /// </summary>
                public C_RubriqueValeurUnitaireTitres(decimal valeurUnitaireTitres, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(valeurUnitaireTitres);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.003";
                    P_RubriqueLibelle = @"Valeur unitaire des titres au jour de l'exercice des bons";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Fraction du gain de source française
            /// </summary>
            public sealed class C_RubriqueFractionGain : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The fraction is stored after normalisation with no range check, so whatever
                /// scale the Bspce input uses is passed through as is.
                /// </summary>
                public C_RubriqueFractionGain(decimal fractionGain, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(fractionGain);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.004";
                    P_RubriqueLibelle = @"Fraction du gain de source française";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Date d'acquisition des titres - au format JJMMAAAA
            /// </summary>
            public sealed class C_RubriqueDateAcquisitionTitres : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Uses the same eight-digit day-month-year format as every other date rubrique in
                /// this file.
                /// </summary>
                public C_RubriqueDateAcquisitionTitres(DateTime dateAcquisitionTitre, List<C_Rubrique> list)
                {
                    P_Valeur = dateAcquisitionTitre.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.005";
                    P_RubriqueLibelle = @"Date d'acquisition des titres";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Durée d'exercice de l'activité du bénéficiaire dans l'entreprise
            /// </summary>
            public sealed class C_RubriqueDureeExerciceActivite : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The duration is written as a bare integer. Its unit is whatever the Bspce input
                /// holds, since no conversion happens here.
                /// </summary>
                public C_RubriqueDureeExerciceActivite(Int32 dureeExerciceActivite, List<C_Rubrique> list)
                {
                    P_Valeur = dureeExerciceActivite.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.006";
                    P_RubriqueLibelle = @"Durée d'exercice de l'activité du bénéficiaire dans l'entreprise";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Numéro d'inscription au répertoire (NIR)
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The NIR string is stored unchanged, with no trimming or validation. The
                /// sub-group constructor creates this rubrique only when the string is non-empty.
                /// </summary>
                public C_RubriqueIdentifiant(string identifiant, List<C_Rubrique> list)
                {
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.007";
                    P_RubriqueLibelle = @"Numéro d'inscription au répertoire";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Numéro technique temporaire (NTT)
            /// </summary>
            public sealed class C_RubriqueNtt : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Stored unchanged. The sub-group constructor creates it only when no NIR is
                /// present, so this rubrique and the NIR one are never both in the same sub-group's
                /// list.
                /// </summary>
                public C_RubriqueNtt(string ntt, List<C_Rubrique> list)
                {
                    P_Valeur = ntt;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.89.008";
                    P_RubriqueLibelle = @"Numéro technique temporaire";
                    list.Add(this);
                }
                #endregion
            }

            #endregion

            #region Propriétés            

            /// <summary>
            /// <c>C_RubriqueNombreTitres</c>  
            /// Nombre de titres souscrits
            /// </summary>
            public C_RubriqueNombreTitres NombreTitres { get; set; }

            /// <summary>
            /// <c>C_RubriquePrixAcquisitionTitres</c>  
            /// Prix d'acquisition des titres
            /// </summary>
            public C_RubriquePrixAcquisitionTitres PrixAcquisitionTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueValeurUnitaireTitres</c>  
            /// Valeur unitaire des titres au jour de l'exercice des bons
            /// </summary>
            public C_RubriqueValeurUnitaireTitres ValeurUnitaireTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueFractionGain</c> 
            /// Fraction du gain de source française
            /// </summary>
            public C_RubriqueFractionGain FractionGain { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateAcquisitionTitres</c>  
            /// Date d'acquisition des titres
            /// </summary>
            public C_RubriqueDateAcquisitionTitres DateAcquisitionTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueDureeExerciceActivite</c>  
            /// Durée d'exercice de l'activité du bénéficiaire dans l'entreprise
            /// </summary>
            public C_RubriqueDureeExerciceActivite DureeExerciceActivite { get; set; }

            /// <summary>
            /// <c>C_RubriqueIdentifiant</c>  
            /// Numéro d'inscription au répertoire
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }

            /// <summary>
            /// <c>C_RubriqueNtt</c> 
            /// Numéro technique temporaire
            /// </summary>
            public C_RubriqueNtt Ntt { get; set; }

            #endregion

            #region Constructeurs Initialisants

            /// <summary>
            /// Reads every value from bspce without a null check, so bspce must not be null.
            /// dsnDataService is handed straight to the base constructor.
            /// </summary>
            public C_SousGroupeBspce(Bspce bspce, C_DataService dsnDataService) : base(dsnDataService)
            {

                // The whole sub-group is conditional, even though each of its rubriques is marked
                // Obligatoire within it.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = @"S89.G00.89";
                P_GroupeLibelle = @"Bons de souscription de parts de créateur d'entreprise (BSPCE)";

                // Progress is reported before any rubrique is built, through a static delegate
                // shared by every C_SousGroupe. Because the call comes after the label is set, the
                // message carries this sub-group's label.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // The six rubriques that are always present are created in code order, .001 to
                // .006. Each one appends itself to P_ListRubrique, so this sequence is the list
                // order, and each object is also kept in its property.
                NombreTitres = new C_RubriqueNombreTitres(bspce.NombreTitres, P_ListRubrique);
                PrixAcquisitionTitres = new C_RubriquePrixAcquisitionTitres(bspce.PrixAcquisitionTitres, P_ListRubrique);
                ValeurUnitaireTitres = new C_RubriqueValeurUnitaireTitres(bspce.ValeurUnitaireTitres, P_ListRubrique);
                FractionGain = new C_RubriqueFractionGain(bspce.FractionGain, P_ListRubrique);
                DateAcquisitionTitres = new C_RubriqueDateAcquisitionTitres(bspce.DateAcquisitionTitres, P_ListRubrique);
                DureeExerciceActivite = new C_RubriqueDureeExerciceActivite(bspce.DureeExerciceActivite, P_ListRubrique);

                // The NIR takes precedence over the NTT. If both are filled, only Identifiant
                // (.007) is added; if only Ntt is filled, .008 is added. If both are null or
                // empty, neither is added and both properties stay null.
                if (!string.IsNullOrEmpty(bspce.Identifiant))
                {
                    Identifiant = new C_RubriqueIdentifiant(bspce.Identifiant, P_ListRubrique);
                }
                else if (!string.IsNullOrEmpty(bspce.Ntt))
                {
                    Ntt = new C_RubriqueNtt(bspce.Ntt, P_ListRubrique);
                }
            }

            #endregion
        }

        #region Structure

        /// <summary>
        /// Structure - Bspce
        /// </summary>
        public class Bspce
        {
            /// <summary>
            /// <c>C_RubriqueNombreTitres</c>  
            /// Nombre de titres souscrits
            /// </summary>
            public Int32 NombreTitres { get; set; }

            /// <summary>
            /// <c>C_RubriquePrixAcquisitionTitres</c>  
            /// Prix d'acquisition des titres
            /// </summary>
            public decimal PrixAcquisitionTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueValeurUnitaireTitres</c>  
            /// Valeur unitaire des titres au jour de l'exercice des bons
            /// </summary>
            public decimal ValeurUnitaireTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueFractionGain</c> 
            /// Fraction du gain de source française
            /// </summary>
            public decimal FractionGain { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateAcquisitionTitres</c>  
            /// Date d'acquisition des titres
            /// </summary>
            public DateTime DateAcquisitionTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueDureeExerciceActivite</c>  
            /// Durée d'exercice de l'activité du bénéficiaire dans l'entreprise
            /// </summary>
            public Int32 DureeExerciceActivite { get; set; }

            /// <summary>
            /// <c>C_RubriqueIdentifiant</c>  
            /// Numéro d'inscription au répertoire
            /// </summary>
            public string Identifiant { get; set; }

            /// <summary>
            /// <c>C_RubriqueNtt</c> 
            /// Numéro technique temporaire
            /// </summary>
            public string Ntt { get; set; }

        }
        #endregion

        #endregion

        #region Sous-Groupe - Options sur titres (stock options)

        /// <summary>
        /// Sous-Groupe - Options sur titres (stock options)
        /// </summary>
        public class C_SousGroupeOptionsTitres : C_SousGroupe
        {

            #region Rubriques


            /// <summary>
            /// Code contexte
            /// </summary>
            public sealed class C_RubriqueCodeContexte : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// A bool can express only two contexts: true is written as "01" and false as "02".
                /// </summary>
                public C_RubriqueCodeContexte(bool codeContexte, List<C_Rubrique> list)
                {
                    P_Valeur = codeContexte ? "01" : "02";
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.001";
                    P_RubriqueLibelle = @"Code contexte";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Nombre d'options
            /// </summary>
            public sealed class C_RubriqueNombreOptions : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Same plain integer text as the BSPCE share count, but emitted under
                /// S89.G00.88.002.
                /// </summary>
                public C_RubriqueNombreOptions(Int32 nombreOptions, List<C_Rubrique> list)
                {
                    P_Valeur = nombreOptions.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.002";
                    P_RubriqueLibelle = @"Nombre d'options";
                    list.Add(this);
                }
                #endregion
            }


            /// <summary>
            /// Valeur unitaire de l'action
            /// </summary>
            public sealed class C_RubriqueValeurUnitaireAction : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The nested rubrique classes reuse names across sub-groups, such as
                /// C_RubriqueValeurUnitaireAction here and under free shares. The enclosing class
                /// decides which code, here S89.G00.88.003, is emitted.
                /// </summary>
                public C_RubriqueValeurUnitaireAction(decimal valeurUnitaire, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(valeurUnitaire);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.003";
                    P_RubriqueLibelle = @"Valeur unitaire de l'action";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Prix de souscription de l'action
            /// </summary>
            public sealed class C_RubriquePrixSouscriptionTitres : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The subscription price is normalised on its own. No difference with the unit
                /// value is computed here, even though both are supplied.
                /// </summary>
                public C_RubriquePrixSouscriptionTitres(decimal prixSouscriptionTitres, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(prixSouscriptionTitres);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.004";
                    P_RubriqueLibelle = @"Prix de souscription de l'action";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Fraction du gain de levée d'option de source française
            /// </summary>
            public sealed class C_RubriqueFractionGain : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Shares its name with the BSPCE C_RubriqueFractionGain but is a distinct class
                /// emitting S89.G00.88.005, with no sign inversion.
                /// </summary>
                public C_RubriqueFractionGain(decimal fractionGain, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(fractionGain);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.005";
                    P_RubriqueLibelle = @"Fraction du gain de levée d'option de source française";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Date d'attribution
            /// </summary>
            public sealed class C_RubriqueDateAttribution : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The grant date is formatted as ddMMyyyy.
                /// </summary>
                public C_RubriqueDateAttribution(DateTime dateAttribution, List<C_Rubrique> list)
                {
                    P_Valeur = dateAttribution.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.006";
                    P_RubriqueLibelle = @"Date d'attribution";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Date de levée de l'option
            /// </summary>
            public sealed class C_RubriqueDateLeveeOption : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The exercise date is formatted the same way as the grant date. Nothing checks
                /// that it falls on or after the grant date.
                /// </summary>
                public C_RubriqueDateLeveeOption(DateTime dateLeveeOption, List<C_Rubrique> list)
                {
                    P_Valeur = dateLeveeOption.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.007";
                    P_RubriqueLibelle = @"Date de levée de l'option";
                    list.Add(this);
                }
                #endregion
            }


            /// <summary>
            /// Numéro d'inscription au répertoire (NIR)
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Stored unchanged and created by the sub-group constructor only when non-empty.
                /// </summary>
                public C_RubriqueIdentifiant(string identifiant, List<C_Rubrique> list)
                {
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.008";
                    P_RubriqueLibelle = @"Numéro d'inscription au répertoire";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Numéro technique temporaire (NTT)
            /// </summary> 
            public sealed class C_RubriqueNtt : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Created only when the NIR is null or empty, which keeps the stock-option NIR and
                /// NTT rubriques mutually exclusive.
                /// </summary>
                public C_RubriqueNtt(string ntt, List<C_Rubrique> list)
                {
                    P_Valeur = ntt;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.88.009";
                    P_RubriqueLibelle = @"Numéro technique temporaire";
                    list.Add(this);
                }
                #endregion
            }

            #endregion

            #region Propriétés            

            /// <summary>
            /// <c>C_RubriqueCodeContexte</c>  
            /// Code contexte
            /// </summary>
            public C_RubriqueCodeContexte CodeContexte { get; set; }

            /// <summary>
            /// <c>C_RubriqueNombreOptions</c> 
            /// Nombre d'options
            /// </summary>
            public C_RubriqueNombreOptions NombreOptions { get; set; }

            /// <summary>
            /// <c>C_RubriqueValeurUnitaireAction</c> 
            /// Valeur unitaire de l'action
            /// </summary>
            public C_RubriqueValeurUnitaireAction ValeurUnitaireAction { get; set; }

            /// <summary>
            /// <c>C_RubriquePrixSouscriptionTitres</c>  
            /// Prix de souscription de l'action 
            /// </summary>
            public C_RubriquePrixSouscriptionTitres PrixSouscriptionTitres { get; set; }

            /// <summary>
            /// <c>C_RubriqueFractionGain</c> 
            /// Fraction du gain de levée d'option de source française
            /// </summary>
            public C_RubriqueFractionGain FractionGain { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateAttribution</c> 
            /// Date d'attribution
            /// </summary>
            public C_RubriqueDateAttribution DateAttribution { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateLeveeOption</c> 
            /// Date de levée de l'option
            /// </summary>
            public C_RubriqueDateLeveeOption DateLeveeOption { get; set; }

            /// <summary>
            /// <c>C_RubriqueIdentifiant</c> 
            /// Numéro d'inscription au répertoire
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }

            /// <summary>
            /// <c>C_RubriqueNtt</c> 
            /// Numéro technique temporaire
            /// </summary>
            public C_RubriqueNtt Ntt { get; set; }

            #endregion

            #region Constructeurs Initialisants

            /// <summary>
            /// Expects a non-null OptionsTitres because every value is read from it directly. The
            /// bool CodeContexte is converted to "01" or "02" by its rubrique.
            /// </summary>
            public C_SousGroupeOptionsTitres(OptionsTitres ot, C_DataService dsnDataService) : base(dsnDataService)
            {

                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = @"S89.G00.88";
                P_GroupeLibelle = @" Options sur titres (stock options)";

                // Reports progress before any rubrique is appended, using the label set just
                // above.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // Seven rubriques, .001 through .007, are appended in code order before the
                // identifier choice below.
                CodeContexte = new C_RubriqueCodeContexte(ot.CodeContexte, P_ListRubrique);
                NombreOptions = new C_RubriqueNombreOptions(ot.NombreOptions, P_ListRubrique);
                ValeurUnitaireAction = new C_RubriqueValeurUnitaireAction(ot.ValeurUnitaireAction, P_ListRubrique);
                PrixSouscriptionTitres = new C_RubriquePrixSouscriptionTitres(ot.PrixSouscriptionTitres, P_ListRubrique);
                FractionGain = new C_RubriqueFractionGain(ot.FractionGain, P_ListRubrique);
                DateAttribution = new C_RubriqueDateAttribution(ot.DateAttribution, P_ListRubrique);
                DateLeveeOption = new C_RubriqueDateLeveeOption(ot.DateLeveeOption, P_ListRubrique);


                // Same precedence as for BSPCE: the NIR (.008) if present, otherwise the NTT
                // (.009), otherwise neither, in which case both properties remain null.
                if (!string.IsNullOrEmpty(ot.Identifiant))
                {
                    Identifiant = new C_RubriqueIdentifiant(ot.Identifiant, P_ListRubrique);
                }
                else if (!string.IsNullOrEmpty(ot.Ntt))
                {
                    Ntt = new C_RubriqueNtt(ot.Ntt, P_ListRubrique);
                }

            }
            #endregion

        }


        #region Structure

        /// <summary>
        /// Structure - OptionsTitres
        /// </summary>
        public class OptionsTitres
        {
            /// <summary>
            /// True is written as "01" and false as "02" by C_RubriqueCodeContexte.
            /// </summary>
            public bool CodeContexte { get; set; }
            /// <summary>
            /// Emitted as plain integer text with no padding.
            /// </summary>
            public Int32 NombreOptions { get; set; }
            /// <summary>
            /// Each decimal here goes through F_NormaliserDecimal when its rubrique is built.
            /// </summary>
            public decimal ValeurUnitaireAction { get; set; }
            public decimal PrixSouscriptionTitres { get; set; }
            public decimal FractionGain { get; set; }
            /// <summary>
            /// Both dates keep only their day, month and year once formatted.
            /// </summary>
            public DateTime DateAttribution { get; set; }
            public DateTime DateLeveeOption { get; set; }
            /// <summary>
            /// Takes precedence over Ntt: when this is non-empty, Ntt is ignored.
            /// </summary>
            public string Identifiant { get; set; }
            /// <summary>
            /// Used only when Identifiant is null or empty.
            /// </summary>
            public string Ntt { get; set; }
        }
        #endregion

        #endregion

        #region Sous-Groupe - Actions gratuites

        /// <summary>
        /// Sous-Groupe - Actions gratuites
        /// </summary>
        public class C_SousGroupeActionsGratuites : C_SousGroupe
        {

            #region Rubriques

            /// <summary>
            /// Code contexte
            /// </summary>
            public sealed class C_RubriqueCodeContexte : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Uses the same 01/02 mapping as the stock-option context code but is emitted
                /// under S89.G00.87.001.
                /// </summary>
                public C_RubriqueCodeContexte(bool codeContexte, List<C_Rubrique> list)
                {
                    P_Valeur = codeContexte ? "01" : "02";
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.001";
                    P_RubriqueLibelle = @"Code contexte";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Nombre d'actions
            /// </summary>
            public sealed class C_RubriqueNombreActions : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The number of shares is written as plain integer text, with zero or negative
                /// counts passed through unchanged.
                /// </summary>
                public C_RubriqueNombreActions(Int32 nombreActions, List<C_Rubrique> list)
                {
                    P_Valeur = nombreActions.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.002";
                    P_RubriqueLibelle = @"Nombre d'actions";
                    list.Add(this);
                }
                #endregion
            }


            /// <summary>
            /// Valeur unitaire de l'action
            /// </summary>
            public sealed class C_RubriqueValeurUnitaireAction : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// Same construction as the stock-option unit value, but in the free-share
                /// sub-group under code .003.
                /// </summary>
                public C_RubriqueValeurUnitaireAction(decimal valeurUnitaire, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(valeurUnitaire);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.003";
                    P_RubriqueLibelle = @"Valeur unitaire de l'action";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Fraction du gain d'acquiition de source française
            /// </summary>
            public sealed class C_RubriqueFractionGainAcquisitionFr : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The acquisition-gain fraction is normalised and stored without sign inversion or
                /// range check.
                /// </summary>
                public C_RubriqueFractionGainAcquisitionFr(decimal fractionGainAcquisitionFr, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(fractionGainAcquisitionFr);
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.004";
                    P_RubriqueLibelle = @"Fraction du gain d'acquiition de source française";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Date d'attribution
            /// </summary>
            public sealed class C_RubriqueDateAttribution : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The grant date is kept as eight digits, day first.
                /// </summary>
                public C_RubriqueDateAttribution(DateTime dateAttribution, List<C_Rubrique> list)
                {
                    P_Valeur = dateAttribution.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.005";
                    P_RubriqueLibelle = @"Date d'attribution";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Date d'acquisition définitve
            /// </summary>
            public sealed class C_RubriqueDateAcquisitionDefinitive : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The definitive acquisition date uses the same format. Nothing checks its order
                /// relative to the grant date.
                /// </summary>
                public C_RubriqueDateAcquisitionDefinitive(DateTime dateAcquisitonDefinitive, List<C_Rubrique> list)
                {
                    P_Valeur = dateAcquisitonDefinitive.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.006";
                    P_RubriqueLibelle = @"Date d'acquisition définitve";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Numéro d'inscription au répertoire (NIR)
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The NIR is stored unchanged. The sub-group constructor adds it only when
                /// non-empty.
                /// </summary>
                public C_RubriqueIdentifiant(string identifiant, List<C_Rubrique> list)
                {
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.007";
                    P_RubriqueLibelle = @"Numéro d'inscription au répertoire";
                    list.Add(this);
                }
                #endregion
            }

            /// <summary>
            /// Numéro technique temporaire (NTT)
            /// </summary> 
            public sealed class C_RubriqueNtt : C_Rubrique
            {
                #region Constructeurs

                /// <summary>
                /// The NTT is added only when the NIR is null or empty.
                /// </summary>
                public C_RubriqueNtt(string ntt, List<C_Rubrique> list)
                {
                    P_Valeur = ntt;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.87.008";
                    P_RubriqueLibelle = @"Numéro technique temporaire";
                    list.Add(this);
                }
                #endregion
            }

            #endregion

            #region Propriétés            

            /// <summary>
            /// <c>C_RubriqueCodeContexte</c>  
            /// Code contexte
            /// </summary>
            public C_RubriqueCodeContexte CodeContexte { get; set; }

            /// <summary>
            /// <c>C_RubriqueNombreActions</c> 
            /// Nombre de d'actions attribuées gratuittement
            /// </summary>
            public C_RubriqueNombreActions NombreActions { get; set; }

            /// <summary>
            /// <c>C_RubriqueValeurUnitaireAction</c> 
            /// Valeur unitaire de l'action
            /// </summary>
            public C_RubriqueValeurUnitaireAction ValeurUnitaireAction { get; set; }

            /// <summary>
            /// <c>C_RubriqueFractionGainAcquisitionFr</c>  
            /// Fraction du gain d'acquiition de source française
            /// </summary>
            public C_RubriqueFractionGainAcquisitionFr FractionGainAcquisitionFr { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateAttribution</c> 
            /// Date d'attribution 
            /// </summary>
            public C_RubriqueDateAttribution DateAttribution { get; set; }

            /// <summary>
            /// <c>C_RubriqueDateAcquisitionDefinitive</c> 
            /// Date d'acquisition définitive
            /// </summary>
            public C_RubriqueDateAcquisitionDefinitive DateAcquisitionDefinitive { get; set; }

            /// <summary>
            /// <c>C_RubriqueIdentifiant</c> 
            /// Numéro d'inscription au répertoire
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }

            /// <summary>
            /// <c>C_RubriqueNtt</c> 
            /// Numéro technique temporaire
            /// </summary>
            public C_RubriqueNtt Ntt { get; set; }

            #endregion

            #region Constructeurs Initialisants

            /// <summary>
            /// Reads every value from ag directly, so ag must not be null. The base constructor
            /// receives dsnDataService first.
            /// </summary>
            public C_SousGroupeActionsGratuites(ActionsGratuites ag, C_DataService dsnDataService) : base(dsnDataService)
            {

                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = @"S89.G00.87";
                P_GroupeLibelle = @"Actions gratuites";

                // Progress is reported before the rubriques are built, so the message shows this
                // sub-group's label.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // Six rubriques, .001 to .006, are appended in code order, then at most one of
                // .007 and .008.
                CodeContexte = new C_RubriqueCodeContexte(ag.CodeContexte, P_ListRubrique);
                NombreActions = new C_RubriqueNombreActions(ag.NombreActions, P_ListRubrique);
                ValeurUnitaireAction = new C_RubriqueValeurUnitaireAction(ag.ValeurUnitaireAction, P_ListRubrique);
                FractionGainAcquisitionFr = new C_RubriqueFractionGainAcquisitionFr(ag.FractionGainAcquisitionFr, P_ListRubrique);
                DateAttribution = new C_RubriqueDateAttribution(ag.DateAttribution, P_ListRubrique);
                DateAcquisitionDefinitive = new C_RubriqueDateAcquisitionDefinitive(ag.DateAcquisitionDefinitive, P_ListRubrique);


                // Same NIR-over-NTT precedence as the other two share sub-groups. With both
                // strings empty, the sub-group ends with six rubriques.
                if (!string.IsNullOrEmpty(ag.Identifiant))
                {
                    Identifiant = new C_RubriqueIdentifiant(ag.Identifiant, P_ListRubrique);
                }
                else if (!string.IsNullOrEmpty(ag.Ntt))
                {
                    Ntt = new C_RubriqueNtt(ag.Ntt, P_ListRubrique);
                }

            }
            #endregion

        }


        #region Structure

        /// <summary>
        /// Structure - ActionsGratuites
        /// </summary>
        public class ActionsGratuites
        {
            /// <summary>
            /// Converted to "01" when true and "02" when false.
            /// </summary>
            public bool CodeContexte { get; set; }
            public Int32 NombreActions { get; set; }
            public decimal ValeurUnitaireAction { get; set; }
            public decimal FractionGainAcquisitionFr { get; set; }
            public DateTime DateAttribution { get; set; }
            public DateTime DateAcquisitionDefinitive { get; set; }
            /// <summary>
            /// When non-empty, this wins over Ntt.
            /// </summary>
            public string Identifiant { get; set; }
            /// <summary>
            /// Only emitted when Identifiant is null or empty.
            /// </summary>
            public string Ntt { get; set; }
        }
        #endregion

        #endregion

        #region Sous Groupe – Rémunérations
        public partial class C_SousGroupeRemunerations : C_SousGroupe
        {
            // -------------------------------------------------
            // Rubrique :  Code du type de la rémunération       
            // -------------------------------------------------     
            public sealed class C_RubriqueCode : C_Rubrique
            {
                /// <summary>
                /// Keeps the enum rather than a string. The DSN code is derived from it on each
                /// call to F_ValeurToString.
                /// </summary>
                private C_Enum.ECodeRemunerations Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Maps each remuneration kind to its two-digit code. Codes run from 01 to 08
                    // and then jump to 11 for RetenueImpotSurRevenu; no member maps to 09 or 10.
                    switch (Valeur)
                    {
                        case C_Enum.ECodeRemunerations.HonorairesVacations:
                            return @"01";
                        case C_Enum.ECodeRemunerations.Commissions:
                            return @"02";
                        case C_Enum.ECodeRemunerations.Courtages:
                            return @"03";
                        case C_Enum.ECodeRemunerations.Ristournes:
                            return @"04";
                        case C_Enum.ECodeRemunerations.JetonsPresence:
                            return @"05";
                        case C_Enum.ECodeRemunerations.DroitsAuteur:
                            return @"06";
                        case C_Enum.ECodeRemunerations.DroitsInventeur:
                            return @"07";
                        case C_Enum.ECodeRemunerations.AutresRemunerations:
                            return @"08";
                        case C_Enum.ECodeRemunerations.RetenueImpotSurRevenu:
                            return @"11";
                        // Any enum value not listed above yields an empty string, so F_GetDsnValue
                        // would emit S89.G00.43.001,'' for it.
                        default:
                            return "";
                    }
                }

                /// <summary>
                /// Built from F_ValeurToString instead of P_Valeur, which this constructor does not
                /// set. For example, Commissions gives S89.G00.43.001,'02'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format(@"{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                /// <summary>
                /// Only stores the enum and registers the rubrique. The mapping to a code is
                /// deferred until output.
                /// </summary>
                public C_RubriqueCode(C_Enum.ECodeRemunerations codeRemunerations, List<C_Rubrique> list)
                {
                    Valeur = codeRemunerations;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = @"S89.G00.43.001";
                    P_RubriqueLibelle = @"Code type de la rémunération";
                    list.Add(this);
                }
            }

            // Rubriques
            public C_RubriqueCode Code { get; set; }
            /// <summary>
            /// Created right after Code, so in P_ListRubrique the amount follows the type code.
            /// </summary>
            public C_RubriqueMontant Montant { get; set; }

            #region Constructeurs Initialisants


            /// <summary>
            /// Unlike the other sub-groups here, takes its values as separate arguments rather than
            /// a data object. One instance holds exactly one remuneration type and one amount.
            /// </summary>
            public C_SousGroupeRemunerations(
                C_Enum.ECodeRemunerations codeRemunerations,
                decimal montant,
                C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = @"S89.G00.43";
                P_GroupeLibelle = @"Rémunérations";

                // Reports progress before the two rubriques are appended.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // Code must be built before Montant so that the type rubrique precedes the amount
                // in P_ListRubrique, since both constructors append themselves.
                Code = new C_RubriqueCode(codeRemunerations, P_ListRubrique);
                Montant = new C_RubriqueMontant(montant, P_ListRubrique);
            }
            #endregion
        }
        #endregion
    }
}
