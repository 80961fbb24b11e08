/*
 * Describes the supplementary-pension institution sub-group S21.G00.71 and its fund rubric. One
 * constructor only sets the group metadata as obligatory. The other, still used when handling
 * older declarations, also builds the fund rubric. The rubric extends the base consistency check
 * with a rule tying certain fund codes to the employee's contractual category.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Linq;

using C_Enum = BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_7
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public class C_SousGroupeInstitutionRetraitreComplementaire : C_SousGroupe
        {
            public sealed class C_RubriqueCaisseRetraiteComplementaire : C_Rubrique
            {
                public C_RubriqueCaisseRetraiteComplementaire(string caisse, List<C_Rubrique> list)
                {
                    P_Valeur = caisse;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.71.002";
                    P_RubriqueLibelle = "Caisse et institution de retraite complémentaire du salarié";

                    list.Add(this);
                }

                /// <summary>
                /// Runs the base checks first, then adds its own rule. Errors are collected in
                /// listErreur through F_AddErreur rather than thrown.
                /// </summary>
                public override void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
                {
                    base.F_ControlerCoherence(listErreur, dSn);

                    // The rule applies only when the value is RETC or starts with C, for example
                    // C012; any other code skips the category check.
                    if (P_Valeur == "RETC" || P_Valeur.StartsWith("C"))
                    {
                        // Reads only the first individual of the assignment establishment and that
                        // individual's first contract. When either is missing, no error is added.
                        var individu = dSn.P_Declaration.Entreprise.EtablissementAffectation.Individus.FirstOrDefault();
                        if (individu != null)
                        {
                            var contrat = individu.ContratTravail.FirstOrDefault();
                            if (contrat != null)
                            {
                                C_Enum.ECategorieAgircArrco statutCategorielRc = contrat.StatutCategorieAa.Valeur;
                                // An error is added unless the category is CadreArticle4Et4Bis or
                                // ExtensionCadrePourRetraiteComplémentaire.
                                if (statutCategorielRc != C_Enum.ECategorieAgircArrco.CadreArticle4Et4Bis && statutCategorielRc != C_Enum.ECategorieAgircArrco.ExtensionCadrePourRetraiteComplémentaire)
                                {
                                    F_AddErreur(listErreur, "Le Code statut catégoriel Retraite Complémentaire obligatoire (S21.G00.40.003) doit être valorisé à '01 - cadre (article 4 et 4bis)' ou '02 - extension cadre pour retraite complémentaire'");
                                }
                            }
                        }
                    }
                }
            }

            public C_RubriqueCaisseRetraiteComplementaire CaisseRetraiteComplementaire { get; set; }

            /// <summary>
            /// Sets only the group metadata. CaisseRetraiteComplementaire stays null and the rubric
            /// list stays empty.
            /// </summary>
            public C_SousGroupeInstitutionRetraitreComplementaire(C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S21.G00.71";
                P_GroupeLibelle = "Institution de retraite complémentaire";
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");
            }

            /// <summary>
            /// ne plus utiliser pour génération
            /// ne pas supprimer pour gestion ancienne DSN
            /// </summary>
            /// <param name="numeroContrat"></param>
            /// <param name="caisse"></param>
            public C_SousGroupeInstitutionRetraitreComplementaire(string numeroContrat, string caisse, C_DataService dsnDataService) : base(dsnDataService)
            {
                // Unlike the other constructor, this one marks the group conditional.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.71";
                P_GroupeLibelle = "Institution de retraite complémentaire";
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                // Appends the fund rubric to this sub-group's list as its only rubric.
                CaisseRetraiteComplementaire = new C_RubriqueCaisseRetraiteComplementaire(caisse, base.P_ListRubrique);
            }
        }
    }
}
