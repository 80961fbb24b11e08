/*
 * Defines the records of three declaration blocks: the individual contribution block S21.G00.81,
 * the work-location establishment block S21.G00.85, and the envelope totals block S90.G00.90. It
 * also defines an enum of base codes. Each record constructor sets its value, usage, code and
 * label, then appends itself to the list it is given, so the owning block's constructor decides
 * the output order. Records that hold an enum override the string and DSN-value methods to render
 * it. Several records override F_ControlerCoherence to check their value against the declaration's
 * enterprise work location. The totals block also drives the splash screen's progress bar to full.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using BraleZo.DSN.Services;
using System.Windows.Forms;
using System.Xml.Serialization;
using BraleZo.RecupErreur;
using System.Threading;
using Newtonsoft.Json;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {

        #region SousGroupes

		public partial class C_SousGroupeCotisationIndividuelle : C_SousGroupe
        {
			#region Records de la classe
			public partial class C_RubriqueCodeCotisation : C_Rubrique
            {
                /// <summary>
                /// Holds the enum rather than a string; F_ValeurToString turns its numeric value
                /// into the declared code.
                /// </summary>
                public C_Enum.ECodeCotisationIndividuelle Valeur { get; set; }
                public C_Enum.ENumeroVersionNormeUtilisee NumeroVersionNormeUtilisee { get; set; }

                #region Method

                /// <summary>
                /// The override is needed because this record keeps its value in Valeur and never
                /// fills P_Valeur. PadLeft only pads and never truncates, so a value of 1000 or
                /// more is written with all its digits.
                /// </summary>
                public override string F_ValeurToString()
                {
                    // The code is the enum's integer value left-padded to three digits, e.g. 7
                    // gives "007" and 100 stays "100".
                    return Convert.ToString((int)Valeur).PadLeft(3, '0');
                }

                /// <summary>
                /// Returns the enum's description text for display. The same call builds the
                /// contribution block's label, so the label and this text come from one source.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // Emits the record as code, comma, then the value in single quotes, e.g.
                    // S21.G00.81.001,'007'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                #endregion

                #region Constructor

                /// <summary>
                /// Captures the norm version in force at construction time, so later changes to
                /// C_DsnService.NormeUtilisee do not affect this record.
                /// </summary>
                public C_RubriqueCodeCotisation(C_Enum.ECodeCotisationIndividuelle code, List<C_Rubrique> list)
                {
                    NumeroVersionNormeUtilisee = C_DsnService.NormeUtilisee;
                    Valeur = code;
                    // Marked Obligatoire, which matches both block constructors, since they create
                    // the code record unconditionally before any optional record.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.81.001";
                    P_RubriqueLibelle = "Code de cotisation";

                    // Each record appends itself to the caller's list, so the order in which
                    // records are constructed is the order in which they are written.
                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Plain-text record S21.G00.81.002. The block constructor creates it only for a
            /// non-empty identifier and only for contribution codes other than the excluded
            /// provident code.
            /// </summary>
            public sealed class C_RubriqueIdentifiantOps : C_Rubrique
            {
                #region Constructor

                public C_RubriqueIdentifiantOps(string identifiant, List<C_Rubrique> list)
                {
                    // The identifier is stored exactly as passed. No trimming, padding or
                    // validation happens in this constructor.
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.81.002";
                    P_RubriqueLibelle = "identifiant Organisme de Protection Sociale";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.81.003, created by the block constructor only when an assiette amount
            /// has a value and the code is not the excluded provident code.
            /// </summary>
            public sealed class C_RubriqueMontantAssiette : C_Rubrique
            {
                #region Constructor

                public C_RubriqueMontantAssiette(decimal montant, List<C_Rubrique> list)
                {

                    // The amount's sign is passed through InverserSigne_Declaration before being
                    // formatted, so callers pass the payroll-side value.
                    montant = C_DataService.InverserSigne_Declaration(montant);

                    // Only the normalized string is kept in P_Valeur, so anything reading the
                    // record later sees the text produced by F_NormaliserDecimal, not the decimal.
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.81.003";
                    P_RubriqueLibelle = "Montant d'assiette";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.81.004. The block constructor creates it whenever a value is
            /// supplied, including zero, with no exclusion by contribution code.
            /// </summary>
            public sealed class C_RubriqueMontantReductionCotisation : C_Rubrique
            {
                #region Constructor

                public C_RubriqueMontantReductionCotisation(decimal montant, List<C_Rubrique> list)
                {

                    // The same sign handling as the assiette amount is applied here before
                    // formatting.
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.81.004";
                    P_RubriqueLibelle = "Montant de cotisation";

                    list.Add(this);
                }

                #endregion
            }

            public sealed class C_RubriqueTauxCotisation : C_Rubrique
            {
                #region Constructor

                /// <summary>
                /// Unlike the two amounts, the rate is formatted as given, with no sign change.
                /// </summary>
                public C_RubriqueTauxCotisation(decimal montant, List<C_Rubrique> list)
                {
                    P_Valeur = F_NormaliserDecimal(montant);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    // Code 005, which sits between the reduction and the rate, belongs to the
                    // shared INSEE commune record. The block constructor creates that record with
                    // its code passed in.
                    P_RubriqueCode = "S21.G00.81.007";
                    P_RubriqueLibelle = "Taux de cotisation";

                    list.Add(this);
                }

                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Work-location establishment block: the constructor builds its records in declaration
        /// order, leaving optional address records out when their source is empty.
        /// </summary>
        public class C_SousGroupeEtablissementLieuTravail : C_SousGroupe
        {
            #region Records de la classe

            /// <summary>
            /// Each property holds the record built by the constructor. CodePostal,
            /// ComplementConstruction, ComplementVoie and CodeInseeCommune stay null when their
            /// input is absent. Pays and CodeDistributionEtranger are left null by this
            /// constructor, so code reading any of these must allow for null.
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }
            public C_RubriqueApet Apet { get; set; }
            public C_RubriqueVoie Voie { get; set; }
            public C_RubriqueCodePostal CodePostal { get; set; }
            public C_RubriqueLocalite Localite { get; set; }
            public C_RubriquePays Pays { get; set; }
            public C_RubriqueCodeDistribution CodeDistributionEtranger { get; set; }
            public C_RubriqueComplementConstruction ComplementConstruction { get; set; }
            public C_RubriqueComplementVoie ComplementVoie { get; set; }
            public C_RubriqueNatureJuridique NatureJuridique { get; set; }
            public C_RubriqueCodeInseeCommune CodeInseeCommune { get; set; }

            /// <summary>
            /// Record S21.G00.85.001, always created by the block constructor with the identifier
            /// it receives. Its coherence check may add a Luhn-key error.
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                public C_RubriqueIdentifiant(string identifiant, List<C_Rubrique> list)
                {
                    // The value is stored as given. The Luhn check in F_ControlerCoherence is the
                    // only validation, and it runs only for an Etablissement nature.
                    P_Valeur = identifiant;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.85.001";
                    P_RubriqueLibelle = "Identifiant du lieu de travail";

                    list.Add(this);
                }

                /// <summary>
                /// The Luhn check runs only when the nature is Etablissement. It reads the nature
                /// from the declaration's enterprise work location rather than from this block.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    // The base check runs first, so any error it adds comes before the Luhn-key
                    // error in listErreur.
                    base.F_ControlerCoherence(listErreur, dSn);

                    // verfication de la clé de luhn du siret
                    if (dSn.P_Declaration.Entreprise.TravailLieu.NatureJuridique.Valeur == C_Enum.ENatureJuridiqueLieuTravail.Etablissement &&
                        !Luhn.VerifierCle(P_Valeur))
                        F_AddErreur(listErreur, "indentifiant du lieu de travail non valide");

                }
            }

            /// <summary>
            /// Record S21.G00.85.002. It is created even when the code is empty, so that
            /// F_ControlerCoherence can report a missing APET code for an Etablissement.
            /// </summary>
            public sealed class C_RubriqueApet : C_Rubrique
            {
                #region Constructor

                public C_RubriqueApet(string codeApet, List<C_Rubrique> list)
                {
                    // Filled from infosPaye.ip_code_ape by the block constructor. A null or empty
                    // value is kept as is and is only reported by the coherence check.
                    P_Valeur = codeApet;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.002";
                    P_RubriqueLibelle = "Code APET";

                    list.Add(this);
                }

                #endregion

                #region Methodes

                /// <summary>
                /// The APET code is required only for an Etablissement nature; for any other nature
                /// an empty value passes.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);

                    // Requires dSn.P_Declaration.Entreprise.TravailLieu and its NatureJuridique to
                    // be set, because both are dereferenced without a null check. For example,
                    // nature Autre with an empty code adds no error.
                    if (dSn.P_Declaration.Entreprise.TravailLieu.NatureJuridique.Valeur == C_Enum.ENatureJuridiqueLieuTravail.Etablissement &&
                        string.IsNullOrEmpty(P_Valeur))
                        F_AddErreur(listErreur, "La rubrique est obligatoire si et seulement si la rubrique S21.G00.85.010 (Nature juridique) est déclarée avec la valeur '01 - Etablissement'");
                }

                #endregion
            }

            public sealed class C_RubriqueVoie : C_Rubrique
            {
                #region Constructor

                /// <summary>
                /// Record S21.G00.85.003. It is always created from societe.soc_adresse1, even when
                /// that value is empty.
                /// </summary>
                public C_RubriqueVoie(string voie, List<C_Rubrique> list)
                {
                    P_Valeur = voie;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.003";
                    P_RubriqueLibelle = "Numéro, extension, nature, libellé de voie";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.004. It receives the already padded five-character text built by
            /// the block constructor, for example 6000 becomes "06000".
            /// </summary>
            public sealed class C_RubriqueCodePostal : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
                {
                    P_Valeur = codePostal;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.004";
                    P_RubriqueLibelle = "Code postal";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.005. It is always created from societe.soc_bdis, so an empty
            /// locality still produces a record that the coherence check can flag.
            /// </summary>
            public sealed class C_RubriqueLocalite : C_Rubrique
            {
                #region Constructor

                public C_RubriqueLocalite(string localite, List<C_Rubrique> list)
                {
                    P_Valeur = localite;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.005";
                    P_RubriqueLibelle = "Localité";

                    list.Add(this);
                }

                #endregion

                #region Methodes

                /// <summary>
                /// A locality is required whenever the work location's postal code is filled in.
                /// Here too the postal code is read from the declaration, not from this block.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);

                    // The null test on CodePostal is required because the block constructor leaves
                    // that property null when soc_cpost has no value. Example: soc_cpost 6000
                    // gives "06000", which is non-empty, so an empty locality adds the error.
                    if (dSn.P_Declaration.Entreprise.TravailLieu.CodePostal != null &&
                        !string.IsNullOrEmpty(dSn.P_Declaration.Entreprise.TravailLieu.CodePostal.P_Valeur) &&
                        string.IsNullOrEmpty(P_Valeur))
                        F_AddErreur(listErreur, "La localité est obligatoire si le code postal est renseigné");
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.006. Unlike the other address records, the block constructor does
            /// not create it.
            /// </summary>
            public sealed class C_RubriquePays : C_Rubrique
            {
                #region Constructor

                public C_RubriquePays(string codePays, List<C_Rubrique> list)
                {
                    P_Valeur = codePays;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.006";
                    P_RubriqueLibelle = "Code Pays";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.007. Like the country record, the block constructor does not
            /// create it.
            /// </summary>
            public sealed class C_RubriqueCodeDistribution : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodeDistribution(string codeDistribution, List<C_Rubrique> list)
                {
                    P_Valeur = codeDistribution;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.007";
                    P_RubriqueLibelle = "Code de ditribution à l'étranger";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.008, created only when infosDsn.dsn_siege_compl_loc is non-empty.
            /// </summary>
            public sealed class C_RubriqueComplementConstruction : C_Rubrique
            {
                #region Constructor

                public C_RubriqueComplementConstruction(string complementConstruction, List<C_Rubrique> list)
                {
                    P_Valeur = complementConstruction;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.008";
                    P_RubriqueLibelle = "Complément de la localisation de la construction";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Record S21.G00.85.009, created only when societe.soc_adresse2 is non-empty.
            /// </summary>
            public sealed class C_RubriqueComplementVoie : C_Rubrique
            {
                #region Constructor

                public C_RubriqueComplementVoie(string complementVoie, List<C_Rubrique> list)
                {
                    P_Valeur = complementVoie;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.85.009";
                    // The two literals are joined into one label string. The split is only there
                    // to keep the source line short.
                    P_RubriqueLibelle = "Service de distribution, complément de " +
                                        "localisation de la voie";

                    list.Add(this);
                }

                #endregion
            }

            /// <summary>
            /// Unlike the other records in this block, this class is not sealed, so it can be
            /// derived from.
            /// </summary>
            public class C_RubriqueNatureJuridique : C_Rubrique
            {
                #region Records de la classe

                /// <summary>
                /// The nature is held as an enum, and P_Valeur is never set. Output goes through
                /// F_ValeurToString, and the coherence checks of the identifier and APET records
                /// read Valeur directly.
                /// </summary>
                public C_Enum.ENatureJuridiqueLieuTravail Valeur { get; set; }

                #endregion

                #region Methodes

                /// <summary>
                /// Any value other than Etablissement, including unlisted ones, is written as "02".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ENatureJuridiqueLieuTravail.Etablissement:
                            return "01";
                        case C_Enum.ENatureJuridiqueLieuTravail.Autre:
                            // Autre maps to "02" explicitly, and the default case gives the same
                            // result. Adding a new enum member without a case therefore also
                            // writes "02".
                            return "02";
                        default:
                            return "02";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Same format as the contribution code record, for example S21.G00.85.010,'01' for
                /// an Etablissement.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                #endregion

                #region Constructor

                public C_RubriqueNatureJuridique(C_Enum.ENatureJuridiqueLieuTravail nature, List<C_Rubrique> list)
                {
                    Valeur = nature;
                    // Obligatoire, and the block constructor always creates this record. Because
                    // of that, the other records' checks can read NatureJuridique.Valeur from the
                    // declaration.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.85.010";
                    P_RubriqueLibelle = "Nature juridique";

                    list.Add(this);
                }

                #endregion
            }

            #endregion

            #region Constructor

            /// <summary>
            /// The records are created in the order they must appear in the block. Moving a
            /// constructor call reorders the output.
            /// </summary>
            public C_SousGroupeEtablissementLieuTravail(
                string identifiant,
                societe societe,
                infos_paye infosPaye,
                infos_dsn infosDsn,
                C_Enum.ENatureJuridiqueLieuTravail nature,
                C_DataService dsnDataService)
                : base(dsnDataService)
            {
                // The block itself is Conditionnelle, while its identifier and nature records are
                // Obligatoire.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.85";
                P_GroupeLibelle = "Etablissement du lieu de travail";
                // Reports progress to the splash screen before any record is built.
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
              
                // The identifier, APET, street and locality records are always created, even with
                // empty values, so the coherence checks above can flag them.
                Identifiant = new C_RubriqueIdentifiant(identifiant, P_ListRubrique);
                // societe, infosPaye and infosDsn are dereferenced unconditionally, so all three
                // must be non-null when this constructor runs.
                Apet = new C_RubriqueApet(infosPaye.ip_code_ape, P_ListRubrique);
                // Only soc_adresse1 feeds the street record. soc_adresse2 goes to the separate
                // complement record further down.
                Voie = new C_RubriqueVoie(societe.soc_adresse1, P_ListRubrique);

                // The postal code record exists only when soc_cpost has a value. It is written
                // from the number's ToString, left-padded with zeros to five digits.
                if (societe.soc_cpost.HasValue)
                    CodePostal = new C_RubriqueCodePostal(societe.soc_cpost.Value.ToString().PadLeft(5, '0'), P_ListRubrique);

                // The locality is taken from soc_bdis, not from a separate town field.
                Localite = new C_RubriqueLocalite(societe.soc_bdis, P_ListRubrique);


                // Optional address complements are added only when non-empty, so blank values
                // produce no record at all.
                if (!string.IsNullOrEmpty(infosDsn.dsn_siege_compl_loc))
                    ComplementConstruction = new C_RubriqueComplementConstruction(infosDsn.dsn_siege_compl_loc, P_ListRubrique);

                // Both complements are tested with IsNullOrEmpty, so a value made only of spaces
                // still produces a record.
                if (!string.IsNullOrEmpty(societe.soc_adresse2))
                    ComplementVoie = new C_RubriqueComplementVoie(societe.soc_adresse2, P_ListRubrique);


                // The nature record comes last among the address-related records, after the
                // optional complements.
                NatureJuridique = new C_RubriqueNatureJuridique(nature, P_ListRubrique);

                // The INSEE commune code record exists only for norms other than Phase2V1, and
                // only when a postal code is known.
                if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    // The INSEE record is tied to soc_cpost, so a stored dsn_code_insee_commune is
                    // not written when the postal code is missing.
                    if (societe.soc_cpost.HasValue)
                    {
                        // A stored INSEE code takes precedence. Otherwise it is looked up from the
                        // postal code.
                        string codeInseeCommune = string.IsNullOrEmpty(infosDsn.dsn_code_insee_commune)? 
                                                  P_DsnDataService.F_GetCodeInseeCommuneByCodePostal(societe.soc_cpost.Value.ToString().PadLeft(5, '0')) : 
                                                  infosDsn.dsn_code_insee_commune;
                        
                        // The code S21.G00.85.011 is passed explicitly, because the same record
                        // class is written as S21.G00.81.005 in the contribution block. Created
                        // after the nature record, it follows 010 in the output.
                        CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInseeCommune, "S21.G00.85.011",  P_ListRubrique);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Envelope totals block. The counts are computed by the caller and are not checked here.
        /// </summary>
        public class C_SousGroupeTotalEnvoi : C_SousGroupe
        {
            /// <summary>
            /// Public fields rather than properties. Both are assigned once in the constructor.
            /// </summary>
            public C_RubriqueNbTotal NbTotal;
            public C_RubriqueNbDsn NbDsn;
            #region Ctor

            /// <summary>
            /// Both counts are written as received. The caller must compute them before creating
            /// this block.
            /// </summary>
            public C_SousGroupeTotalEnvoi(int nbTotalRubrique, int nbDsn , C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S90.G00.90";
                P_GroupeLibelle = "Total de l'Envoi";

                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // The order is fixed: the total rubrique count, then the DSN count, matching codes
                // 001 and 002.
                NbTotal =  new C_RubriqueNbTotal(nbTotalRubrique, P_ListRubrique);
                NbDsn = new C_RubriqueNbDsn(nbDsn, P_ListRubrique);

                // Steps the splash progress bar to its maximum, 10 ms per step, so that building
                // the totals shows completion. The bar is always stepped at least once, even when
                // it is already full.
                do
                {
                    // PerformStep advances the bar by its Step value. The loop stops once Value
                    // reaches Maximum. P_FrmSplash must be non-null here.
                    P_FrmSplash.progressBar1.PerformStep();
                    // The sleep blocks the thread that builds the declaration. Example: Value 90,
                    // Maximum 100 and Step 1 give ten steps, roughly 100 ms.
                    Thread.Sleep(10);
                } while (P_FrmSplash.progressBar1.Value < P_FrmSplash.progressBar1.Maximum);
            }

            public sealed class C_RubriqueNbTotal : C_Rubrique
            {
                #region Constructor

                public C_RubriqueNbTotal(Int32 nbTotal, List<C_Rubrique> list)
                {
                    // The count is written with the parameterless int ToString, for example 1520
                    // gives "1520".
                    P_Valeur = nbTotal.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S90.G00.90.001";
                    P_RubriqueLibelle = " Nombre total de rubriques";

                    list.Add(this);
                }

                #endregion
            }

            public sealed class C_RubriqueNbDsn : C_Rubrique
            {
                #region Constructor

                public C_RubriqueNbDsn(Int32 nbDsn, List<C_Rubrique> list)
                {
                    // The DSN count uses the same plain conversion as the total, for example 1
                    // gives "1".
                    P_Valeur = nbDsn.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S90.G00.90.002";
                    P_RubriqueLibelle = "Nombre total de DSN";

                    list.Add(this);
                }

                #endregion
            }

            #endregion
        }
        #endregion

        /// <summary>
        /// The numeric values are the declared base codes, so they must not be renumbered. Code 57
        /// is listed after 90, which changes nothing because each member has an explicit value.
        /// </summary>
        public enum ECodeBaseAssujettie
        {
            /// <summary>
            /// Each description begins with the same two-digit code as the member's numeric value.
            /// When either is edited, the other must be kept in step so that displayed text and
            /// declared code agree.
            /// </summary>
            [Description("02 - Assiette brute plafonnée")]
            AssietteBrutePlafonnée = 2,
            [Description("03 - Assiette brute déplafonnée")]
            AssietteBruteDéplafonnée = 3,
            [Description("04 - Assiette de la contribution sociale généralisée")]
            AssietteContributionSocialeGénéralisée = 4,
            [Description("05 - Assiette du forfait social")]
            AssietteForfaitSocial = 5,
            [Description("07 - Assiette des contributions d'Assurance Chômage")]
            AssietteContributionsAssuranceChômage = 7,
            [Description("08 - Assiette retraite CPRP SNCF")]
            AssietteRetraiteCprpSncf = 8,
            [Description("09 - Assiette de compensation bilatérale maladie CPRP SNCF")]
            AssietteCompensationBilatéraleMaladieCprpSncf = 9,
            [Description("10 - Base brute fiscale")]
            BaseBruteFiscale = 10,
            [Description("11 - Base forfaitaire soumise aux cotisations de Sécurité Sociale")]
            BaseForfaitaireSoumiseCotisationsSécuritéSociale = 11,
            [Description("12 - Assiette du crédit d'impôt compétitivité-emploi")]
            AssietteCréditImpôtCompétitivitéEmploi = 12,
            [Description("13 - Assiette du forfait social à 8%")]
            AssietteForfaitSocial8Pc = 13,
            [Description("14 - Assiette du forfait social à 20%")]
            AssietteForfaitSocial20Pc = 14,
            [Description("15 - CNIEG - Assiette brute du régime spécial")]
            CniegAssietteBruteRégimeSpécial = 15,
            [Description("16 - CNIEG - Assiette brute du complément invalidité")]
            CniegAssietteBruteComplémentInvalidité = 16,
            [Description("17 - CNIEG - Assiette brute du petit pool")]
            CniegAssietteBrutePetitPool = 17,
            [Description("18 - Camieg - assiette brute plafonnée")]
            CamiegAssietteBrutePlafonnée = 18,
            [Description("19 - Assiette CRPCEN")]
            AssietteCrpcen = 19,
            [Description("20 - CIBTP - Base brute de cotisations congés payés")]
            CibtpBaseBruteCotisationsCongésPayés = 20,
            [Description("21 - CIBTP - Base brute de cotisations OPPBTP permanents")]
            CibtpBaseBruteCotisationsOppbtpPermanents = 21,
            [Description("22 - Base brute spécifique Agirc Arrco")]
            BaseBruteSpécifiqueAgircArrco = 22,
            [Description("23 - Base exceptionnelle (Agirc Arrco)")]
            BaseExceptionnelleAgircArrco = 23,
            [Description("24 - Base plafonnée spécifique Agirc Arrco")]
            BasePlafonnéeSpécifiqueAgircArrco = 24,
            [Description("25 - Assiette de contribution libératoire")]
            AssietteContributionLibératoire = 25,
            [Description("27 - Assiette Caisse de congés spectacles")]
            AssietteCaisseCongésSpectacles = 27,
            [Description("28 - Base IRCANTEC cotisée")]
            BaseIrcantecCotisée = 28,
            [Description("31 - Eléments de cotisation Prévoyance, Santé, retraite supplémentaire")]
            ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire = 31,
            [Description("33 - Assiette Contribution sur les avantages de préretraite entreprise")]
            AssietteContributionAvantagesPréretraiteEntreprise = 33,
            [Description("34 - CIBTP - Base plafonnée de cotisations intempéries gros oeuvre travaux publics")]
            CibtpBasePlafonnéeCotisationsIntempériesGrosOeuvreTravauxPublics = 34,
            [Description("35 - CIBTP - Base plafonnée de cotisations intempéries second oeuvre")]
            CibtpBasePlafonnéeCotisationsIntempériesSecondOeuvre = 35,
            [Description("36 - CIBTP - Base de cotisations dérogatoire Bâtiment")]
            CibtpBaseCotisationsDerogatoireBatiment = 36,
            [Description("37 - Assiette de pénibilité")]
            AssiettePénibilité = 37,
            [Description("38 - Rémunération pour le calcul de l'exonération Travailleur Occasionnel et Réduction générale des cotisations patronales de sécurité sociale")]
            RémunérationCalculExonérationTravailleurOccasionnelRRéductionGénéraleCotisationsPatronalesSécuritéSociale = 38,
            [Description("39 - CIBTP - Base de cotisations dérogatoire Travaux Publics")]
            CibtpBaseBCotisationsDerogatoireTravauxPublics = 39,
            [Description("40 - CIBTP - Base de cotisations dérogatoire Partenaires Bâtiment")]
            CibtpBaseCCotisationsDerogatoirePartenairesBatiment = 40,
            [Description("41 - CRPNPAC-Assiette soumise au taux normal (non-plafonnée)")]
            CrpnpacAssietteSoumiseTauxNormalNonPlafonnée = 41,
            [Description("42 - CRPNPAC-Assiette soumise au taux majoré (non-plafonnée)")]
            CrpnpacAssietteSoumiseTauxMajoréNonPlafonnée = 42,
            [Description("43 - Base plafonnée exceptionnelle Agirc Arrco")]
            BasePlafonnéeExceptionnelleAgircArrco = 43,
            [Description("44 - Assiette du forfait social à 16%")]
            AssietteForfaitSocial16Pc = 44,
            /// <summary>
            /// From here on, member names use underscores. This matters only to code that refers to
            /// the members by name.
            /// </summary>
            [Description("45 - Base plafonnée ICP Agirc-Arrco")]
            Base_plafonne_ICP_Agirc_Arrco = 45,
            [Description("46 - [FP] SRE – Base brute pension civile et militaire")]
            SRE_Base_brute_pension_civile_et_militaire = 46,
            [Description("47 - [FP] SRE – Base brute accessoires pension civile et militaire")]
            SRE_Base_brute_accesoires_pension_civile_et_militaire = 47,
            [Description("48 - [FP] CNRACL – Base brute avant abattement")]
            CNRACL_Base_brutte_avant_abattement = 48,
            [Description("49 - [FP] RAFP – assiette")]
            RAFP_assiete = 49,
            [Description("50 - [FP] FSPOEIE - Base brute avant abattement")]
            FPSOEIE_base_brute_avant_abbatement = 50,
            [Description("90 - Autre revenu net imposable")]
            AutreRevenuNetImposable = 90,
            /// <summary>
            /// Enum.GetValues returns members sorted by value, so 57 comes before 90 there even
            /// though the source lists it last.
            /// </summary>
            [Description("57 - Assiette Versement Mobilité")]
            AssietteVersementMobilité = 57,
        }
    }
}
