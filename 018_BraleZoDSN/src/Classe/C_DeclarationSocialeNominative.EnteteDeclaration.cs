/*
 * Builds the nested sub-groups and fields (rubriques) for the header of a nominative social
 * declaration: the sender contact, the recipient of the operating report, and the declaration
 * block with its monthly, work-stoppage and end-of-contract variants. Each rubrique constructor
 * sets its value, usage, code and label, then appends itself to the list it is handed.
 * Construction order therefore fixes the order of fields in the owning group's P_ListRubrique. The
 * declaration variants draw their values from a shared C_DataService and append a
 * C_SousGroupeEntreprise, and sometimes a declared contact, to P_ListSousGroupe. Coherence checks
 * run later against the whole declaration object, adding messages to an error list and reading
 * sibling data through P_DestinataireCre, P_Declaration and P_Envoi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleZo.DSN.DAL;
using System.Windows.Forms;
using BraleZo.DSN.Services;
using BraleZo.DSN.Classe;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region Classes des sous-groupes

        #region Sous-groupe Contact Emetteur

        //sous-groupe optionnel
        public partial class C_SousGroupeContactEmetteur : C_SousGroupe
        {
            /// <summary>
            /// Telephone field of the sender contact, code S10.G00.02.005, marked mandatory, unlike
            /// the fax field that follows.
            /// </summary>
            public sealed class C_RubriqueTelephone : C_Rubrique
            {
                /// <summary>
                /// Stores the string exactly as given, with no formatting or validation, then
                /// appends this instance to the caller's list; a null or empty number is kept as it
                /// is.
                /// </summary>
                public C_RubriqueTelephone(string telephone, List<C_Rubrique> list)

                {
                    P_Valeur = telephone;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.02.005";
                    P_RubriqueLibelle = "Adresse téléphonique du contact émetteur";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Fax field S10.G00.02.006, marked conditional rather than mandatory; like the
            /// telephone it registers itself in the list it receives.
            /// </summary>
            public sealed class C_RubriqueFax : C_Rubrique
            {
                public C_RubriqueFax(string fax, List<C_Rubrique> list)

                {
                    P_Valeur = fax;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S10.G00.02.006";
                    P_RubriqueLibelle = "Adresse fax du contact émetteur";
                    list.Add(this);                    
                }
            }
        }

        #endregion

        #region Sous-groupe Destinataire CRE

        /// <summary>
        /// Recipient of the operating report (group S10.G00.03). Its three rubriques are exposed as
        /// public fields so coherence checks on other rubriques can reach the SIREN directly.
        /// </summary>
        public class C_SousGroupeDestinataireCre : C_SousGroupe
        {
            public C_RubriqueSiren Siren;
            public C_RubriqueNic Nic;
            public C_RubriqueMel Email;

            /// <summary>
            /// Order matters here. The code and label are set before the splash message, and the
            /// rubriques are created siren, nic, email, which is the order they take in
            /// P_ListRubrique.
            /// </summary>
            public C_SousGroupeDestinataireCre(string siren, string nic, string email, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                P_GroupeCode = "S10.G00.03";
                P_GroupeLibelle = "Destinataire CRE";
                // Progress is reported through the base class's splash-screen delegate. The
                // message is built from P_GroupeLibelle, so the label must be assigned before this
                // call.
                P_DelegateSendMessageSplashScreen(String.Format("Génération : {0}", P_GroupeLibelle));
                // The group is mandatory only when the norm in use is Phase3V1 or Annee2018V1.
                // Every other norm value makes it conditional. The inner rubriques are mandatory
                // in every case.
                P_Usage = C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase3V1 || C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Annee2018V1 ? C_Enum.ERubriqueUsage.Obligatoire : C_Enum.ERubriqueUsage.Conditionnelle;
                Siren = new C_RubriqueSiren(siren, P_ListRubrique);
                Nic = new C_RubriqueNic(nic, P_ListRubrique);
                Email = new C_RubriqueMel(email, P_ListRubrique);
            }

            /// <summary>
            /// SIREN of the report recipient, code S10.G00.03.001, with a key check added on top of
            /// the base coherence rules.
            /// </summary>
            public sealed class C_RubriqueSiren : C_Rubrique
            {
                public C_RubriqueSiren(string siren, List<C_Rubrique> list)
                {
                    P_Valeur = siren;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.03.001";
                    P_RubriqueLibelle = "Siren de l'entreprise destinataire du compte rendu d'exploitation";
                    list.Add(this);

                }
                //cch m40
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    // The shared base checks run first, so any messages they add come before the
                    // SIREN-specific one.
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The string form of the value is passed to Luhn.VerifierCle. A false result
                    // adds a single "Code Siren non valide" message; nothing else is changed.
                    if (!Luhn.VerifierCle(F_ValeurToString()))
                    {
                        F_AddErreur(listErreur, "Code Siren non valide");
                    }
                }
            }

            /// <summary>
            /// NIC of the recipient establishment, code S10.G00.03.002. Its key check depends on
            /// the SIREN of the same recipient.
            /// </summary>
            public sealed class C_RubriqueNic : C_Rubrique
            {
                public C_RubriqueNic(string nic, List<C_Rubrique> list)

                {
                    P_RubriqueCode = "S10.G00.03.002";
                    P_RubriqueLibelle = "Nic de l'établissement destinataire du Compte Rendu d'Exploitation";
                    P_Valeur = nic;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    list.Add(this);

                }
                //cch m41
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The checked string is the recipient SIREN followed directly by this NIC,
                    // with no separator. The SIREN is read through dSn.P_DestinataireCre, not
                    // through the enclosing group's own Siren field, so that property must be
                    // populated on the declaration before the check runs.
                    if (!Luhn.VerifierCle(dSn.P_DestinataireCre.Siren.F_ValeurToString() + P_Valeur))
                    {
                        F_AddErreur(listErreur, "Code Nic non valide");
                    }
                }

            }

            /// <summary>
            /// Mail address of the report recipient, code S10.G00.03.003. It is mandatory and has
            /// no check of its own beyond the base rules.
            /// </summary>
            public sealed class C_RubriqueMel : C_Rubrique
            {
                public C_RubriqueMel(string mel, List<C_Rubrique> list)
                {
                    P_Valeur = mel;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.03.003";
                    P_RubriqueLibelle = "Adresse mél du destinataire du Compte Rendu d'Exploitation";
                    list.Add(this);

                }
            }
        }

        #endregion

        #region Sous-groupe Déclaration

        //sous-groupe déclaration
        public class C_SousGroupeDeclaration : C_SousGroupe
        {
            #region Rubriques
            /// <summary>
            /// Nature of the declaration (S20.G00.05.001). The value lives in the enum property
            /// Valeur, not in P_Valeur, so the overrides below produce the code, the description
            /// and the output line from that enum.
            /// </summary>
            public class C_RubriqueNatureDeclaration : C_Rubrique
            {
                public C_Enum.ENatureDeclaration Valeur { get; set; }

                /// <summary>
                /// Maps the nature to its two-character code. Any enum value without a case falls
                /// to the default and yields "01", the same code as DsnMensuelle.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ENatureDeclaration.DsnMensuelle:
                            return "01";
                        case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                            return "02";
                        case C_Enum.ENatureDeclaration.SignalementArretTravail:
                            return "04";
                        case C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail:
                            return "05";
                        case C_Enum.ENatureDeclaration.SignalementFCTU:
                            return "07";
                        default:
                            return "01";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    // The description comes from Luhn.GetDescription applied to the enum value,
                    // not from P_RubriqueLibelle.
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Writes the rubrique code and the quoted value separated by a comma; for example,
                /// DsnMensuelle gives S20.G00.05.001,'01'.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return (String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString()));
                }

                public C_RubriqueNatureDeclaration(C_Enum.ENatureDeclaration natureDeclaration, List<C_Rubrique> list)
                {
                    Valeur = natureDeclaration;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.001";
                    P_RubriqueLibelle = "Nature de la déclaration";
                    list.Add(this);

                }
                //cch 11
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // Only the DsnRepriseHistorique nature is checked. It is accepted only when
                    // TypeDeEnvoi of dSn.P_Envoi is RepriseHistorique, so the sending group must
                    // exist before this check runs.
                    if (this.Valeur.Equals(C_Enum.ENatureDeclaration.DsnRepriseHistorique))
                    {
                        if (!(dSn.P_Envoi.TypeDeEnvoi.Valeur.Equals(C_Enum.ETypeEnvoi.RepriseHistorique)))
                        {
                            F_AddErreur(listErreur, "CCH-11 : Une nature de déclaration reprise d'historique (S20.G00.05.001=06) ne peut être présente que dans un envoi de type reprise d'historique (S10.G00.00.008=03)");
                        }
                    }
                }
            }

            /// <summary>
            /// Type of the declaration (S20.G00.05.002). Like the nature, it keeps its value in an
            /// enum and converts to codes "01" to "05".
            /// </summary>
            public class C_RubriqueDeclarationType : C_Rubrique
            {
                public C_Enum.ETypeDeclaration Valeur { get; set; }

                /// <summary>
                /// Reverse of GetCodeByEnum for the five codes "01" to "05". Any other string,
                /// including null or a code with surrounding spaces, returns null rather than a
                /// default, so callers must handle the nullable result.
                /// </summary>
                public static C_Enum.ETypeDeclaration? GetEnumByCode(string type)
                {
                    switch (type)
                    {
                        case "01":
                            return C_Enum.ETypeDeclaration.Normale;
                        case "02":
                            return C_Enum.ETypeDeclaration.NormaleNeant;
                        case "03":
                            return C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale;
                        case "04":
                            return C_Enum.ETypeDeclaration.Annule;
                        case "05":
                            return C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant;
                        default:
                            return null;
                    }
                }

                /// <summary>
                /// Same table as F_ValeurToString, but usable without an instance. An enum value
                /// without a case yields "01".
                /// </summary>
                public static string GetCodeByEnum(C_Enum.ETypeDeclaration type)
                {
                    switch (type)
                    {
                        case C_Enum.ETypeDeclaration.Normale:
                            return "01";
                        case C_Enum.ETypeDeclaration.NormaleNeant:
                            return "02";
                        case C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale:
                            return "03";
                        case C_Enum.ETypeDeclaration.Annule:
                            return "04";
                        case C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant:
                            return "05";
                        default:
                            return "01";
                    }
                }

                /// <summary>
                /// Uses the same table as GetCodeByEnum; both must be updated together if a type is
                /// added.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ETypeDeclaration.Normale:
                            return "01";
                        case C_Enum.ETypeDeclaration.NormaleNeant:
                            return "02";
                        case C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale:
                            return "03";
                        case C_Enum.ETypeDeclaration.Annule:
                            return "04";
                        case C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant:
                            return "05";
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
                    return (String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString()));
                }

                public C_RubriqueDeclarationType(C_Enum.ETypeDeclaration typeDeclaration, List<C_Rubrique> list)
                {
                    Valeur = typeDeclaration;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.002";
                    P_RubriqueLibelle = "Type de la déclaration";
                    list.Add(this);
                }
                //cch 13
                //cch 14
                //cch 15
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The nature is read from dSn.P_Declaration rather than from this group, so
                    // the three rules below compare against the declaration attached to the whole
                    // DSN.
                    C_Enum.ENatureDeclaration natureDeclaration = dSn.P_Declaration.NatureDeclaration.Valeur;
                    // CCH-13: type Annule is accepted only with nature
                    // SignalementFinContratTravail or SignalementFCTU. For example, Annule with
                    // DsnMensuelle adds this message.
                    if (this.Valeur.Equals(C_Enum.ETypeDeclaration.Annule) && (!(natureDeclaration.Equals(C_Enum.ENatureDeclaration.SignalementFinContratTravail)) && !(natureDeclaration.Equals(C_Enum.ENatureDeclaration.SignalementFCTU))))
                    {
                        F_AddErreur(listErreur, "CCH-13 : Le type de déclaration «04 - déclaration annule» est autorisé pour une nature de déclaration (S20.G00.05.001) à «02 - Signalement Fin du contrat de travail et 07 – Signalement Fin du contrat de travail Unique»");
                    }
                    // CCH-14: types NormaleNeant and AnnuleEtRemplaceNeant are accepted only with
                    // the DsnMensuelle nature.
                    if (this.Valeur.Equals(C_Enum.ETypeDeclaration.NormaleNeant) || this.Valeur.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                    {
                        if (!natureDeclaration.Equals(C_Enum.ENatureDeclaration.DsnMensuelle))
                        {
                            F_AddErreur(listErreur, "CCH-14 : Les types de déclaration '02' et '05' ne sont autorisés que pour une nature mensuelle de déclaration.");
                        }
                    }
                    // CCH-15: with nature DsnRepriseHistorique, only the Normale type passes. The
                    // rules are independent, so NormaleNeant with DsnRepriseHistorique adds both
                    // the CCH-14 and the CCH-15 message.
                    if (natureDeclaration.Equals(C_Enum.ENatureDeclaration.DsnRepriseHistorique))
                    {
                        if (this.Valeur.Equals(C_Enum.ETypeDeclaration.NormaleNeant) || this.Valeur.Equals(C_Enum.ETypeDeclaration.Annule) || this.Valeur.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale) || this.Valeur.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                        {
                            F_AddErreur(listErreur, "CCH-15 : Le type de déclaration « 02 - déclaration normale néant », « 03 - déclaration annule et remplace intégral », « 04 - déclaration annule » et « 05 - annule et remplace néant » sont interdits pour la nature de déclaration (S20.G00.05.001) « 06 - DSN reprise d'historique »");
                        }
                    }
                }
            }

            /// <summary>
            /// Fraction number, stored as the string given. The signal variants below pass the
            /// fixed "11", while the monthly variant takes dsn_numero_fraction.
            /// </summary>
            public sealed class C_RubriqueDeclarationFraction : C_Rubrique
            {
                public C_RubriqueDeclarationFraction(string fractionDeclaration, List<C_Rubrique> list)
                {
                    P_Valeur = fractionDeclaration;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.003";
                    P_RubriqueLibelle = "Numéro de fraction de déclaration";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDeclarationOrdre : C_Rubrique
            {
                public C_RubriqueDeclarationOrdre(int declarationOrdre, List<C_Rubrique> list)
                {
                    // The integer is converted to its plain decimal string with no padding, so 7
                    // is stored as "7".
                    P_Valeur = declarationOrdre.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.004";
                    P_RubriqueLibelle = "Numéro d'ordre de la déclaration";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDeclarationMois : C_Rubrique
            {
                public C_RubriqueDeclarationMois(DateTime declarationMois, List<C_Rubrique> list)
                {
                    // In a .NET custom date format, the characters 0 and 1 are copied literally,
                    // so the day part is always "01" whatever the day of declarationMois. Any date
                    // in month 3 gives "0103" followed by the four-digit year.
                    P_Valeur = declarationMois.ToString("01MMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.005";
                    P_RubriqueLibelle = "Date du mois principal déclaré";
                    list.Add(this);

                }
            }

            /// <summary>
            /// Identifier of the declaration being cancelled or replaced (S20.G00.05.006). It
            /// starts as conditional, and its coherence check can raise it to mandatory.
            /// </summary>
            public sealed class C_RubriqueIdDeclarationAnnuleeOuRemplacee : C_Rubrique
            {
                public C_RubriqueIdDeclarationAnnuleeOuRemplacee(string idDeclarationAnnuleeOuRemplacee, List<C_Rubrique> list)
                {
                    P_Valeur = idDeclarationAnnuleeOuRemplacee;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S20.G00.05.006";
                    P_RubriqueLibelle = "Identifiant de la déclaration annulée ou remplacée";
                    list.Add(this);
                }

                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The type is read from dSn.P_Declaration. For Annule or
                    // AnnuleEtRemplaceIntegrale, the usage is raised to mandatory after the base
                    // check has already run, so the change only affects later reads of P_Usage.
                    // AnnuleEtRemplaceNeant leaves the usage unchanged.
                    C_Enum.ETypeDeclaration typeDeclaration = dSn.P_Declaration.DeclarationType.Valeur;
                    if (typeDeclaration.Equals(C_Enum.ETypeDeclaration.Annule) || typeDeclaration.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale))
                    {
                        P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    }
                }
            }

            public sealed class C_RubriqueDeclarationDateFichier : C_Rubrique
            {

                public C_RubriqueDeclarationDateFichier(DateTime dateFichier, List<C_Rubrique> list)
                {
                    // Day, month and four-digit year with no separators, giving eight characters.
                    var dateFichierString = dateFichier.ToString("ddMMyyyy");
                    P_Valeur = dateFichierString;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.007";
                    P_RubriqueLibelle = "Date de constitution du fichier";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Scope of the declaration (S20.G00.05.008): total, partial agricultural or partial
            /// general. Each is checked against the deposit point of the sending.
            /// </summary>
            public class C_RubriqueDeclarationChamp : C_Rubrique
            {
                public C_Enum.EChampDeclaration Valeur { get; set; }

                /// <summary>
                /// Maps the scope to "01", "02" or "03"; any value without a case yields "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EChampDeclaration.Totale:
                            return "01";
                        case C_Enum.EChampDeclaration.PartielleRegimeAgricole:
                            return "02";
                        case C_Enum.EChampDeclaration.PartielleRegimeGeneral:
                            return "03";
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
                    return (String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString()));
                }

                public C_RubriqueDeclarationChamp(C_Enum.EChampDeclaration declarationChamp, List<C_Rubrique> list)

                {
                    Valeur = declarationChamp;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S20.G00.05.008";
                    P_RubriqueLibelle = "Champ de la déclaration";
                    list.Add(this);

                }
                //cch 11
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // Partial agricultural scope is rejected when the deposit point in dSn.P_Envoi
                    // is NetEntreprise.
                    if (this.Valeur.Equals(C_Enum.EChampDeclaration.PartielleRegimeAgricole))
                    {
                        if (dSn.P_Envoi.PointDepot.Valeur.Equals(C_Enum.EPointDeDepot.NetEntreprise))
                        {
                            F_AddErreur(listErreur, "CCH-11 : La valeur '02 - Déclaration partielle régime agricole' est interdite si le point de dépôt (S10.G00.00.007) est 01 - Net-entreprises.");
                        }
                    }
                    // Partial general scope is rejected when the deposit point is Msa. Totale
                    // never adds a message.
                    if (this.Valeur.Equals(C_Enum.EChampDeclaration.PartielleRegimeGeneral))
                    {
                        if (dSn.P_Envoi.PointDepot.Valeur.Equals(C_Enum.EPointDeDepot.Msa))
                        {
                            F_AddErreur(listErreur, "CCH-12 : La valeur '03 - Déclaration partielle régime général' est interdite si le point de dépôt (S10.G00.00.007) est 02 - MSA.");
                        }
                    }
                }
            }

            /// <summary>
            /// Business identifier (S20.G00.05.009). It is conditional, and its check compares it
            /// with the identifiers of the individuals being declared.
            /// </summary>
            public sealed class C_RubriqueIdentifiantMetier : C_Rubrique
            {
                public C_RubriqueIdentifiantMetier(string idMetier, List<C_Rubrique> list)
                {
                    P_Valeur = idMetier;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S20.G00.05.009";
                    P_RubriqueLibelle = "Identifiant métier";
                    list.Add(this);
                }

                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);

                    // A null or empty identifier skips the comparison entirely.
                    if (!string.IsNullOrEmpty(P_Valeur))
                    {
                        // Walks every individual of the assignment establishment and adds one
                        // message per individual whose Identifiant equals this value, so two
                        // matches give two identical messages. Entreprise and
                        // EtablissementAffectation must be set before this runs.
                        foreach (C_SousGroupeIndividu individu in dSn.P_Declaration.Entreprise.EtablissementAffectation.Individus)
                        {
                            if (individu.Identifiant.P_Valeur == this.P_Valeur)
                            {
                                F_AddErreur(listErreur, "CCH-11 : Cette rubrique doit être différente du NIR de l'individu, si celui-ci est renseigné.");
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Currency of the declaration (S20.G00.05.010). It is created only by the variants
            /// that test the norm level.
            /// </summary>
            public class C_RubriqueDeclarationDevise : C_Rubrique
            {
                /// <summary>
                /// Declared without an access modifier, so Valeur is private and is set only by the
                /// constructor.
                /// </summary>
                C_Enum.EDevise Valeur { get; set; }

                /// <summary>
                /// Euro gives "01" and FrancPacifique gives "02"; any other value yields "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.EDevise.Euro:
                            return "01";
                        case C_Enum.EDevise.FrancPacifique:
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
                    return (String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString()));
                }

                public C_RubriqueDeclarationDevise(C_Enum.EDevise devise, List<C_Rubrique> list)
                {
                    Valeur = devise;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S20.G00.05.010";
                    P_RubriqueLibelle = "Devise de la déclaration";
                    list.Add(this);

                }
            }
            #endregion

            //sous groupe 20.G00.05
            #region Propriétés
            public C_RubriqueNatureDeclaration NatureDeclaration { get; set; }
            /// <summary>
            /// Each property holds the rubrique a derived constructor created. Any rubrique a
            /// variant does not build, such as Mois in the signal variants, stays null, and code
            /// reading it must allow for that.
            /// </summary>
            public C_RubriqueDeclarationType DeclarationType { get; set; }
            public C_RubriqueDeclarationFraction Fraction { get; set; }
            public C_RubriqueDeclarationOrdre Ordre { get; set; }
            public C_RubriqueDeclarationMois Mois { get; set; }
            public C_RubriqueIdDeclarationAnnuleeOuRemplacee IdDeclarationAnnuleeOuRemplacee { get; set; }
            public C_RubriqueDeclarationDateFichier DateFichier { get; set; }
            public C_RubriqueDeclarationChamp Champ { get; set; }
            public C_RubriqueIdentifiantMetier IdMetier { get; set; }
            public C_RubriqueDeclarationDevise Devise { get; set; }

            //sous-groupe
            //20.G00.05.011
            public C_SousGroupeEntreprise Entreprise { get; set; }

            public DateTime DateDebutPeriode { get; set; }
            public DateTime DateFinPeriode { get; set; }


            #endregion
            /// <summary>
            /// Sets only the group code, label and usage. The rubriques and the company sub-group
            /// are created by the derived constructors, which run after this one.
            /// </summary>
            public C_SousGroupeDeclaration(C_DataService dsnDataService)
                :
                base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S20.G00.05";
                P_GroupeLibelle = "Déclaration";
            }

        }
        #endregion

        #region DSN MENSUELLE
        //DSN Mensuelle
        public class C_SousGroupeDsnMensuelle : C_SousGroupeDeclaration
        {
            #region Propriétés

            //sous-groupe d'occurrence 0-x
            //20.G00.05.012
            //20.G00.05.013

            public List<C_SousGroupeContactDeclare> ContactDeclare { get; set; }

            #endregion


            /// <summary>
            /// Constructeur - Création du sous groupe
            /// </summary>
            public C_SousGroupeDsnMensuelle(C_DataService dsnDataService)
                :
                base(dsnDataService)
            {
                // These are the types that cancel or replace an earlier declaration; only they get
                // an S20.G00.05.006 rubrique below.
                List<C_Enum.ETypeDeclaration> listTypeDeclarationNecessiteDateFichier = new List<C_Enum.ETypeDeclaration>();
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.Annule);
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale);
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant);

                // Rubriques enter P_ListRubrique in constructor order: nature, type, fraction,
                // order number, month, the optional identifier, file date, scope, then the
                // optional currency.
                NatureDeclaration = new C_RubriqueNatureDeclaration(P_DsnDataService.P_NatureDeclaration, P_ListRubrique);
                DeclarationType = new C_RubriqueDeclarationType(P_DsnDataService.P_TypeDeclaration, P_ListRubrique);
                Fraction = new C_RubriqueDeclarationFraction(P_DsnDataService.P_InfosDsn.dsn_numero_fraction, P_ListRubrique);
                Ordre = new C_RubriqueDeclarationOrdre(P_DsnDataService.P_NumeroOrdre, P_ListRubrique);
                Mois = new C_RubriqueDeclarationMois(P_DsnDataService.P_DebutPeriode, P_ListRubrique);
                if (listTypeDeclarationNecessiteDateFichier.Contains(dsnDataService.P_TypeDeclaration))
                {
                    // First finds the order number of the last valid monthly declaration for the
                    // period, keyed as yyyyMM. It then finds that declaration's file date for the
                    // current nature code, which is why NatureDeclaration must be built before
                    // this line.
                    DateTime? dateFichierDeclarationAAnnulerOuRemplacer = C_DataService.Dsn_Declaration_Get_Date_fichier_by_numOrdre(C_DataService.Dsn_Declaration_get_Numordre_Last_Declaration_mensuelle_Valide(P_DsnDataService.P_DebutPeriode.ToString("yyyyMM")), NatureDeclaration.F_ValeurToString());
                    string suffixe;
                    if (dateFichierDeclarationAAnnulerOuRemplacer != null)
                    {
                        // The identifier is that file date as ddMMyyyy followed directly by
                        // P_IdAnnuleeOuRemplacee.
                        suffixe = string.Format("{0}{1}", dateFichierDeclarationAAnnulerOuRemplacer.Value.ToString("ddMMyyyy"), dsnDataService.P_IdAnnuleeOuRemplacee);
                    }
                    else
                    {
                        // When the lookup returns null, the current date is used instead, so the
                        // identifier keeps the same date-plus-identifier shape.
                        suffixe = string.Format("{0}{1}", DateTime.Now.ToString("ddMMyyyy"), dsnDataService.P_IdAnnuleeOuRemplacee);
                    }
                    IdDeclarationAnnuleeOuRemplacee = new C_RubriqueIdDeclarationAnnuleeOuRemplacee(suffixe, P_ListRubrique);
                }
                // The file date is the moment of construction, not a value from the data service.
                DateFichier = new C_RubriqueDeclarationDateFichier(DateTime.Now, P_ListRubrique);
                // The monthly variant always declares a total scope.
                Champ = new C_RubriqueDeclarationChamp(C_Enum.EChampDeclaration.Totale, P_ListRubrique);
                // The currency is emitted only when the integer value of the norm in use is 3 or
                // more; below that, Devise stays null.
                if ((int)C_DsnService.NormeUtilisee >= 3)
                {
                    Devise = new C_RubriqueDeclarationDevise(C_Enum.EDevise.Euro, P_ListRubrique);
                }


                // The company sub-group is built last and appended to P_ListSousGroupe after all
                // header rubriques are in place.
                Entreprise = new C_SousGroupeEntreprise(P_DsnDataService);
                P_ListSousGroupe.Add(Entreprise);
            }
        }


        #endregion

        #region DSN Signal Arrêt de travail (Avec contrat et accident du travail)
        /// <summary>
        /// Header for a work-stoppage signal. It adds a single declared contact and the company
        /// sub-group, and creates no month, scope or currency rubrique.
        /// </summary>
        public class C_SousGroupeDsnSignalArretTravail : C_SousGroupeDeclaration
        {
            #region Porpriétés
            //Sous groupe d'occurrence 1-1
            //20.G00.05.014
            public C_SousGroupeContactDeclare ContactDeclare { get; set; }

            #endregion
            /// <summary>
            /// Constructeur - Création du sous groupe
            /// </summary>
            public C_SousGroupeDsnSignalArretTravail(C_DataService dsnDataService)
                :
                base(dsnDataService)
            {

                List<C_Enum.ETypeDeclaration> listTypeDeclarationNecessiteDateFichier = new List<C_Enum.ETypeDeclaration>();
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.Annule);
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale);
                listTypeDeclarationNecessiteDateFichier.Add(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant);

                // The nature is fixed to SignalementArretTravail and the fraction to "11", instead
                // of being taken from the data service.
                NatureDeclaration = new C_RubriqueNatureDeclaration(C_Enum.ENatureDeclaration.SignalementArretTravail, P_ListRubrique);
                DeclarationType = new C_RubriqueDeclarationType(P_DsnDataService.P_TypeDeclaration, P_ListRubrique);
                Fraction = new C_RubriqueDeclarationFraction("11", P_ListRubrique);
                Ordre = new C_RubriqueDeclarationOrdre(P_DsnDataService.P_NumeroOrdre, P_ListRubrique);
                if (listTypeDeclarationNecessiteDateFichier.Contains(dsnDataService.P_TypeDeclaration))
                {
                    // Unlike the monthly variant, the identifier is taken as given from
                    // P_IdAnnuleeOuRemplacee, with no file-date prefix.
                    IdDeclarationAnnuleeOuRemplacee = new C_RubriqueIdDeclarationAnnuleeOuRemplacee(P_DsnDataService.P_IdAnnuleeOuRemplacee, P_ListRubrique);
                }
                DateFichier = new C_RubriqueDeclarationDateFichier(DateTime.Now, P_ListRubrique);
                // The contact is built from the declared-contact name, phone and mail in
                // P_InfosDsn, with type PourLesIj. It is added to P_ListSousGroupe before the
                // company, which fixes that order.
                ContactDeclare = new C_SousGroupeContactDeclare(P_DsnDataService.P_InfosDsn.dsn_contact_decl_nom, P_DsnDataService.P_InfosDsn.dsn_contact_decl_tel, P_DsnDataService.P_InfosDsn.dsn_contact_decl_mail, C_Enum.EContactDeclareType.PourLesIj, P_DsnDataService);
                P_ListSousGroupe.Add(ContactDeclare);

                Entreprise = new C_SousGroupeEntreprise(P_DsnDataService);
                // The company sub-group comes last, as in the monthly variant.
                P_ListSousGroupe.Add(Entreprise);

            }
        }
        #endregion

        #region DSN Signal Reprise de travail (Après arrêt de travail)
        public partial class C_SousGroupeDsnSignalRepriseTravail : C_SousGroupeDeclaration
        {
            #region Porpriétés


            //Sous groupe d'occurrence 1-1
            //20.G00.05.014
            public C_SousGroupeContactDeclare ContactDeclare { get; set; }

            #endregion

        }
        #endregion

        #region DSN Signal FIN DE CONTRAT
        /// <summary>
        /// Header for an end-of-contract signal. It adds a business identifier taken from the
        /// employee and no declared contact.
        /// </summary>
        public class C_SousGroupeDsnSignalFinContrat : C_SousGroupeDeclaration
        {
            #region Porpriétés

            //Sous groupe d'occurrence 1-1
            //20.G00.05.011
            //20.G00.05.012
            //20.G00.05.013
            //20.G00.05.014
            #endregion
            /// <summary>
            /// Constructeur - Creéation du sous-groupe
            /// </summary>
            public C_SousGroupeDsnSignalFinContrat(C_Enum.ENatureDeclaration pTypeFinDeContrat, C_DataService dsnDataService)
                :
                base(dsnDataService)
            {
                // The nature comes from the caller, so the caller chooses which end-of-contract
                // nature is declared.
                NatureDeclaration = new C_RubriqueNatureDeclaration(pTypeFinDeContrat, P_ListRubrique);
                DeclarationType = new C_RubriqueDeclarationType(P_DsnDataService.P_TypeDeclaration, P_ListRubrique);
                Fraction = new C_RubriqueDeclarationFraction("11", P_ListRubrique);
                Ordre = new C_RubriqueDeclarationOrdre(P_DsnDataService.P_NumeroOrdre, P_ListRubrique);

                // Here the identifier rubrique is created for every type other than Normale,
                // NormaleNeant included, whereas the other two variants use a fixed list of three
                // cancelling types.
                if (!P_DsnDataService.P_TypeDeclaration.Equals(C_Enum.ETypeDeclaration.Normale))
                {
                    IdDeclarationAnnuleeOuRemplacee = new C_RubriqueIdDeclarationAnnuleeOuRemplacee(P_DsnDataService.P_IdAnnuleeOuRemplacee, P_ListRubrique);
                }
                DateFichier = new C_RubriqueDeclarationDateFichier(DateTime.Now, P_ListRubrique);
                // The business identifier is the employee number of P_Salarie converted to a
                // string. The IdMetier coherence check later rejects it if it equals any
                // individual's Identifiant.
                IdMetier = new C_RubriqueIdentifiantMetier(P_DsnDataService.P_Salarie.NumeroSalarie.ToString(), P_ListRubrique);
                // The currency follows the same norm-level rule as the monthly variant.
                if ((int)C_DsnService.NormeUtilisee >= 3)
                {
                    Devise = new C_RubriqueDeclarationDevise(C_Enum.EDevise.Euro, P_ListRubrique);
                }

                // As in the other variants, the company sub-group is appended after the header
                // rubriques.
                Entreprise = new C_SousGroupeEntreprise(P_DsnDataService);
                P_ListSousGroupe.Add(Entreprise);


            }
        }
        #endregion
        #endregion
    }
}
