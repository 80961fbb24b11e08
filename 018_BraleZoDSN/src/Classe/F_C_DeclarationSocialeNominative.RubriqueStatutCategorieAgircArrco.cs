/*
 * Builds field S21.G00.40.003, the Agirc-Arrco category status, from a status string. The
 * constructor asks F_EstCadre whether the upper-cased string denotes a cadre and stores
 * CadreArticle4Et4Bis or NonCadre, then registers the field as conditional. The output methods
 * turn the enum into 01, 02 or 04, wrap it with the field code, or delegate the description to
 * Luhn.GetDescription.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            /// <summary>
            /// S21 / G00 / 40 / 003 – Code statut catégoriel Agirc Arrco
            /// </summary>
            public class C_RubriqueStatutCategorieAa : C_Rubrique
            {
                /// <summary>
                /// Valeur de la rubrique
                /// </summary>
                public C_Enum.ECategorieAgircArrco Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // The constructor only produces 01 or 04. Code 02 appears only if Valeur is
                    // set to ExtensionCadrePourRetraiteComplémentaire afterwards, and unlisted
                    // values give 04.
                    switch (Valeur)
                    {
                        case C_Enum.ECategorieAgircArrco.CadreArticle4Et4Bis:
                            return "01";
                        case C_Enum.ECategorieAgircArrco.ExtensionCadrePourRetraiteComplémentaire:
                            return "02";
                        case C_Enum.ECategorieAgircArrco.NonCadre:
                            return "04";
                        default:
                            return "04";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // A cadre yields S21.G00.40.003,'01'; the format matches the other field
                    // classes.
                    return String.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                public C_RubriqueStatutCategorieAa(string statutCategorieAa, List<C_Rubrique> list)
                {
                    // Upper-casing happens before F_EstCadre, so that check only ever sees
                    // capitals. A null status throws here, before registration.
                    Valeur = F_EstCadre(statutCategorieAa.ToUpper()) ?
                        C_Enum.ECategorieAgircArrco.CadreArticle4Et4Bis : 
                        C_Enum.ECategorieAgircArrco.NonCadre;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.40.003";
                    P_RubriqueLibelle = "Code statut catégoriel Agirc Arrco";

                    list.Add(this);
                }
            }
        }
    }
}
