/*
 * Builds field S21.G00.40.012, the company's reference working quota for the employee category, as
 * a conditional field.
 */
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 012 - Quotité de travail de référence de l'entreprise pour la catégorie de salarié
            /// </summary>
            public sealed class C_RubriqueQuotiteCategorie : C_Rubrique
            {
                public C_RubriqueQuotiteCategorie(string quotiteCategorie, List<C_Rubrique> list)
                {
                    // Field 013 receives a decimal and converts it. This one takes an already
                    // formatted string and stores it unchanged, so the caller must supply it in
                    // output form.
                    P_Valeur = quotiteCategorie;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.012";
                    P_RubriqueLibelle = "Quotité de travail de référence de l'entreprise pour la catégorie de salarié";

                    list.Add(this);
                }
            }
        }
    }
}
