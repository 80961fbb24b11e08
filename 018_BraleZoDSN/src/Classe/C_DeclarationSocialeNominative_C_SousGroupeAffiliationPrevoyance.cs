/*
 * Builds the prevoyance affiliation sub-group S21.G00.70 for one employee from an affiliation
 * record, the employee and the employment contract. Each nested rubric class sets its code, label
 * and usage in its constructor and then appends itself to the list it is given, so the order of
 * construction becomes the order of the sub-group's rubric list. Which rubrics appear depends on
 * C_DsnService.NormeUtilisee. Under Phase2V1 the sub-group gets the contract reference, the
 * organism, the delegate and the affiliation date, then one change sub-group for each change
 * record that differs. Under other norms it gets the technical identifiers and a start date.
 * Optional rubrics are skipped when their source is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C_Enum = BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_6
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public class C_SousGroupeAffiliationPrevoyance : C_SousGroupe
        {
            public sealed class C_RubriqueReferenceAdhesionPsc : C_Rubrique
            {
                /// <summary>
                /// Obligatory rubric. The reference is stored exactly as given, with no check. The
                /// instance is appended to list, so list must be non-null or Add throws.
                /// </summary>
                public C_RubriqueReferenceAdhesionPsc(string reference, List<C_Rubrique> list)
                {
                    P_Valeur = reference;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.70.001";
                    P_RubriqueLibelle = "référence du contrat de Prévoyance";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueOrganisme : C_Rubrique
            {
                public C_RubriqueOrganisme(string codeOrganisme, List<C_Rubrique> list)
                {
                    P_Valeur = codeOrganisme;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.70.002";
                    P_RubriqueLibelle = "Code Organisme de Prévoyance";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDelegataire : C_Rubrique
            {
                public C_RubriqueDelegataire(string codeDelegataire, List<C_Rubrique> list)
                {
                    P_Valeur = codeDelegataire;
                    // Marked conditional here; the constructor at the bottom of the class decides
                    // whether this rubric is built.
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.003";
                    P_RubriqueLibelle = "Code délégataire de gestion";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueOption : C_Rubrique
            {
                public C_RubriqueOption(string codeOption, List<C_Rubrique> list)
                {
                    P_Valeur = codeOption;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.004";
                    P_RubriqueLibelle = "Code Option retenue par le salarié";

                    list.Add(this);
                }
            }

            public sealed class C_RubriquePopulation : C_Rubrique
            {
                public C_RubriquePopulation(string codePopulation, List<C_Rubrique> list)
                {
                    P_Valeur = codePopulation;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.005";
                    P_RubriqueLibelle = "Code Population de rattachement";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateAffiliation : C_Rubrique
            {
                public C_RubriqueDateAffiliation(DateTime date, List<C_Rubrique> list)
                {
                    // Date-only format with no separators: 5 March 2021 becomes 05032021, and the
                    // time of day is dropped.
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.006";
                    P_RubriqueLibelle = "date d'affiliation";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreEnfantsCharge : C_Rubrique
            {
                public C_RubriqueNombreEnfantsCharge(int nombreEnfantsCharge, List<C_Rubrique> list)
                {
                    // Written with plain ToString and no padding, so 0 gives 0 and 12 gives 12.
                    P_Valeur = nombreEnfantsCharge.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.007";
                    P_RubriqueLibelle = "Nombre d'enfants à charge";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreAyantsDroitAdultes : C_Rubrique
            {
                public C_RubriqueNombreAyantsDroitAdultes(int nombreAyantsDroitsAdultes, List<C_Rubrique> list)
                {
                    P_Valeur = nombreAyantsDroitsAdultes.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.008";
                    P_RubriqueLibelle = "Nombre d'adultes ayant-droit (conjoint, concubin, ...)";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreAyantsDroit : C_Rubrique
            {
                public C_RubriqueNombreAyantsDroit(int nombreAyantsDroit, List<C_Rubrique> list)
                {
                    P_Valeur = nombreAyantsDroit.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.009";
                    P_RubriqueLibelle = "Nombre d'ayants-droit";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreAyantsDroitAutres : C_Rubrique
            {
                public C_RubriqueNombreAyantsDroitAutres(int nombreAyantsDroitAutres, List<C_Rubrique> list)
                {
                    P_Valeur = nombreAyantsDroitAutres.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.010";
                    P_RubriqueLibelle = "Nombre d'ayants-droit autres (ascendants, collatéraux...)";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNombreAyantsDroitEnfants : C_Rubrique
            {
                public C_RubriqueNombreAyantsDroitEnfants(int nombreAyantsDroitEnfants, List<C_Rubrique> list)
                {
                    P_Valeur = nombreAyantsDroitEnfants.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.011";
                    P_RubriqueLibelle = "Nombre d'enfants ayants-droit";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueIdentifiantTechniqueAffiliation : C_Rubrique
            {
                public C_RubriqueIdentifiantTechniqueAffiliation(int identifiantTechniqueAffiliation, List<C_Rubrique> list)
                {
                    // The integer identifier is written as its plain decimal text.
                    P_Valeur = identifiantTechniqueAffiliation.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.012";
                    P_RubriqueLibelle = "Identifiant technique affiliation";

                    list.Add(this);
                }
            }

            //S21.G00.70.13
            public sealed class C_RubriqueIdentifiantTechniqueAdhésion : C_Rubrique
            {
                public C_RubriqueIdentifiantTechniqueAdhésion(int identifiantTechniqueAdhesion, List<C_Rubrique> list)
                {
                    P_Valeur = identifiantTechniqueAdhesion.ToString();
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.013";
                    P_RubriqueLibelle = "Identifiant technique Adhésion";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateDebut : C_Rubrique
            {
                public C_RubriqueDateDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // Uses the same ddMMyyyy format as the affiliation date.
                    P_Valeur = dateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.014";
                    P_RubriqueLibelle = "Date début";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateFin : C_Rubrique
            {
                public C_RubriqueDateFin(DateTime dateFin, List<C_Rubrique> list)
                {
                    P_Valeur = dateFin.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.70.015";
                    P_RubriqueLibelle = "Date fin";

                    list.Add(this);
                }
            }

            /// <summary>
            /// Each property points to the same instance that was added to P_ListRubrique. It stays
            /// null when the constructor skipped that rubric.
            /// </summary>
            public C_RubriqueReferenceAdhesionPsc ReferenceAdhesionPsc { get; set; }
            public C_RubriqueOrganisme Organisme { get; set; }
            public C_RubriqueDelegataire Delegataire { get; set; }
            public C_RubriqueOption Option { get; set; }
            public C_RubriquePopulation Population { get; set; }
            public C_RubriqueDateAffiliation DateAffiliation { get; set; }
            public C_RubriqueNombreEnfantsCharge NombreEnfantsCharge { get; set; }
            public C_RubriqueNombreAyantsDroitAdultes NombreAyantsDroitAdultes { get; set; }
            public C_RubriqueNombreAyantsDroit NombreAyantsDroit { get; set; }
            public C_RubriqueNombreAyantsDroitAutres NombreAyantsDroitAutres { get; set; }
            public C_RubriqueNombreAyantsDroitEnfants NombreAyantsDroitEnfants { get; set; }
            public C_RubriqueIdentifiantTechniqueAffiliation IdentifiantTechniqueAffiliation { get; set; }
            public C_RubriqueIdentifiantTechniqueAdhésion IdentifiantTechniqueAdhésion { get; set; }
            public C_RubriqueDateDebut DateDebut { get; set; }
            public C_RubriqueDateFin DateFin { get; set; }

            //S21.G00.71.016
            //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php
            public List<DSN_Changement_Affiliation_Prevoyance_V2> ListcChangementAffiliationPrevoyanceV2 { get; set; }

            /// <summary>
            /// Everything runs inside one try block. If a step throws, the sub-group keeps the
            /// rubrics already appended and the error is logged.
            /// </summary>
            public C_SousGroupeAffiliationPrevoyance(AffiliationPrevoyance ap, List<DSN_Changement_Affiliation_Prevoyance_V2> listcChangementAffiliationPrevoyanceV2, Salarie s, ContratTravail c, C_DataService dsnDataService) : base(dsnDataService)
            {
                try
                {
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_GroupeCode = "S21.G00.70";
                    P_GroupeLibelle = "Affiliation Prévoyance";
                    // Reports progress through the splash-screen delegate before any rubric is
                    // built.
                    P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                    // Must be assigned before the change-record pass near the end of the
                    // constructor, which iterates this list.
                    ListcChangementAffiliationPrevoyanceV2 = listcChangementAffiliationPrevoyanceV2;

                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // S21.G00.70.001
                        ReferenceAdhesionPsc = new C_RubriqueReferenceAdhesionPsc(ap.ReferenceAdhesionPsc, base.P_ListRubrique);

                        // S21.G00.70.002
                        Organisme = new C_RubriqueOrganisme(ap.Organisme, base.P_ListRubrique);

                        // S21.G00.70.003
                        if (!string.IsNullOrEmpty(ap.Delegataire))
                        {
                            // The delegate code is emitted only when it is non-empty; a null or ""
                            // value leaves Delegataire null.
                            Delegataire = new C_RubriqueDelegataire(ap.Delegataire, base.P_ListRubrique);
                        }
                    }

                    // S21.G00.70.004
                    // PAS DE "-" dans le code
                    if (!string.IsNullOrEmpty(ap.Option))
                    {
                        // Hyphens become tildes, so A-B-1 is written as A~B~1.
                        Option = new C_RubriqueOption(ap.Option.Replace("-", "~"), base.P_ListRubrique);
                    }

                    // S21.G00.70.005
                    // PAS DE "-" dans le code
                    if (!string.IsNullOrEmpty(ap.Population))
                    {
                        Population = new C_RubriquePopulation(ap.Population.Replace("-", "~"), base.P_ListRubrique);
                    }

                    // S21.G00.70.006
                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // A null date fails the first test. Only dates strictly after 1 January
                        // 1990 produce the rubric.
                        if (ap.DateAffiliation != null && ap.DateAffiliation > Convert.ToDateTime("01/01/1990"))
                        {
                            DateAffiliation = new C_RubriqueDateAffiliation(ap.DateAffiliation.Value, base.P_ListRubrique);
                        }
                    }

                    if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // The affiliation identifier goes through Convert.ToInt32 before it is
                        // stored. A conversion failure throws and reaches the catch below.
                        IdentifiantTechniqueAffiliation = new C_RubriqueIdentifiantTechniqueAffiliation(System.Convert.ToInt32(ap.IdentifiantTechniqueAffiliation), base.P_ListRubrique);

                        IdentifiantTechniqueAdhésion = new C_RubriqueIdentifiantTechniqueAdhésion(ap.IdentifiantTechniqueAdhésion, base.P_ListRubrique);

                        //S21.G00.70.014
                        if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            // A start date is emitted only when the employee's mutual-insurance
                            // affiliation date is later than the contract start date.
                            if (s.MutuelleDateAffiliation != null && s.MutuelleDateAffiliation > c.DateDebut)
                            {
                                // The null check above means the stored affiliation date is the
                                // value used here.
                                DateDebut = new C_RubriqueDateDebut(s.MutuelleDateAffiliation.GetValueOrDefault(DateTime.Now), base.P_ListRubrique);
                            }
                        }
                    }

                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // Must run after Organisme and Delegataire are set, because the change
                        // pass compares each record against their current values.
                        LoadSousGroupeChangementAffiliationPrevoyance();
                    }
                }
                catch (Exception ex)
                {
                    // Logs the full exception text under the current company name. The constructor
                    // does not rethrow.
                    ClassErreur.Erreur(ex.ToString(), $"{Societe.NomCourant} v.271");
                }
            }

            //S21.G00.71.016
            //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php
            private void LoadSousGroupeChangementAffiliationPrevoyance()
            {
                // Baseline of current values, with "" standing in for an absent rubric. Each
                // change record is compared against it by field name.
                List<C_Changement> actuelIndividu = new List<C_Changement>
                {
                    new C_Changement{Name="Organisme", Value= this.Organisme==null?"":this.Organisme.P_Valeur},
                    new C_Changement{Name="Delegataire", Value= this.Delegataire==null?"":this.Delegataire.P_Valeur}
                };

                // One entry per recorded change; a change sub-group is added only when at least
                // one former value differs from the current value of the same field.
                foreach (DSN_Changement_Affiliation_Prevoyance_V2 dapSurContrat in this.ListcChangementAffiliationPrevoyanceV2)
                {
                    // Keeps a field only if its former value, with null read as "", differs from
                    // the baseline. Example: current Organisme P1 and no delegate; a record with
                    // A_Organisme P2 and A_Delegataire null keeps only Organisme.
                    List<C_Changement> changements = new List<C_Changement>
                    {
                        new C_Changement{Name="Organisme",Value=dapSurContrat.A_Organisme},
                        new C_Changement{Name="Delegataire",Value=dapSurContrat.A_Delegataire},
                    }.Where(c => actuelIndividu.First(f => f.Name == c.Name).Value != (c.Value ?? "")).ToList();

                    if (changements.Count > 0)
                    {
                        // Fields that were not kept stay null, so the change sub-group receives
                        // null for any value that did not change.
                        string organisme = null;
                        string delegataire = null;

                        foreach (C_Changement c in changements)
                        {
                            if (c.Name == "Organisme")
                            {
                                organisme = c.Value;
                            }

                            if (c.Name == "Delegataire")
                            {
                                delegataire = c.Value;
                            }
                        }
                        
                        // The change sub-group is built from the record's modification date and
                        // the former values, then appended to P_ListSousGroupe in record order.
                        C_DeclarationSocialeNominative.C_SousGroupeChangementAffiliationPrevoyance sgcap = new C_DeclarationSocialeNominative.C_SousGroupeChangementAffiliationPrevoyance(dapSurContrat.Date_Modification, organisme, delegataire, base.P_DsnDataService);
                        P_ListSousGroupe.Add(sgcap);
                    }
                }
            }
        }
    }
}
