/*
 * Declares the rubrique classes of the contribution bordereau block, codes S21.G00.22.001 to .005,
 * used for normal non-aggregated declarations. Each constructor stores its value as text in
 * P_Valeur, sets usage, code and label, and appends itself to the list the caller passes. The
 * resulting list order is therefore the order in which the caller builds the rubriques.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Classe : C_DeclarationSocialeNominative.C_SousGroupeCotisationBordereau
        /// Description : Sous groupe contenant les cotisations. Propre aux déclarations normales non agrégées
        /// Date création : 06/05/2018
        /// Date modif :    18/05/2018 : revue rubriques
        /// </summary>
        public partial class C_SousGroupeCotisationBordereau : C_SousGroupe
        {
            #region operators and constructors

            public sealed class C_RubriqueIdentifiantOps : C_Rubrique
            {
                /// <summary>
                /// The identifier is stored unchanged; no trimming or format check happens here.
                /// </summary>
                public C_RubriqueIdentifiantOps(string identifiant, List<C_Rubrique> list)
                {
                    this.P_Valeur = identifiant;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.22.001";
                    this.P_RubriqueLibelle = "Identifiant Organisme de Protection Sociale";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueEntiteAffectation : C_Rubrique
            {
                public C_RubriqueEntiteAffectation(string entite, List<C_Rubrique> list)
                {
                    this.P_Valeur = entite;
                    // The entity rubrique is the only conditional one among these classes; all the
                    // others are mandatory.
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.22.002";
                    this.P_RubriqueLibelle = "Entité d'affectation des opérations";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueRattachementDebut : C_Rubrique
            {
                /// <summary>
                /// Date keeps the original DateTime beside the text form, which is a two-digit day,
                /// a two-digit month and a four-digit year with no separators.
                /// </summary>
                public DateTime Date { get; set; }
                public C_RubriqueRattachementDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    this.Date = dateDebut;
                    this.P_Valeur = dateDebut.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.22.003";
                    this.P_RubriqueLibelle = "Date de début de période de rattachement";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueRattachementFin : C_Rubrique
            {
                /// <summary>
                /// Uses the same storage and ddMMyyyy text format as the start date. The two dates
                /// are set independently of each other.
                /// </summary>
                public DateTime Date { get; set; }
                public C_RubriqueRattachementFin(DateTime dateFin, List<C_Rubrique> list)
                {
                    this.Date = dateFin;
                    this.P_Valeur = dateFin.ToString("ddMMyyyy");
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.22.004";
                    this.P_RubriqueLibelle = "Date de fin de période de rattachement";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueMontant : C_Rubrique
            {
                public C_RubriqueMontant(decimal montant, List<C_Rubrique> list)
                {
                    // Unlike the aggregated amounts, this amount goes from
                    // InverserSigne_Declaration straight to F_NormaliserDecimal, without the
                    // two-decimal string rounding step used there.
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(montant);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.22.005";
                    this.P_RubriqueLibelle = "Montant total de cotisation";
                    list.Add(this);
                }
            }

            #endregion
        }
    }
}
