/*
 * Builds one aggregated contribution block, code S21.G00.23, for normal aggregated declarations.
 * The constructor sets the block's usage, code and label and sends the label to the splash screen
 * delegate. It then creates the rubriques, and each rubrique constructor appends itself to the
 * block's P_ListRubrique, so the list follows the order of the calls. The code and the assiette
 * qualifier are always created. The rate, the two amounts and the commune code are created only
 * when non-zero or non-empty; otherwise their property stays null and nothing is added to the
 * list.
 */
using BraleZo.DSN.DAL;
using System;
using System.Collections.Generic;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Classe : C_DeclarationSocialeNominative.C_SousGroupeCotisationAgregee
        /// Description : Sous groupe contenant les cotisations. Propre aux déclarations normales agrégées
        /// Date création : 06/05/2018
        /// Date modif :    18/05/2018 : revue rubriques
        /// </summary>
        public class C_SousGroupeCotisationAgregee : C_SousGroupe
        {
            #region automatic properties and fields

            #region rubriques

            /// <summary>
            /// Each rubrique property points at an entry that also sits in P_ListRubrique. The
            /// optional ones (Taux, MontantAssiette, MontantCotisation, CodeInseeCommune) stay null
            /// when the constructor skips them.
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }
            public C_RubriqueQualifiantAssiette QualifiantAssiette { get; set; }
            public C_RubriqueTaux Taux { get; set; }
            public C_RubriqueMontantAssiette MontantAssiette { get; set; }
            public C_RubriqueMontantCotisation MontantCotisation { get; set; }
            public C_RubriqueCodeInseeCommune CodeInseeCommune { get; set; }

            #endregion
            #endregion

            #region operators and constructors

            /// <summary>
            /// rub becomes the block label shown on the splash screen. The numeric arguments are
            /// raw values, which the rubrique constructors round and normalise. dsnDataService is
            /// handed to the base class.
            /// </summary>
            public C_SousGroupeCotisationAgregee(string rub, string identifiant, C_Enum.EQualifiantAssiette qualifiantAssiette, decimal taux, decimal montantAssiette, decimal montantCotisation, string codeInseeCommune, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                // The block itself is marked conditional, even though its identifier and qualifier
                // rubriques are mandatory.
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.23";
                this.P_GroupeLibelle = rub;
                // Afficher sur le SplashScreen le libellé du groupe créé
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", this.P_GroupeLibelle));

                // The identifier and qualifier are created first and unconditionally, so they
                // always head P_ListRubrique as .001 and .002.
                this.Identifiant = new C_RubriqueIdentifiant(identifiant, this.P_ListRubrique);
                this.QualifiantAssiette = new C_RubriqueQualifiantAssiette(qualifiantAssiette, this.P_ListRubrique);

                // A zero rate counts as absent and adds no .003 rubrique. The test runs on the raw
                // value, so a rate such as 0.004, which rounds to 0.00 inside C_RubriqueTaux,
                // still gets a rubrique.
                if (taux != 0)
                {
                    this.Taux = new C_RubriqueTaux(taux, this.P_ListRubrique);
                }

                // The zero test runs before the rubrique's sign step and rounding, so an amount is
                // skipped only when the raw value is exactly 0.
                if(montantAssiette != 0)
                {
                    this.MontantAssiette = new C_RubriqueMontantAssiette(montantAssiette, this.P_ListRubrique);
                }

                // The same rule applies to the contribution amount: exactly 0 means no .005
                // rubrique.
                if(montantCotisation != 0)
                {
                    this.MontantCotisation = new C_RubriqueMontantCotisation(montantCotisation, this.P_ListRubrique);
                }

                // Null and empty commune codes are both skipped. The rubrique code .006 is passed
                // in explicitly because this rubrique class takes its code as an argument.
                if(!string.IsNullOrEmpty(codeInseeCommune))
                { 
                    this.CodeInseeCommune = new C_RubriqueCodeInseeCommune(codeInseeCommune, "S21.G00.23.006", this.P_ListRubrique);
                }
            }

            #region sous classes

            /// <summary>
            /// Stores the contribution code exactly as given, with no trimming or checks, and
            /// appends itself to the caller's list.
            /// </summary>
            public sealed class C_RubriqueIdentifiant : C_Rubrique
            {
                public C_RubriqueIdentifiant(string code, List<C_Rubrique> list)
                {
                    this.P_Valeur = code;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.23.001";
                    this.P_RubriqueLibelle = "Code de cotisation";
                    list.Add(this);
                }
            }
            /// <summary>
            /// Keeps the qualifier as an enum in Valeur rather than in P_Valeur, and overrides the
            /// string, description and DSN output methods to render it.
            /// </summary>
            public class C_RubriqueQualifiantAssiette : C_Rubrique
            {
                public C_Enum.EQualifiantAssiette Valeur { get; set; }

                /// <summary>
                /// Maps AutreAssiette to 920. AssiettePlafonnée and any other enum value fall
                /// through to 921.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (this.Valeur)
                    {
                        case C_Enum.EQualifiantAssiette.AutreAssiette:
                            return "920";

                        case C_Enum.EQualifiantAssiette.AssiettePlafonnée:
                            return "921";

                        default:
                            return "921";
                    }
                }
                public override string F_ValeurToDescription()
                {
                    return this.Valeur.GetDescription();
                }
                /// <summary>
                /// Produces the code and the quoted value; for example, S21.G00.23.002,'920' when
                /// Valeur is AutreAssiette.
                /// </summary>
                public override string F_GetDsnValue()
                {
                    return string.Format(@"{0},'{1}'", this.P_RubriqueCode, this.F_ValeurToString());
                }
                public C_RubriqueQualifiantAssiette(C_Enum.EQualifiantAssiette qualifiant, List<C_Rubrique> list)
                {
                    this.Valeur = qualifiant;
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.23.002";
                    this.P_RubriqueLibelle = "Qualifiant d'assiette";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueTaux : C_Rubrique
            {
                public C_RubriqueTaux(decimal taux, List<C_Rubrique> list)
                {
                    // Rounds to two decimals through a string round trip in the current culture
                    // before F_NormaliserDecimal turns the value into DSN text; for example,
                    // 12.3456 becomes 12.35.
                    decimal valeur = Convert.ToDecimal(string.Format("{0:0.00}", taux));
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(valeur);
                    this.P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    this.P_RubriqueCode = "S21.G00.23.003";
                    this.P_RubriqueLibelle = "Taux de cotisation";
                    list.Add(this);
                }

            }
            public sealed class C_RubriqueMontantAssiette : C_Rubrique
            {
                public C_RubriqueMontantAssiette(decimal montant, List<C_Rubrique> list)
                {
                    // The amount goes through InverserSigne_Declaration before rounding, so the
                    // block constructor's zero test saw the value from before this step.
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    decimal valeur = Convert.ToDecimal(string.Format("{0:0.00}", montant));
                    this.P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(valeur);
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.23.004";
                    this.P_RubriqueLibelle = "Montant d'assiette";
                    list.Add(this);
                }
            }
            public sealed class C_RubriqueMontantCotisation : C_Rubrique
            {
                public C_RubriqueMontantCotisation(decimal montant, List<C_Rubrique> list)
                {
                    montant = C_DataService.InverserSigne_Declaration(montant);
                    // Uses the same sign step and two-decimal rounding as the assiette amount; for
                    // example, 1500.126 becomes 1500.13 before normalisation.
                    decimal valeur = Convert.ToDecimal(string.Format("{0:0.00}", montant));
                    string valeurDsnDecimal = C_DeclarationSocialeNominative.F_NormaliserDecimal(valeur);
                    this.P_Valeur = valeurDsnDecimal;
                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    this.P_RubriqueCode = "S21.G00.23.005";
                    this.P_RubriqueLibelle = "Montant de cotisation";
                    list.Add(this);
                }
            }
            #endregion
            #endregion

            #region methods

            #endregion
        }
    }
}
