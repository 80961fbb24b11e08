/*
 * Builds the rubric objects of three DSN subgroups: the establishment block (codes S21.G00.11.*),
 * the provident-membership block (S21.G00.15.*) and the payment-to-social-protection-body block
 * (S21.G00.20.*). Each rubric constructor sets value, usage, code and label, then appends itself
 * to the list it is given, so the order of constructor calls in a subgroup is the order of that
 * subgroup's rubric list. Coherence checks override F_ControlerCoherence: they run the base check
 * first, then add messages to the shared error list, reading other rubrics through the declaration
 * object. A few helpers keep a six-column string table, TbCot, of per-contract amounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System.Windows.Forms;
using System.Transactions;
using System.Data.SqlClient;
using System.Globalization;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// C_Groupe est la classe mère de tous les groupes de la DSN.
    /// Il a pour but de traduire en objets un message DSN extrait de la BDD ou d'un fichier DSN en version texte.
    /// C_DeclarationSocialeNominative hérite de C_GROUPE.
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Etablissement Affectation est un sous-groupe présent uniquement dans le groupe DSN.
        /// </summary>
        public partial class C_SousGroupeEtablissementAffectation : C_SousGroupe
        {
            #region Methode

            /// <summary>
            /// Overwrites only columns 3 to 5 (base amount, contribution amount, count) of an
            /// existing zero-based row. Columns 0 to 2 (contract, type, rate) are left as they are.
            /// Invariant culture keeps '.' as the decimal separator, so 12.5m is stored as "12.5"
            /// and not "12,5" under a French culture.
            /// </summary>
            private void UpdateTbCot(int index, decimal montantAssiette, decimal montantCotisation, decimal nb)
            {
                TbCot[index, 3] = montantAssiette.ToString(CultureInfo.InvariantCulture);
                TbCot[index, 4] = montantCotisation.ToString(CultureInfo.InvariantCulture);
                TbCot[index, 5] = nb.ToString(CultureInfo.InvariantCulture);
            }

            /// <summary>
            /// Here index is the new row count, not a row position. The table grows to index rows
            /// and the last row, index - 1, is filled. For example, with 2 rows and index 3, the
            /// table becomes 3x6 and row 2 receives the values.
            /// </summary>
            private void AddNewTbCot(int index, string contrat, string type, decimal taux, decimal montantAssiette, decimal montantCotisation, int nb)
            {
                // ResizeArray returns null for a null array, so TbCot must already be allocated.
                // Otherwise the assignments below throw NullReferenceException.
                TbCot = (string[,])ResizeArray(TbCot, new int[] { index, 6 });
                TbCot[index - 1, 0] = contrat;
                TbCot[index - 1, 1] = type;
                TbCot[index - 1, 2] = taux.ToString(CultureInfo.InvariantCulture);
                TbCot[index - 1, 3] = montantAssiette.ToString(CultureInfo.InvariantCulture);
                TbCot[index - 1, 4] = montantCotisation.ToString(CultureInfo.InvariantCulture);
                TbCot[index - 1, 5] = nb.ToString();
            }

            /// <summary>
            /// Creates a new array with the same element type and the requested sizes, then copies
            /// a flat prefix of the old one. The copy follows linear row-major order, so rows keep
            /// their place only when the column count is unchanged. For example, 2x6 to 3x6 copies
            /// 12 elements, leaves rows 0 and 1 intact and leaves row 2 as nulls.
            /// </summary>
            static Array ResizeArray(Array arr, int[] newSizes)
            {
                // The rank check applies only to a non-null array. Passing two sizes for a
                // one-dimensional array throws ArgumentException.
                if (arr != null && newSizes.Length != arr.Rank)
                    throw new ArgumentException("arr must have the same number of dimensions " +
                                            "as there are elements in newSizes", "newSizes");

                if (arr != null)
                {
                    // The element type comes from the runtime array type, so a string[,] produces
                    // a new string[,].
                    var temp = Array.CreateInstance(arr.GetType().GetElementType(), newSizes);
                    // Copies the smaller of the two lengths. Shrinking drops the trailing
                    // elements, for example the last rows of a table.
                    var length = arr.Length <= temp.Length ? arr.Length : temp.Length;
                    // ConstrainedCopy either copies every element or none. Because source and
                    // target share an element type, no conversion can fail midway.
                    Array.ConstrainedCopy(arr, 0, temp, 0, length);
                    return temp;
                }
                return null;
            }

            #endregion
            /// <summary>
            /// Tableau de Hash des montants par taux de ventilation par sal lors du 30
            /// </summary>
            public static Hashtable tab_sal_lode = new Hashtable();


            /// <summary>
            /// Mandatory NIC rubric S21.G00.11.001. It is always added to the list, even when the
            /// value is empty.
            /// </summary>
            public sealed class C_RubriqueNic : C_Rubrique
            {
                #region Constructor

                public C_RubriqueNic(string nic, List<C_Rubrique> list)
                {
                    this.P_Valeur = nic;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.11.001";
                    this.P_RubriqueLibelle = "NIC de l'établissement";
                    list.Add(this);
                }

                #endregion

                #region Methods

                /// <summary>
                /// Uses the declaration to reach the enterprise SIREN rubric, so that rubric must
                /// exist on dSn when this check runs. A failed key adds one error and never throws
                /// from here.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    //                    Le NIC doit être composé de 5 caractères numériques, il doit obligatoirement être constitué de caractères non accentués (mise en
                    //                            majuscule automatique).
                    //                            Le contrôle de format est délégué à DSN-val.
                    //                            Pour le calcul de la clé de NIC, la concaténation des zones <S21.G00.11.001, USAGE, Etablissement-NIC String><
                    //                            S21.G00.06.001, PRESENTATION, SIRET>
                    //                            Le contrôle est vérifié uniquement si S21.G00.11.001, USAGE, Etablissement-NIC String est valorisée.

                    base.F_ControlerCoherence(listErreur, dSn);
                    // SIREN value followed by the NIC value, the same order as a SIRET, and the
                    // key is checked on the whole concatenated string.
                    if (!Luhn.VerifierCle(
                              dSn.P_Declaration.Entreprise.Siren.F_ValeurToString()
                              + this.F_ValeurToString()))
                    {
                        F_AddErreur(listErreur, "Code Nic non valide");
                    }
                }

                #endregion
            }
            /// <summary>
            /// No emptiness test, so this conditional rubric enters the list even with a null or
            /// empty code. The same holds for the street, locality and complement rubrics below.
            /// </summary>
            public sealed class C_RubriqueCodeApet : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodeApet(string codeApet, List<C_Rubrique> list)
                {
                    this.P_Valeur = codeApet;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.002";
                    this.P_RubriqueLibelle = "Code APET";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueVoie : C_Rubrique
            {
                #region Constructor

                public C_RubriqueVoie(string voie, List<C_Rubrique> list)
                {
                    this.P_Valeur = voie;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.003";
                    this.P_RubriqueLibelle = "Numéro, extension, nature et libellé de la voie";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueCodePostal : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
                {
                    this.P_Valeur = codePostal;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.004";
                    this.P_RubriqueLibelle = "Code postal";
                    list.Add(this);
                }

                #endregion

                #region Methods
                /// <summary>
                /// Runs only when a postal code is set. The two tests are independent, so a value
                /// for the country and one for foreign distribution produce two messages.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    //Le code postal est obligatoirement accompagné d'une localité.
                    //Le code postal est incompatible avec le code pays et le code distribution à l'étranger.
                    //Vide : Si S21.G00.11.004.NIV02 ou S21.G00.11.004.NIV03 est non vide

                    base.F_ControlerCoherence(listErreur, dSn);
                    if (!String.IsNullOrEmpty(this.P_Valeur))
                    {
                        // The country is read through the establishment-assignment block, while
                        // the foreign distribution code below is read straight from the
                        // enterprise.
                        if (!String.IsNullOrEmpty(dSn.P_Declaration.Entreprise.EtablissementAffectation.CodePays.F_ValeurToString()))
                        {
                            F_AddErreur(listErreur, "Code Postal est présent alors que le code Pays est indiqué");
                        }
                        if (!String.IsNullOrEmpty(dSn.P_Declaration.Entreprise.CodeDistriEtranger.F_ValeurToString()))
                        {
                            F_AddErreur(listErreur, "Code Postal est présent alors que le code Distribution étranger est indiqué");
                        }
                    }
                }
                #endregion
            }
            public sealed class C_RubriqueLocalite : C_Rubrique
            {
                #region Constructor

                public C_RubriqueLocalite(string localite, List<C_Rubrique> list)
                {
                    this.P_Valeur = localite;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.005";
                    this.P_RubriqueLibelle = "Localité";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueComplementConstruction : C_Rubrique
            {
                #region Constructor

                public C_RubriqueComplementConstruction(string complement, List<C_Rubrique> list)
                {
                    this.P_Valeur = complement;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.006";
                    this.P_RubriqueLibelle = "Complément de la localisation de la construction";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueComplementVoie : C_Rubrique
            {
                #region Constructor

                public C_RubriqueComplementVoie(string complement, List<C_Rubrique> list)
                {
                    this.P_Valeur = complement;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.007";
                    this.P_RubriqueLibelle = "Service de distribution, complément de localisation de la voie";
                    list.Add(this);
                }

                #endregion
            }
            /// <summary>
            /// The headcount is stored as its decimal string, so 42 becomes "42".
            /// </summary>
            public sealed class C_RubriqueEffectifFinPeriode : C_Rubrique
            {
                #region Constructor

                public C_RubriqueEffectifFinPeriode(int effectif, List<C_Rubrique> list)
                {
                    this.P_Valeur = effectif.ToString();
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.11.008";
                    this.P_RubriqueLibelle = "Effectif de fin de période déclarée de l'établissement";
                    list.Add(this);
                }

                #endregion
            }
            /// <summary>
            /// Holds its value in a private enum property instead of P_Valeur. Every output
            /// therefore goes through the overrides below.
            /// </summary>
            public class C_RubriqueRemunerationExpatries : C_Rubrique
            {
                C_Enum.ETypeRenumerationExpatries Valeur { get; set; }

                /// <summary>
                /// SalaireRéel maps to "01" and SalaireDeComparaison to "02". Any other enum value
                /// also falls back to "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypeRenumerationExpatries.SalaireRéel:
                            return "01";
                        case C_Enum.ETypeRenumerationExpatries.SalaireDeComparaison:
                            return "02";
                        default:
                            return "01";
                    }
                }
                /// <summary>
                /// The label text comes from the enum value itself, not from the "01"/"02" code.
                /// </summary>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Produces code and quoted value separated by a comma, for example
                /// S21.G00.11.009,'02' for a comparison salary.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", this.P_RubriqueCode, this.F_ValeurToString());
                }
                #region Constructor

                public C_RubriqueRemunerationExpatries(C_Enum.ETypeRenumerationExpatries remuneration, List<C_Rubrique> list)
                {
                    this.Valeur = remuneration;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.009";
                    this.P_RubriqueLibelle = "Type de rémunération soumise à contributions d'Assurance chômage pour expatriés";
                    list.Add(this);
                }

                #endregion
            }
            /// <summary>
            /// The object is built in every case, but it joins the rubric list only when a code is
            /// given. An empty category leaves the subgroup without rubric S21.G00.11.012.
            /// </summary>
            public sealed class C_RubriqueCategorieJuridique : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCategorieJuridique(string codeCategorie, List<C_Rubrique> list)
                {
                    this.P_Valeur = codeCategorie;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.012";
                    this.P_RubriqueLibelle = "Code catégorie juridique";
                    // si non spécifié l'entreprise est considérée comme étant de droit privé ou de droit public local par local. 
                    if (!string.IsNullOrEmpty(codeCategorie))
                    {
                        list.Add(this);
                    }
                }

                #endregion
            }
            /// <summary>
            /// The same rule applies here: an empty country code keeps S21.G00.11.015 out of the
            /// list.
            /// </summary>
            public sealed class C_RubriqueCodePays : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodePays(string codePays, List<C_Rubrique> list)
                {
                    this.P_Valeur = codePays;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.015";
                    this.P_RubriqueLibelle = "Code pays";
                    // Si non spécifié l'établissement est considéré comme métropolitain
                    if (!string.IsNullOrEmpty(codePays))
                    {
                        list.Add(this);
                    }
                }

                #endregion
            }
            /// <summary>
            /// An empty distribution code keeps S21.G00.11.016 out of the list.
            /// </summary>
            public sealed class C_RubriqueCodeDistribution : C_Rubrique
            {
                #region Constructor

                public C_RubriqueCodeDistribution(string codeDistri, List<C_Rubrique> list)
                {
                    this.P_Valeur = codeDistri;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.016";
                    this.P_RubriqueLibelle = "Code de distribution à l'étranger";
                    // si non spécifié l'établissement est supposé comme étant métropolitain
                    if (!string.IsNullOrEmpty(codeDistri))
                    {
                        list.Add(this);
                    }
                }

                #endregion
            }
            /// <summary>
            /// Unlike the expatriate rubric, Valeur is public and can be changed after
            /// construction. F_ValeurToString reads it at call time.
            /// </summary>
            public class C_RubriqueNatureJuridique : C_Rubrique
            {
                public C_Enum.ENatureJuridique Valeur { get; set; }

                #region Constructor
                /// <summary>
                /// Privée maps to "01" and Publique to "02". Any other value falls back to "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ENatureJuridique.Privée:
                            return "01";
                        case C_Enum.ENatureJuridique.Publique:
                            return "02";
                        default:
                            return "01";
                    }
                }
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return string.Format("{0},'{1}'", this.P_RubriqueCode, this.F_ValeurToString());
                }

                public C_RubriqueNatureJuridique(C_Enum.ENatureJuridique natureJuridique
                    , List<C_Rubrique> list)
                {
                    this.Valeur = natureJuridique;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.017";
                    this.P_RubriqueLibelle = "Nature juridique";
                    list.Add(this);
                }
                #endregion
            }
            /// <summary>
            /// The date becomes a day, month and four-digit year with no separators. Day and month
            /// take two digits each, so the string is always eight characters.
            /// </summary>
            public sealed class C_RubriqueDateClotureExercice : C_Rubrique
            {
                #region Constructor

                public C_RubriqueDateClotureExercice(DateTime dateClotureExercice, List<C_Rubrique> list)
                {
                    this.P_Valeur = dateClotureExercice.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.11.018";
                    this.P_RubriqueLibelle = "Date de clôture de l'exercice comptable";
                    list.Add(this);
                }

                #endregion
            }
            /// <summary>
            /// Mandatory and always added, whatever the value of idcc.
            /// </summary>
            public class C_CodeConventionCollectivePrincipale : C_Rubrique
            {
                #region Constructor

                public C_CodeConventionCollectivePrincipale(string idcc, List<C_Rubrique> list)
                {
                    this.P_Valeur = idcc;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.11.022";
                    this.P_RubriqueLibelle = "Code Convention Collective Principale";
                    list.Add(this);
                }

                #endregion
            }
            /// <summary>
            /// Mandatory and always added, whatever the value of opco.
            /// </summary>
            public class C_OPCO : C_Rubrique
            {
                #region Constructor

                public C_OPCO(string opco, List<C_Rubrique> list)
                {
                    this.P_Valeur = opco;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.11.023";
                    this.P_RubriqueLibelle = "OPCO";
                    list.Add(this);
                }

                #endregion
            }

        }
        /// <summary>
        /// Builds the S21.G00.15 membership block from one C_PrevoyanceAdhesion. Under the monthly
        /// Phase2V1 case it also builds change subgroups.
        /// </summary>
        public class C_SousGroupePrevoyanceAdhesion : C_SousGroupe
        {
            public C_SousGroupePrevoyanceAdhesion.C_RubriqueReference Reference { get; set; }
            public C_SousGroupePrevoyanceAdhesion.C_RubriqueOrganisme Organisme { get; set; }
            /// <summary>
            /// Delegataire and PersonnelCouvert stay null when their conditions are not met. The
            /// change detection below tests Delegataire for null.
            /// </summary>
            public C_SousGroupePrevoyanceAdhesion.C_RubriqueDelegatiare Delegataire { get; set; }
            public C_SousGroupePrevoyanceAdhesion.C_RubriquePersonnelCouvert PersonnelCouvert { get; set; }
            public C_SousGroupePrevoyanceAdhesion.C_RubriqueIdentifiantTechniqueAdhesion IdentifiantTechniqueAdhesion { get; set; }

            #region Constructor

            /// <summary>
            /// Rubrics are appended in a fixed order: reference, organisation, optional delegate,
            /// coverage for monthly declarations only, then technical identifier. The subgroup
            /// label embeds the membership Libelle.
            /// </summary>
            public C_SousGroupePrevoyanceAdhesion(C_DeclarationSocialeNominative.C_PrevoyanceAdhesion prevoyanceAdhesion, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.15";
                this.P_GroupeLibelle = string.Format("Adhésion Prévoyance {0}", prevoyanceAdhesion.Libelle);
                this.Reference = new C_RubriqueReference(prevoyanceAdhesion.Reference, this.P_ListRubrique);
                this.Organisme = new C_RubriqueOrganisme(prevoyanceAdhesion.Organisme, this.P_ListRubrique);
                // The delegate is trimmed only after the emptiness test, so Trim is never called
                // on null. Surrounding spaces do not reach the rubric value.
                if (!string.IsNullOrEmpty(prevoyanceAdhesion.Delegataire))
                {
                    this.Delegataire = new C_RubriqueDelegatiare(prevoyanceAdhesion.Delegataire.Trim(), this.P_ListRubrique);
                }
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    this.PersonnelCouvert = new C_RubriquePersonnelCouvert(prevoyanceAdhesion.PersonnelCouvert, this.P_ListRubrique);
                }
                this.IdentifiantTechniqueAdhesion = new C_RubriqueIdentifiantTechniqueAdhesion(prevoyanceAdhesion.IdentifiantTechniqueAdhesion, this.P_ListRubrique); ;

                // Change detection needs both a monthly declaration and the Phase2V1 norm. In any
                // other case no change subgroup is created.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle &&
                    C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    // Must run after Organisme and Delegataire are assigned, because it compares
                    // their current values with each recorded change.
                    LoadSousGroupChangementsDestinataireAdhesionPrevoyance();
                }
            }

            /// <summary>
            /// Builds a name/value list of the current organisation and delegate. For each recorded
            /// change it builds the same list from the former values, but only for rubrics present
            /// now. Former entries whose value equals none of the current values are kept. Example:
            /// current organisation "A" and no delegate. A change with former organisation "B"
            /// yields [Organisme=B] and one subgroup, while a former "A" yields nothing.
            /// </summary>
            private void LoadSousGroupChangementsDestinataireAdhesionPrevoyance()
            {
                //1) récupérer l'état actuel d'adhesion prévoyance
                List<C_Changement> actuelAdhesionPrevoyance = new List<C_Changement>();
                if (Organisme != null)
                {
                    actuelAdhesionPrevoyance.Add(new C_Changement() { Name = "Organisme", Value = Organisme.F_ValeurToString() });
                }
                if (Delegataire != null)
                {
                    actuelAdhesionPrevoyance.Add(new C_Changement() { Name = "Delegataire", Value = Delegataire.F_ValeurToString() });
                }

                //2) récupérer les changement adhesion en les transformant obligatoirement
                foreach (var d in P_DsnDataService.P_ListChangementAdhesionPrevoyance)
                {
                    // A fresh list per change, so the differences of one change never carry over
                    // to the next.
                    var avantAdhesionPrevoyance = new List<C_Changement>();

                    if (Organisme != null)
                    {
                        avantAdhesionPrevoyance.Add(new C_Changement()
                        {
                            Name = "Organisme",
                            Value = d.A_Organisme
                        });
                    }
                    if (Delegataire != null)
                    {
                        avantAdhesionPrevoyance.Add(new C_Changement()
                        {
                            Name = "Delegataire",
                            Value = d.A_Delegataire
                        });
                    }

                    //3) s'il y a une ou des valeurs differentes, alors le groupe sera à rendre obligatoire.  sans filtrer sur la date emploi
                    List<C_Changement> listDifferences = avantAdhesionPrevoyance
                        .Where(c => actuelAdhesionPrevoyance.All(f => f.Value != c.Value))
                        .ToList();

                    // Adds one change subgroup per differing change, with its modification date
                    // and differing entries. No date filtering is applied.
                    if (listDifferences.Count != 0)
                    {
                        C_SousGroupeChangementDestinataireAdhesionPrevoyance changementDestinataireAdhesionPrevoyance = new C_SousGroupeChangementDestinataireAdhesionPrevoyance(d.Date_Modification, listDifferences, this.P_DsnDataService);
                        this.P_ListSousGroupe.Add(changementDestinataireAdhesionPrevoyance);
                    }
                }
            }
            #endregion

            /// <summary>
            /// Reference rubric whose setter writes the backing field directly instead of going
            /// through the base setter. Reading still goes through the base getter.
            /// </summary>
            public sealed class C_RubriqueReference : C_Rubrique
            {
                #region champs

                public override string P_Valeur
                {
                    get { return base.P_Valeur; }
                    set
                    {
                        // Stores the raw value as given, with no further processing in this class.
                        _valeur = value;
                    }
                }

                #endregion
                #region Constructor

                public C_RubriqueReference(string reference, List<C_Rubrique> list)
                {
                    this.P_Valeur = reference;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.15.001";
                    this.P_RubriqueLibelle = "Référence du contrat de Prévoyance";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueOrganisme : C_Rubrique
            {
                #region Constructor

                public C_RubriqueOrganisme(string codeOrganisme, List<C_Rubrique> list)
                {
                    this.P_Valeur = codeOrganisme;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.15.002";
                    this.P_RubriqueLibelle = "Code Organisme de Prévoyance";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueDelegatiare : C_Rubrique
            {
                #region Constructor

                public C_RubriqueDelegatiare(string delegataire, List<C_Rubrique> list)
                {
                    this.P_Valeur = delegataire;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.15.003";
                    this.P_RubriqueLibelle = "Code délégataire de gestion";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriquePersonnelCouvert : C_Rubrique
            {
                #region Constructor

                /// <summary>
                /// A covered staff maps to "01" and any other case to "02", so the rubric always
                /// has a value.
                /// </summary>
                public C_RubriquePersonnelCouvert(bool personnelCouvert, List<C_Rubrique> list)
                {
                    if (personnelCouvert)
                    {
                        this.P_Valeur = "01";
                    }
                    else
                    {
                        this.P_Valeur = "02";
                    }

                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.15.004";
                    this.P_RubriqueLibelle = "Personnel couvert";
                    list.Add(this);
                }

                #endregion
            }
            public sealed class C_RubriqueIdentifiantTechniqueAdhesion : C_Rubrique
            {
                #region Constructor

                public C_RubriqueIdentifiantTechniqueAdhesion(int identifiantTechniqueAdhesion, List<C_Rubrique> list)
                {
                    // The integer identifier is stored as its decimal string, for example 7
                    // becomes "7".
                    this.P_Valeur = identifiantTechniqueAdhesion.ToString();
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.15.005";
                    this.P_RubriqueLibelle = "Identifiant technique Adhésion";
                    list.Add(this);
                }

                #endregion
            }
        }
        /// <summary>
        /// Adhésion prévoyance
        /// </summary>
        public class C_PrevoyanceAdhesion
        {
            /// <summary>
            /// Used as the suffix of the membership subgroup label.
            /// </summary>
            public string Libelle { get; set; }
            public string Reference { get; set; }
            public string Organisme { get; set; }
            /// <summary>
            /// A null or empty delegate means no delegate rubric is built. Otherwise the value is
            /// trimmed before use.
            /// </summary>
            public string Delegataire { get; set; }
            /// <summary>
            /// Turned into "01" or "02" by the coverage rubric, which exists only in monthly
            /// declarations.
            /// </summary>
            public bool PersonnelCouvert { get; set; }
            public int IdentifiantTechniqueAdhesion { get; set; }
            public int Nb { get; set; }
        }

        public partial class C_SousGroupeVersementOps : C_SousGroupe
        {
            /// <summary>
            /// Each rubric property stays null when its field is absent or its norm condition
            /// excludes it.
            /// </summary>
            public C_SousGroupeVersementOps.C_RubriqueIdentifiantOps IdentifiantOps { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueEntiteAffectation EntiteAffectation { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueBic Bic { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueIban Iban { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueMontant Montant { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueRattachementDebut RattachementDebut { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueRattachementFin RattachementFin { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueCodeDelagataireGestion CodeDelagataireGestion { get; set; }
            public C_SousGroupeVersementOps.C_RubriqueModePaiement ModePaiement { get; set; }

            public C_SousGroupeVersementOps.C_RubriqueDatePaiement DatePaiement { get; set; }

            public C_SousGroupeVersementOps.C_RubriqueSiretPayeur SiretPayeur { get; set; }
            /// <summary>
            /// Current VersementOPS
            /// </summary>
            public C_VersementOps CurrentVersementOps { get; set; }
            /// <summary>
            /// Composant Versement
            /// </summary>
            public List<C_ComposantVersement> ListComposantVersement { get; set; }

            /// <summary>
            /// Builds the S21.G00.20 payment block from a C_VersementOps. It sends a progress
            /// message first, then appends rubrics in a fixed order: identifier, optional entity,
            /// BIC, IBAN, amount, attachment start and end. The remaining rubrics follow only under
            /// norms other than Phase2V1.
            /// </summary>
            public C_SousGroupeVersementOps(C_VersementOps vOps, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                this.CurrentVersementOps = vOps;
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.20";
                this.P_GroupeLibelle = string.Format("Versement Organisme de protection sociale : {0}", vOps.LibelleOps);
                // Reports progress through a static delegate shared by all subgroups, using the
                // label that contains the body name.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(
                        string.Format("Génération : {0}", this.P_GroupeLibelle));
                this.IdentifiantOps = new C_RubriqueIdentifiantOps(vOps.IdentifiantOps, this.P_ListRubrique);
                // The assignment entity is added only when non-empty. BIC and IBAN below are
                // always added.
                if (!string.IsNullOrEmpty(vOps.EntiteAffectation))
                {
                    this.EntiteAffectation = new C_RubriqueEntiteAffectation(vOps.EntiteAffectation, this.P_ListRubrique);
                }
                this.Bic = new C_RubriqueBic(vOps.Bic, this.P_ListRubrique);

                this.Iban = new C_RubriqueIban(vOps.Iban, this.P_ListRubrique);
                this.Montant = new C_RubriqueMontant(vOps.Montant, this.P_ListRubrique);
                this.RattachementDebut = new C_RubriqueRattachementDebut(vOps.RattachementDebut, this.P_ListRubrique);
                this.RattachementFin = new C_RubriqueRattachementFin(vOps.RattachementFin, this.P_ListRubrique);

                // Under Phase2V1 the delegate, payment mode, payment date and payer SIRET rubrics
                // are all skipped, as is the component loading.
                if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    if (!string.IsNullOrEmpty(vOps.CodeDelagataireGestion))
                    {
                        this.CodeDelagataireGestion = new C_RubriqueCodeDelagataireGestion(vOps.CodeDelagataireGestion, this.P_ListRubrique);
                    }
                    if (vOps.ModePaiement.HasValue)
                    {
                        this.ModePaiement = new C_RubriqueModePaiement(vOps.ModePaiement.Value, this.P_ListRubrique);
                    }
                    // DatePaiement is nullable, so .Value is read only after the null test.
                    if (vOps.DatePaiement != null)
                    {
                        this.DatePaiement = new C_RubriqueDatePaiement(vOps.DatePaiement.Value, this.P_ListRubrique);
                    }
                    // A null payment mode compares not-equal to PrelevementSepaInterentreprise. A
                    // payer SIRET is therefore kept when no mode is set, and dropped only for that
                    // inter-company SEPA debit mode.
                    if (!String.IsNullOrEmpty(vOps.SiretPayeur) && vOps.ModePaiement != C_Enum.EModePaiement.PrelevementSepaInterentreprise)
                    {
                        this.SiretPayeur = new C_RubriqueSiretPayeur(vOps.SiretPayeur, this.P_ListRubrique);
                    }

                    // Called last, after all rubrics of this block are in the list, and only under
                    // the same norm condition.
                    this.LoadSousGroupeComposantVersement();
                }
            }
        }
    }
}
