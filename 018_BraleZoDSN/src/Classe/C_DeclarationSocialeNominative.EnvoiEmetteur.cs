/*
 * Builds the header blocks of a nominative social declaration: the Envoi sub-group (S10.G00.00),
 * the Emetteur sub-group (S10.G00.01) and the Contact Emetteur sub-group (S10.G00.02). Each
 * sub-group holds one field per rubrique. Each rubrique constructor shown sets its code, label and
 * usage, and appends itself to the sub-group's P_ListRubrique, except CodePays and
 * CodeDistribution, which do so only when given a value. So the order of construction sets the
 * order of that list. Envoi and Contact Emetteur build their rubriques in their constructors from
 * C_DataService, while Emetteur builds none until FillData is called. Enum-valued rubriques turn
 * their value into a code or a norm label in F_ValeurToString, and several rubriques override
 * F_ControlerCoherence to check themselves against sibling rubriques reached through the
 * declaration passed in.
 */
using System.Collections;
using System.Collections.Generic;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public partial class C_SousGroupeEnvoi : C_SousGroupe, IEnumerable
        {
            /// <summary>
            /// Constructeur de la classe
            /// </summary>
            /// <param name="dsnDataService">Service qui contient toutes les données de la DSN</param>
            public C_SousGroupeEnvoi(C_DataService dsnDataService) : base(dsnDataService)
            {
                // Group S10.G00.00 is mandatory, and all its rubriques are built in this
                // constructor, so a new C_SousGroupeEnvoi is complete as soon as it exists, with
                // no separate fill step.
                P_GroupeCode = "S10.G00.00";
                P_GroupeLibelle = "Envoi";
                // Reports progress through the base-class delegate; with the label assigned just
                // above, the text sent is "Génération : Envoi", so the label must be set before
                // this call.
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                P_Usage = ERubriqueUsage.Obligatoire;
                // The software name is the fixed prefix "GESTATIO V." followed by Program.Version
                // through string.Format. Rubriques 001 to 008 are then built in code order, and
                // since each constructor appends itself, P_ListRubrique holds them in that same
                // order.
                NomLogicielUtilise = new C_RubriqueNomLogicielUtilise(string.Format("GESTATIO V.{0}", Program.Version), P_ListRubrique);
                NomEditeur = new C_RubriqueNomEditeur("BRALEZO", P_ListRubrique);
                // The version rubrique receives the text form of a fixed integer, so it does not
                // follow Program.Version used in the software name above.
                NumeroVersionLogicielUtilise = new C_RubriqueNumeroVersionLogicielUtilise(271.ToString(), P_ListRubrique);
                // The pre-control conformity code is a fixed text here and does not depend on the
                // data service.
                CodeConformitePreControle = new C_RubriqueCodeConformitePreControle("TEST", P_ListRubrique);
                // The essai or réel choice comes from the data service; the rubrique keeps it as
                // an enum and only turns it into "01" or "02" when its value is written.
                CodeEnvoiFichierEssaiOuReel = new C_RubriqueCodeEnvoiFichierEssaiOuReel(P_DsnDataService.P_CodeEnvoiFichier, P_ListRubrique);
                // The norm version is read from the static C_DsnService.NormeUtilisee, the same
                // setting the Contact Emetteur constructor consults to decide whether the Domaine
                // rubrique is created.
                NumeroVersionNormeUtlise = new C_RubriqueNumeroVersionNormeUtlisee(C_DsnService.NormeUtilisee, P_ListRubrique);
                // The deposit point is always NetEntreprise here, so this rubrique always writes
                // "01".
                PointDepot = new C_RubriquePointDepot(EPointDeDepot.NetEntreprise, P_ListRubrique);
                // Both 'néant' declaration types map to envoi type Neant; every other declaration
                // type maps to Normal, so this constructor never produces RepriseHistorique. The
                // CCH-11 check in C_RubriqueTypeEnvoi then requires a monthly nature whenever
                // Neant was chosen.
                if (dsnDataService.P_TypeDeclaration == ETypeDeclaration.NormaleNeant ||
                    dsnDataService.P_TypeDeclaration == ETypeDeclaration.AnnuleEtRemplaceNeant)
                {
                    TypeDeEnvoi = new C_RubriqueTypeEnvoi(ETypeEnvoi.Neant, P_ListRubrique);
                }
                else
                {
                    TypeDeEnvoi = new C_RubriqueTypeEnvoi(ETypeEnvoi.Normal, P_ListRubrique);
                }
            }

            /// <summary>
            /// Explicit IEnumerable implementation: the instance is cast with the as operator,
            /// which yields null unless the object itself, for instance through C_SousGroupe,
            /// implements IEnumerator.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this as IEnumerator;
            }

            /// <summary>
            /// Rubrique NomLogicielUtilise
            /// </summary>
            public sealed class C_RubriqueNomLogicielUtilise : C_Rubrique
            {
                /// <summary>
                /// Plain text rubrique: the name is stored as given in P_Valeur, with no conversion
                /// and no check of its own.
                /// </summary>
                public C_RubriqueNomLogicielUtilise(string nomLogicielUtilise, List<C_Rubrique> list)
                {
                    P_Valeur = nomLogicielUtilise;
                    P_RubriqueCode = "S10.G00.00.001";
                    P_RubriqueLibelle = "Nom du logiciel utilisé";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    // Self-registration in the caller's list is the only link between the rubrique
                    // and its sub-group, so each construction adds one more entry to that list.
                    list.Add(this);
                }
            }

            //S10.G00.00.002-NomEditeur
            public sealed class C_RubriqueNomEditeur : C_Rubrique
            {
                public C_RubriqueNomEditeur(string nomEditeur, List<C_Rubrique> list )
                {
                    P_Valeur = nomEditeur;
                    P_RubriqueCode = "S10.G00.00.002";
                    P_RubriqueLibelle = "Nom de l'éditeur";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }
            
            //S10.G00.00.003- Numero de version du logiciel utilise emeteur
            public sealed class C_RubriqueNumeroVersionLogicielUtilise : C_Rubrique
            {
                public C_RubriqueNumeroVersionLogicielUtilise(string numeroVersion, List<C_Rubrique> list)
                {
                    P_Valeur = numeroVersion;
                    P_RubriqueCode = "S10.G00.00.003";
                    P_RubriqueLibelle = "Numéro de version du logiciel utilisé";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }
            
            //S10.G00.00.004-Code de conformité en pré-contrôle
            public sealed class C_RubriqueCodeConformitePreControle : C_Rubrique
            {
                public C_RubriqueCodeConformitePreControle(string codeConformite, List<C_Rubrique> list)
                {
                    P_Valeur = codeConformite;
                    P_RubriqueCode = "S10.G00.00.004";
                    P_RubriqueLibelle = "Code de conformité en pré-contrôle";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }

            // S10.G00.00.005-Code envoi fichier essai ou réel
            public class C_RubriqueCodeEnvoiFichierEssaiOuReel : C_Rubrique
            {
                /// <summary>
                /// Unlike the text rubriques, the value is kept as an enum in Valeur instead of
                /// P_Valeur, and the overrides below derive both the written code and the display
                /// text from it.
                /// </summary>
                public ECodeEnvoiFichier Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // Essai writes "01", Reel writes "02", and any other enum value falls back to
                    // "01", the essai code.
                    switch (Valeur)
                    {
                        case ECodeEnvoiFichier.Essai:
                            return "01";
                        case ECodeEnvoiFichier.Reel:
                            return "02";
                        default:
                            return "01";
                    }
                }

                /// <summary>
                /// permet d'avoir le code d'une rubrique de type énumération
                /// </summary>
                /// <param name="code"></param>
                /// <returns></returns>
                public static string GetCodeByEnum(ECodeEnvoiFichier code)
                {
                    // Static twin of F_ValeurToString with the same mapping, usable without an
                    // instance; the two switches must be changed together or they will give
                    // different codes for the same value.
                    switch (code)
                    {
                        case ECodeEnvoiFichier.Essai:
                            return "01";
                        case ECodeEnvoiFichier.Reel:
                            return "02";
                        default:
                            return "01";
                    }
                }

                /// <summary>
                /// permet d'avoir la valeur de la rubrique pour l'affichage
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToDescription()
                {
                    // The display text comes from Luhn.GetDescription applied to the enum value,
                    // not from the two-digit code.
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Constructeur de la classe
                /// </summary>
                /// <param name="codeEnvoiFichierEssaiOuReel"></param>
                /// <param name="list"></param>
                public C_RubriqueCodeEnvoiFichierEssaiOuReel(ECodeEnvoiFichier codeEnvoiFichierEssaiOuReel, List<C_Rubrique> list)
                {
                    // P_Valeur is not assigned here; the value lives only in Valeur, which the
                    // overrides above read.
                    Valeur = codeEnvoiFichierEssaiOuReel;
                    P_RubriqueCode = "S10.G00.00.005";
                    P_RubriqueLibelle = "Code envoi du fichier d'essai ou réel";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }

            /// <summary>
            /// Rubrique NumeroVersionNormeUtlise (C_RubriqueNumeroVersionNormeUtlisee)
            /// </summary>
            public  class C_RubriqueNumeroVersionNormeUtlisee : C_Rubrique
            {
                /// <summary>
                /// Enum form of the norm version; F_ValeurToString turns it into the label written
                /// in the file.
                /// </summary>
                public ENumeroVersionNormeUtilisee Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // Each year value maps to "P", two year digits and "V01", for example
                    // Annee2024V1 gives "P24V01"; Phase1V1 returns its own name unchanged, and any
                    // unlisted value falls back to "P02V01", the Phase2V1 label.
                    switch (Valeur)
                    {
                        case ENumeroVersionNormeUtilisee.Phase1V1:
                            return "Phase1V1";
                        case ENumeroVersionNormeUtilisee.Phase2V1:
                            return "P02V01";
                        case ENumeroVersionNormeUtilisee.Phase3V1:
                            return "P03V01";
                        case ENumeroVersionNormeUtilisee.Annee2018V1:
                            return "P18V01";
                        case ENumeroVersionNormeUtilisee.Annee2019V1:
                            return "P19V01";
                        case ENumeroVersionNormeUtilisee.Annee2020V1:
                            return "P20V01";
                        case ENumeroVersionNormeUtilisee.Annee2021V1:
                            return "P21V01";
                        case ENumeroVersionNormeUtilisee.Annee2022V1:
                            return "P22V01";
                        case ENumeroVersionNormeUtilisee.Annee2023V1:
                            return "P23V01";
                        case ENumeroVersionNormeUtilisee.Annee2024V1:
                            return "P24V01";
                        case ENumeroVersionNormeUtilisee.Annee2025V1:
                            return "P25V01";
                        default:
                            return "P02V01";
                    }
                }

                /// <summary>
                /// permet d'avoir la valeur de la rubrique pour l'affichage
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }
                
                /// <summary>
                /// Constructeur de la Rubrique NumeroVersionNormeUtlise (C_RubriqueNumeroVersionNormeUtlisee)
                /// </summary>
                /// <param name="numeroVersionNormeUtlisee"></param>
                /// <param name="list"></param>
                public  C_RubriqueNumeroVersionNormeUtlisee(ENumeroVersionNormeUtilisee numeroVersionNormeUtlisee, List<C_Rubrique> list)
                {
                    Valeur = numeroVersionNormeUtlisee;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.00.006";
                    P_RubriqueLibelle = "Numéro de version de la norme utilisée";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Rubrique Point de depot
            /// </summary>
            public class C_RubriquePointDepot : C_Rubrique
            {
                public EPointDeDepot Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // NetEntreprise writes "01", Msa writes "02", and any other value falls back
                    // to "01".
                    switch (Valeur)
                    {
                        case EPointDeDepot.NetEntreprise:
                            return "01";
                        case EPointDeDepot.Msa:
                            return "02";
                        default:
                            return "01";
                    }
                }

                /// <summary>
                /// permet d'avoir la valeur de la rubrique pour l'affichage
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }
                /// <summary>
                /// Constructeur de la Rubrique PointDeDepot
                /// </summary>
                /// <param name="pointDeDepot"></param>
                /// <param name="list"></param>
                public  C_RubriquePointDepot(EPointDeDepot pointDeDepot, List<C_Rubrique> list)
                {
                    Valeur = pointDeDepot;
                    P_RubriqueCode = "S10.G00.00.007";
                    P_RubriqueLibelle = "Point de dépôt";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }

            //S10.G00.00.008 -Rubrique Type de l'envoi
            public class C_RubriqueTypeEnvoi : C_Rubrique
            {
                public ETypeEnvoi Valeur { get; set; }
                public override string F_ValeurToString()
                {
                    // Normal writes "01", Neant "02" and RepriseHistorique "03"; unlike the other
                    // enum rubriques here, an unknown value does not fall back to a listed code
                    // but writes the text "non défini".
                    switch (Valeur)
                    {
                        case ETypeEnvoi.Normal:
                            return "01";
                        case ETypeEnvoi.Neant:
                            return "02";
                        case ETypeEnvoi.RepriseHistorique:
                            return "03";
                        default:
                            return "non défini";
                    }
                }

                /// <summary>
                /// permet d'avoir la valeur de la rubrique pour l'affichage
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }
                
                /// <summary>
                /// Constructeur de la classe
                /// </summary>
                /// <param name="typeEnvoi"></param>
                /// <param name="list"></param>
                public  C_RubriqueTypeEnvoi(ETypeEnvoi typeEnvoi,  List<C_Rubrique> list)
                {
                    Valeur = typeEnvoi;
                    P_RubriqueCode = "S10.G00.00.008";
                    P_RubriqueLibelle = "Type de l'envoi";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
                /// <summary>
                /// Méthode de contrôle de cohérence du bloc Envoi
                /// </summary>
                /// <param name="listErreur">Liste des erreurs du groupe</param>
                /// <param name="dSn"> Contenu d'une DSN </param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    // The base-class checks run first, so any errors they add come before the
                    // CCH-11 and CCH-12 messages in listErreur.
                    base.F_ControlerCoherence(listErreur, dSn);
                    // CCH-11: a Neant envoi is accepted only when the declaration nature is
                    // DsnMensuelle; any other nature adds the error. The nature is read through
                    // dSn.P_Declaration, so the declaration block must already be built when this
                    // check runs.
                    if (Valeur.Equals(ETypeEnvoi.Neant))
                    {
                        if (!dSn.P_Declaration.NatureDeclaration.Valeur.Equals(ENatureDeclaration.DsnMensuelle))
                        {
                            F_AddErreur(listErreur, "CCH-11 : Cette rubrique doit être renseignée à '02' envoi néant, si et seulement si toutes les déclarations sont de nature mensuelle, et soit de type normal néant soit de type Annule et remplace néant." +
                                                    "Ce contrôle vise à interdire cette valeur dans un signalement car cette nature de déclaration est propre à un individu. Il ne peut donc pas exister de signalement en l'absence d'individu.");
                        }
                    }

                    // CCH-12: a RepriseHistorique envoi requires the nature DsnRepriseHistorique.
                    // A Normal envoi enters neither branch and adds no error here.
                    if (Valeur.Equals(ETypeEnvoi.RepriseHistorique))
                    {
                        if (!dSn.P_Declaration.NatureDeclaration.Valeur.Equals(ENatureDeclaration.DsnRepriseHistorique))
                        {
                            F_AddErreur(listErreur, "CCH-12 : Un envoi de type '03 - envoi reprise d'historique' ne peut contenir que des DSN de nature reprise d'historique");
                        }
                    }
                }
            }
        }

        //************ Sous-Groupe émetteur ***********
        /// <summary>
        /// Sous-Groupe Emetteur
        /// </summary>
        public  class C_SousGroupeEmetteur : C_SousGroupe
        {
            //Siren de l'entreprise émettrice
            public C_RubriqueSiren Siren;
            //Nic de l'entreprise émettrice
            public C_RubriqueNic Nic;
            //Nom de l'entreprise émettrice
            public C_RubriqueNom Nom;
            //Adresse de l'entreprive /Rue
            public C_RubriqueVoie Voie;
            //Code Postal
            public C_RubriqueCodePostal CodePostal;
            //Localité de l'entreprise émettrice
            public C_RubriqueLocalite Localite;
            //Code Pays de l'entreprise émettrice
            public C_RubriqueCodePays CodePays;
            //Code de distribution si l'entreprise est étrangère
            public C_RubriqueCodeDistribution CodeDistribution;
            //Complément construction
            public C_RubriqueComplementConstruction ComplementConstruction;
            //Complément d'adresse
            public C_RubriqueComplementVoie ComplementVoie;
            

            /// <summary>
            /// Constructeur de la classe
            /// </summary>
            /// <param name="dsnDataService"></param>
            public  C_SousGroupeEmetteur(C_DataService dsnDataService) : base(dsnDataService)
            {
                // Unlike the Envoi constructor, this one creates no rubrique: every rubrique field
                // stays null and P_ListRubrique stays empty until FillData runs.
                P_GroupeCode = "S10.G00.01";
                P_GroupeLibelle = "Emetteur";
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                P_Usage = ERubriqueUsage.Obligatoire;
            }

            /// <summary>
            /// Builds the emitter rubriques 001 to 010 from P_DsnDataService.P_InfosDsn in code
            /// order, each appending itself to P_ListRubrique, so a second call appends a second
            /// set. CodePays is built from a null value and CodeDistribution from an empty string;
            /// both constructors skip the list in that case, so these two fields exist for the
            /// coherence checks without being part of the group's list.
            /// </summary>
            public void FillData()
            {
                // Holds the SIREN text and then the NIC text read from the data source; it is
                // reused for both.
                string s;
                //S10.G00.01.001
                try
                {
                    // Reading and construction share one try block, so an exception from either
                    // shows a message box and leaves Siren at its previous value, null on a first
                    // call; filling then carries on with the next rubrique.
                    s = P_DsnDataService.P_InfosDsn.dsn_siege_siren;
                    Siren = new C_RubriqueSiren(s, P_ListRubrique);
                }
                catch (System.Exception)
                {
                    // MessageBox.Show is modal, so generation waits until the message is closed
                    // and then resumes; the exception itself is discarded.
                    System.Windows.Forms.MessageBox.Show("Le numéro SIREN n'est pas renseigné correctement !");
                }
                //S10.G00.01.002
                try
                {
                    // Same pattern for the NIC: on failure Nic keeps its previous value and
                    // filling continues with the name and address rubriques.
                    s = P_DsnDataService.P_InfosDsn.dsn_siege_nic;
                    Nic = new C_RubriqueNic(s, P_ListRubrique);
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Le numéro SIRET n'est pas renseigné correctement, il manque les 5 derniers chiffres !");
                }
                //S10.G00.01.003
                Nom = new C_RubriqueNom(P_DsnDataService.P_InfosDsn.dsn_contact_decl_nom,P_ListRubrique);
                //S10.G00.01.004
                Voie = new C_RubriqueVoie(P_DsnDataService.P_InfosDsn.dsn_siege_adr1, P_ListRubrique);
                //S10.G00.01.005
                CodePostal = new C_RubriqueCodePostal(P_DsnDataService.P_InfosDsn.dsn_siege_cpost, P_ListRubrique);
                //S10.G00.01.006
                Localite = new C_RubriqueLocalite(P_DsnDataService.P_InfosDsn.dsn_siege_localite, P_ListRubrique);
                //S10.G00.01.007
                CodePays = new C_RubriqueCodePays((ECodePays?)null, P_ListRubrique);
                //S10.G00.01.008
                CodeDistribution = new C_RubriqueCodeDistribution("", P_ListRubrique);
                //S10.G00.01.009
                ComplementConstruction = new C_RubriqueComplementConstruction(P_DsnDataService.P_InfosDsn.dsn_siege_service_distrib, P_ListRubrique);
                //S10.G00.01.010
                ComplementVoie = new C_RubriqueComplementVoie(P_DsnDataService.P_InfosDsn.dsn_siege_compl_loc, P_ListRubrique);
            }

        #region "Classe qui gère les Rubriques"

            /// <summary>
            /// Siren
            /// </summary>
            public sealed class C_RubriqueSiren : C_Rubrique
            {
                /// <summary>
                /// Plain text SIREN; its validity is not checked at construction but later, in
                /// F_ControlerCoherence.
                /// </summary>
                public C_RubriqueSiren(string siren, List<C_Rubrique> list)
                {
                    P_Valeur = siren;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.001";
                    P_RubriqueLibelle = "Siren de l'émetteur de l'envoi";
                    list.Add(this);
                }
                /// <summary>
                /// Méthode permettant de contrôler la cohérence de la rubrique
                /// </summary>
                /// <param name="listErreur">Liste des erreurs détectées lors du contrôle</param>
                /// <param name="dSn">Objet DSN sur lequel on effectue le contrôle</param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The written value of the rubrique goes to Luhn.VerifierCle, and a false
                    // result adds "Code Siren non valide". A SIREN is nine digits whose last one
                    // is a Luhn check digit.
                    if (!Luhn.VerifierCle(this.F_ValeurToString()))
                    {
                        F_AddErreur(listErreur, "Code Siren non valide");
                    }
                }
            }

            /// <summary>
            /// Nic (S10.G00.01.002)
            /// </summary>
            public sealed class C_RubriqueNic : C_Rubrique
            {
                /// <summary>
                /// Plain text NIC; the NIC is the five-digit establishment part that follows the
                /// nine-digit SIREN in a SIRET.
                /// </summary>
                public C_RubriqueNic(string nic, List<C_Rubrique> list)
                {
                    P_Valeur = nic;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.002";
                    P_RubriqueLibelle = "Nic de l'émetteur de l'envoi";
                    list.Add(this);
                }
                /// <summary>
                /// Méthode permettant de contrôler la cohérence de la rubrique
                /// </summary>
                /// <param name="listErreur">Liste des erreurs détectées lors du contrôle</param>
                /// <param name="dSn">Objet DSN sur lequel on effectue le contrôle</param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // The NIC is not checked alone: the emitter SIREN read through dSn.P_Emetteur
                    // is placed in front of it and the whole string goes to Luhn.VerifierCle, so a
                    // nine-digit SIREN and a five-digit NIC give a fourteen-character SIRET. This
                    // needs dSn.P_Emetteur.Siren to be assigned, which it is not when its
                    // construction failed on the first FillData call.
                    if (!Luhn.VerifierCle(dSn.P_Emetteur.Siren.F_ValeurToString() + F_ValeurToString()))
                    {
                        F_AddErreur(listErreur, "Code Nic non valide");
                    }
                }
            }

            /// <summary>
            /// Nom (S10.G00.01.003)
            /// </summary>
            public sealed class C_RubriqueNom : C_Rubrique
            {
                /// <summary>
                /// Emitter name or company name (01.003); a separate class from the contact's
                /// C_RubriqueNom (02.002) nested in C_SousGroupeContactEmetteur, and the enclosing
                /// class decides which one an unqualified C_RubriqueNom refers to.
                /// </summary>
                public C_RubriqueNom(string nom, List<C_Rubrique> list)
                {
                    P_Valeur = nom;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.003";
                    P_RubriqueLibelle = "Nom ou raison social de l'émetteur";
                    list.Add(this);
                }
            }

            /// <summary>
            /// Rubrique Voie (S10.G00.01.004)
            /// </summary>
            public sealed class C_RubriqueVoie : C_Rubrique
            {

                public C_RubriqueVoie(string voie, List<C_Rubrique> list)
                {
                    P_Valeur = voie;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.004";
                    P_RubriqueLibelle = "Numéro, extension, nature et libellé de la voie";
                    list.Add(this);
                }
                
            }

            /// <summary>
            /// Rubrique CodePostal (S10.G00.01.005)
            /// </summary>
            public sealed class C_RubriqueCodePostal : C_Rubrique
            {

                /// <summary>
                /// Postal code kept as text; its only rules are the cross-checks below against
                /// CodePays, CodeDistribution and Localite of the same emitter.
                /// </summary>
                public C_RubriqueCodePostal(string codePostal, List<C_Rubrique> list)
                {
                    P_Valeur = codePostal;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.005";
                    P_RubriqueLibelle = "Code postal";
                    list.Add(this);
                }
                /// <summary>
                /// Méthode permettant de contrôler la cohérence de la rubrique
                /// </summary>
                /// <param name="listErreur">Liste des erreurs détectées lors du contrôle</param>
                /// <param name="dSn">Objet DSN sur lequel on effectue le contrôle</param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // All three rules apply only when a postal code is present; a null or empty
                    // postal code adds no error here.
                    if (!string.IsNullOrEmpty(P_Valeur))
                    {
                        // A postal code excludes a country code. With the null country set by
                        // FillData, CodePays writes "" and this rule does not fire.
                        if (!string.IsNullOrEmpty(dSn.P_Emetteur.CodePays.F_ValeurToString()))
                        {
                            F_AddErreur(listErreur, "Code Postal est présent alors que le code Pays est indiqué");
                        }

                        // P_Valeur is tested for null before the written value is compared with
                        // empty; with the empty distribution code set by FillData this rule does
                        // not fire either.
                        if (dSn.P_Emetteur.CodeDistribution.P_Valeur != null && !string.IsNullOrEmpty(dSn.P_Emetteur.CodeDistribution.F_ValeurToString()))
                        {
                            F_AddErreur(listErreur, "Code Postal est présent alors que le code Distribution est indiqué");
                        }

                        // A postal code requires a locality; Localite.P_Valeur is read directly,
                        // so a locality that is null or "" adds the error.
                        if (string.IsNullOrEmpty(dSn.P_Emetteur.Localite.P_Valeur))
                        {
                            F_AddErreur(listErreur, "La localité est obligatoire si le code postal de l'émetteur est renseigné");
                        }
                    }
                }
            }

            /// <summary>
            /// Rubrique Localite (S10.G00.01.006)
            /// </summary>
            public sealed class C_RubriqueLocalite : C_Rubrique
            {

                public C_RubriqueLocalite(string localite, List<C_Rubrique> list )
                {
                    P_Valeur = localite;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.006";
                    P_RubriqueLibelle = "Localité";
                    list.Add(this);
                }
               
            }

            //S10.G00.01.007-CodePays - Multiple
            public  class C_RubriqueCodePays : C_Rubrique
            {
                //S10.G00.01.007-CodePays - Multiple
                public ECodePays? Valeur { get; set; }

                /// <summary>
                /// A null value writes ""; each of the thirteen listed members writes its own name,
                /// for example Fr gives "Fr", and any other member also writes "", so the
                /// postal-code rule treats it as no country at all.
                /// </summary>
                public override string F_ValeurToString()
                {
                    if (Valeur != null)
                    {
                        switch (Valeur)
                        {
                            case ECodePays.Fr:
                                return "Fr";
                            case ECodePays.Gp:
                                return "Gp";
                            case ECodePays.Bl:
                                return "Bl";
                            case ECodePays.Mf:
                                return "Mf";
                            case ECodePays.Mq:
                                return "Mq";
                            case ECodePays.Gf:
                                return "Gf";
                            case ECodePays.Re:
                                return "Re";
                            case ECodePays.Pm:
                                return "Pm";
                            case ECodePays.Yt:
                                return "Yt";
                            case ECodePays.Wf:
                                return "Wf";
                            case ECodePays.Pf:
                                return "Pf";
                            case ECodePays.Nc:
                                return "Nc";
                            case ECodePays.Mc:
                                return "Mc";
                            default:
                                return "";
                        }
                    }
                    // Reached only when Valeur is null.
                    return "";
                }
                
                /// <summary>
                /// Constructeur de la Rubrique CodePays (S10.G00.01.007)
                /// </summary>
                /// <param name="codePays"></param>
                /// <param name="list"></param>
                public  C_RubriqueCodePays(ECodePays? codePays,  List<C_Rubrique> list)
                {
                    // The rubrique joins the list only when a country is given; with null it is
                    // still constructed and left with a null Valeur, so FillData always assigns
                    // the field and cross-checks can call it without a null test on the field
                    // itself.
                    if (codePays != null)
                    {
                        Valeur = codePays.Value;
                        list.Add(this);
                    }
                    // Code, label and usage are set whether or not the rubrique was added to the
                    // list, so an unlisted instance still carries its code and label.
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.007";
                    P_RubriqueLibelle = "Code Pays";
                }
                /// <summary>
                /// Méthode permettant de contrôler la cohérence de la rubrique
                /// </summary>
                /// <param name="listErreur">Liste des erreurs détectées lors du contrôle</param>
                /// <param name="dSn">Objet DSN sur lequel on effectue le contrôle</param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // Valeur.ToString() on a null nullable enum returns "", so the block is
                    // skipped when no country is set; otherwise it holds the member name, for
                    // example "Fr".
                    if (!string.IsNullOrEmpty(Valeur.ToString()))
                    {
                        // Mirror of the postal-code rule seen from the country side, so a postal
                        // code together with a country is reported by both rubriques.
                        if (!string.IsNullOrEmpty(dSn.P_Emetteur.CodePostal.P_Valeur))
                        {
                            F_AddErreur(listErreur, "Code Postal est présent alors que le code Pays est indiqué");
                        }
                        
                        // CRE-11: the member name is compared with the thirteen codes listed, and
                        // a match adds the error, so these thirteen codes are refused as the
                        // emitter country.
                        if (new List<string>() { "Fr", "Gp", "Bl", "Mf", "Mq", "Gf", "Re", "Pm", "Yt", "Wf", "Pf", "Nc", "Mc" }.Contains(Valeur.ToString()))
                        {
                            F_AddErreur(listErreur, "CRE-11 : valeurs autorisées à l'exception de : 'Fr' ,'Gp', 'Bl', 'Mf', 'Mq', 'Gf', 'Re', 'Pm', 'Yt', 'Wf', 'Pf','Nc', 'Mc'");
                        }
                    }
                }
            }

            //S10.G00.01.008-CodeDistribution
            public sealed class C_RubriqueCodeDistribution : C_Rubrique
            {
                /// <summary>
                /// Constructeur de la Rubrique CodeDistribution (S10.G00.01.008)
                /// </summary>
                /// <param name="codeDistribution"></param>
                /// <param name="list"></param>
                public  C_RubriqueCodeDistribution(string codeDistribution,  List<C_Rubrique> list)
                {
                    // The value is stored even when empty, but the rubrique joins the list only
                    // for a non-empty code; FillData passes "", so this rubrique is left out of
                    // the list.
                    P_Valeur = codeDistribution;
                    if (!string.IsNullOrEmpty(codeDistribution))
                    {
                        list.Add(this);
                    }
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.008";
                    P_RubriqueLibelle = "Code de distribution à l'étranger";
                }
                /// <summary>
                /// Méthode permettant de contrôler la cohérence de la rubrique
                /// </summary>
                /// <param name="listErreur">Liste des erreurs détectées lors du contrôle</param>
                /// <param name="dSn">Objet DSN sur lequel on effectue le contrôle</param>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);
                    // Both sides must be non-empty: a distribution code together with a written
                    // postal code adds the error, the counterpart of the same rule in
                    // C_RubriqueCodePostal.
                    if (!string.IsNullOrEmpty(P_Valeur) && !string.IsNullOrEmpty(dSn.P_Emetteur.CodePostal.F_ValeurToString()))
                    {
                        F_AddErreur(listErreur, "Code Postal est présent alors que le code Distribution est indiqué");
                    }
                }
            }

            //S10.G00.01.009-Complement construction 
            public sealed class C_RubriqueComplementConstruction : C_Rubrique
            {
                /// <summary>
                /// Constructeur de la Rubrique ComplementConstruction (S10.G00.01.009)
                /// </summary>
                /// <param name="complementConstruction"></param>
                /// <param name="list"></param>
                public  C_RubriqueComplementConstruction(string complementConstruction,  List<C_Rubrique> list)
                {
                    // Unlike CodePays and CodeDistribution, this rubrique joins the list even when
                    // the value passed is empty or null.
                    P_Valeur = complementConstruction;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.009";
                    P_RubriqueLibelle = "Complément de la localisation de la construction";
                    list.Add(this);
                }
            }

            //S10.G00.01.010- Complement de l'adresse . Service distribution
            public sealed class C_RubriqueComplementVoie : C_Rubrique
            {
                /// <summary>
                /// Constructeur de la Rubrique ComplementVoie (S10.G00.01.010)
                /// </summary>
                /// <param name="complementVoie"></param>
                /// <param name="list"></param>
                public  C_RubriqueComplementVoie(string complementVoie, List<C_Rubrique> list)
                {
                    // Also joins the list unconditionally, whatever the value read from the data
                    // source.
                    P_Valeur = complementVoie;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.01.010";
                    P_RubriqueLibelle = "Service de distribution, complément de localisation de la voie";
                    list.Add(this);
                }
            }
            #endregion
        }


        /// <summary>
        /// Sous-Groupe ContactEmetteur
        /// </summary>
        public partial class C_SousGroupeContactEmetteur : C_SousGroupe
        {
            //Code civilité
            public C_RubriqueCodeCivilite CodeCivilite;
            //Nom du contact à emetteur
            public C_RubriqueNom Nom;
            // Domaine d'intervention du contact emetteur
            public C_RubriqueDomaineIntervention Domaine;
            //Email du contact emetteur
            public C_RubriqueMel Email;
            //Téléphone du contact emetteur
            public C_RubriqueTelephone Telephone;
            //Fax du contact emetteur
            public C_RubriqueFax Fax;
           

            /// <summary>
            /// Constructeur de la classe
            /// </summary>
            /// <param name="pDsnDataService">Data service contenant les informations du déclarant (Emetteur de la dsn)</param>
            public C_SousGroupeContactEmetteur(C_DataService pDsnDataService) : base(pDsnDataService)
            {
                P_GroupeCode = "S10.G00.02";
                P_GroupeLibelle = "Contact Emetteur";
                // Group S10.G00.02; the progress message sent is "Génération : Contact Emetteur".
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                P_Usage = ERubriqueUsage.Obligatoire;
                // Unlike the Emetteur sub-group, the contact rubriques are created here, so
                // FillData only overwrites their values. Civility starts as Monsieur, which writes
                // "01", until FillData replaces it.
                CodeCivilite = new C_RubriqueCodeCivilite(ECodeCivilite.Monsieur, P_ListRubrique);
                Nom = new C_RubriqueNom(P_DsnDataService.P_InfosDsn.dsn_emetteur_nom_prenom, P_ListRubrique);
                // The domain rubrique exists only when the norm is Phase2V1; for any other norm
                // Domaine stays null and is absent from P_ListRubrique, so code reading Domaine
                // must allow for null.
                if (C_DsnService.NormeUtilisee == ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    Domaine = new C_RubriqueDomaineIntervention(pDsnDataService.P_InfosDsn.dsn_emetteur_domaine, P_ListRubrique);
                }

                // The mail is read from the data source now, while telephone and fax start as
                // empty strings and receive their values in FillData.
                Email = new C_RubriqueMel(P_DsnDataService.P_InfosDsn.dsn_emetteur_mail, P_ListRubrique);
                Telephone = new C_RubriqueTelephone("", P_ListRubrique);
                Fax = new C_RubriqueFax("", P_ListRubrique);
            }

            /// <summary>
            /// Méthode permettant de remplir les rubriques du contact emetteur
            /// </summary>
            /// <param name="infoDsn"></param>
            public void FillData(infos_dsn infoDsn)
            {
                // Overwrites the values of the rubriques built by the constructor instead of
                // creating new ones, so nothing is appended to P_ListRubrique here and Domaine is
                // left untouched.
                CodeCivilite.SetValeur(infoDsn.dsn_emetteur_civ);
                Nom.P_Valeur = infoDsn.dsn_emetteur_nom_prenom;
                // Mail, telephone and fax each get a length check on the trimmed text, below 6
                // characters for the mail and below 10 for telephone and fax; a message box warns,
                // but the value is stored anyway. For example a telephone "01 23 45" trims to 8
                // characters, warns, and is still assigned as given. Trim is called on each, so
                // these three fields must not be null.
                if (infoDsn.dsn_emetteur_mail.Trim().Length<6)
                    System.Windows.Forms.MessageBox.Show("Vous devez renseigner correctement l'adresse mail du contact émetteur !");
                Email.P_Valeur = infoDsn.dsn_emetteur_mail;
                if (infoDsn.dsn_emetteur_tel.Trim().Length< 10)
                    System.Windows.Forms.MessageBox.Show("Vous devez renseigner correctement l'adresse téléphonique du contact émetteur !");
                Telephone.P_Valeur = infoDsn.dsn_emetteur_tel;
                if (infoDsn.dsn_emetteur_fax.Trim().Length < 10)
                    System.Windows.Forms.MessageBox.Show("Vous devez renseigner correctement l'adresse fax du contact émetteur !");
                Fax.P_Valeur = infoDsn.dsn_emetteur_fax;
            }
            
            //S10.G00.02.001-CodeCivilite
            public class C_RubriqueCodeCivilite : C_Rubrique
            {
                public ECodeCivilite Valeur { get; set; }
                

                /// <summary>
                /// Monsieur writes "01", Madame writes "02", and any other member falls back to
                /// "01".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case ECodeCivilite.Monsieur:
                            return "01";
                        case ECodeCivilite.Madame:
                            return "02";
                        default:
                            return "01";
                    }
                }

                /// <summary>
                /// permet d'avoir la valeur de la rubrique pour l'affichage
                /// </summary>
                /// <returns></returns>
                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                /// <summary>
                /// Affecte une valeur à la rubrique CodeCivilite
                /// </summary>
                /// <param name="value"></param>
                public void SetValeur(string value)
                {
                    // Reverse mapping from the stored code: "01" gives Monsieur, "02" gives
                    // Madame, and any other text, null or "" included, gives Madame. The fallbacks
                    // of the two directions therefore differ, and an unknown code read here is
                    // written back as "02".
                    switch (value)
                    {
                        case "01":
                            Valeur = ECodeCivilite.Monsieur;
                            break;
                        case "02":
                            Valeur = ECodeCivilite.Madame;
                            break;
                        default:
                            Valeur = ECodeCivilite.Madame;
                            break;
                    }
                }

                /// <summary>
                /// Constructeur de la classe
                /// </summary>
                /// <param name="codeCivilite"></param>
                /// <param name="list"></param>
                public  C_RubriqueCodeCivilite(ECodeCivilite codeCivilite,  List<C_Rubrique> list)
                {
                    Valeur = codeCivilite;
                    P_RubriqueCode = "S10.G00.02.001";
                    P_RubriqueLibelle = "Code civilité";
                    P_Usage = ERubriqueUsage.Obligatoire;
                    list.Add(this);
                }
            }

            //S10.G00.02.002 - NomContact
            public sealed class C_RubriqueNom : C_Rubrique
            {
                /// <summary>
                /// Contact name and first name (02.002); distinct from the emitter's C_RubriqueNom
                /// (01.003), and it is this nested class that the Nom field of
                /// C_SousGroupeContactEmetteur uses.
                /// </summary>
                public C_RubriqueNom(string nom, List<C_Rubrique> list)
                {
                    P_Valeur = nom;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.02.002";
                    P_RubriqueLibelle = "Nom et prénom de la personne à contacter";
                    list.Add(this);
                }
                
            }

            //S10.G00.02.003 - Domaine contact emetteur
            public sealed class C_RubriqueDomaineIntervention : C_Rubrique
            {
                /// <summary>
                /// Built by the constructor only under the Phase2V1 norm; the domain text is stored
                /// as given.
                /// </summary>
                public C_RubriqueDomaineIntervention(string domaine, List<C_Rubrique> list)
                {
                    P_Valeur = domaine;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.02.003";
                    P_RubriqueLibelle = "Domaine d'intervention";
                    list.Add(this);
                }
            }

            //S10.G00.02.004 - Adresse email du contact emetteur
            public sealed class C_RubriqueMel : C_Rubrique
            {
                /// <summary>
                /// Stored as given; the only check on the mail in the code shown is the length
                /// warning in FillData.
                /// </summary>
                public C_RubriqueMel(string email, List<C_Rubrique> list)
                {
                    P_Valeur = email;
                    P_Usage = ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S10.G00.02.004";
                    P_RubriqueLibelle = "Adresse email du contact émetteur";
                    list.Add(this);
                }
                
            }
        }
    }
}
