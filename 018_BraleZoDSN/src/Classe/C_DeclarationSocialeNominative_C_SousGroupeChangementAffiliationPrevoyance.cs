/*
 * Builds the prevoyance affiliation-change sub-group S21.G00.72 for one change record. It always
 * writes the modification date. It writes the former delegate code only when that code is
 * non-empty. Each rubric appends itself to the sub-group's rubric list when it is constructed.
 */
using BraleZo.DSN.DAL;
using System;

using C_Enum = BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_8
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public class C_SousGroupeChangementAffiliationPrevoyance : C_SousGroupe
        {
            public sealed class C_RubriqueDateModification : C_Rubrique
            {
                public C_RubriqueDateModification(DateTime date, System.Collections.Generic.List<C_Rubrique> list)
                {
                    // Written in ddMMyyyy form, so 1 July 2022 becomes 01072022.
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.72.001";
                    P_RubriqueLibelle = "Date de la modification";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDelegataire : C_Rubrique
            {
                public C_RubriqueDelegataire(string ancienCodeDelegataire, System.Collections.Generic.List<C_Rubrique> list)
                {
                    P_Valeur = ancienCodeDelegataire;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.72.003";
                    P_RubriqueLibelle = "Ancien Code délégataire de gestion";

                    list.Add(this);
                }
            }

            public C_RubriqueDateModification DateModification { get; set; }
            public C_RubriqueDelegataire Delegataire { get; set; }

            /// <summary>
            /// The caller passes null for a former value that did not change. That null is what
            /// keeps the optional delegate rubric out.
            /// </summary>
            public C_SousGroupeChangementAffiliationPrevoyance(DateTime dateModification,string ancienOrganisme, string ancienDelegataire, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.72";
                P_GroupeLibelle = "Changements Affiliation Prévoyance";
                // Reports progress through the splash-screen delegate before the rubrics are
                // built.
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                //S21.G00.72.001
                DateModification = new C_RubriqueDateModification(dateModification, base.P_ListRubrique);

                //S21.G00.72.003
                if (!string.IsNullOrEmpty(ancienDelegataire))
                {
                    // Appended after the date, so the list order is date, then delegate.
                    Delegataire = new C_RubriqueDelegataire(ancienDelegataire, P_ListRubrique);
                }
            }
        }
    }
}
