/*
 * Builds DSN block S21.G00.80, the employee's family relation to the company head. The constructor
 * sets the group's code, label and conditional usage, sends a progress message, and then always
 * creates the three rubriques, each appending itself to P_ListRubrique in the order built. Only
 * the link type is held as an enum and coded at output time; the date and matricule become text at
 * construction.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative
    {
        public class C_SousGroupeRelation : C_SousGroupe
        {
            #region Rubriques

            public C_RubriqueLienParente LienParente { get; set; }

            public C_RubriqueDateLien DateLien { get; set; }

            public C_RubriqueMatricule Matricule { get; set; }

            #endregion

            #region Constructeurs

            /// <summary>
            /// Unlike S21.G00.79, nothing gates the rubriques here: every call produces all three,
            /// whatever the inputs, so whether the group exists at all is up to the caller.
            /// </summary>
            public C_SousGroupeRelation(C_Enum.ELienParente lienParente, DateTime dateLien, string matricule, C_DataService dsnDataService) : base(dsnDataService)
            {
                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                this.P_GroupeCode = "S21.G00.80";
                this.P_GroupeLibelle = "Relation Salarié Entreprise";
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));
                this.LienParente = new C_RubriqueLienParente(lienParente, this.P_ListRubrique);
                this.DateLien = new C_RubriqueDateLien(dateLien, this.P_ListRubrique);
                this.Matricule = new C_RubriqueMatricule(matricule, this.P_ListRubrique);
            }
            #endregion

            #region Classes

            /// <summary>
            /// Lien familial
            /// </summary>
            public class C_RubriqueLienParente : C_Rubrique
            {
                #region Propriétés

                public C_Enum.ELienParente Valeur { get; set; }

                #endregion

                #region Méthodes

                public override string F_ValeurToString()
                {
                    // Unlisted values fall to the same "90" as AutreLienDeParenté, so this method
                    // never returns placeholder text; Pacs, for example, gives "04".
                    switch (Valeur)
                    {
                        case C_Enum.ELienParente.PèreMèreOuEnfant:
                            return "01";

                        case C_Enum.ELienParente.FrèreOuSoeur:
                            return "02";

                        case C_Enum.ELienParente.Conjoint:
                            return "03";

                        case C_Enum.ELienParente.Pacs:
                            return "04";

                        case C_Enum.ELienParente.Concubin:
                            return "05";

                        case C_Enum.ELienParente.AutreLienDeParenté:
                            return "90";

                        default:
                            return "90";
                    }
                }

                public override string F_GetDsnValue()
                {
                    // For Conjoint this yields S21.G00.80.001,'03'.
                    return string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());
                }

                #endregion

                #region Constructeurs

                /// <summary>
                /// The enum itself is kept rather than its code, so changing Valeur later changes
                /// the output.
                /// </summary>
                public C_RubriqueLienParente(C_Enum.ELienParente lienParente, List<C_Rubrique> list)
                {
                    this.Valeur = lienParente;

                    this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    this.P_RubriqueCode = "S21.G00.80.001";
                    this.P_RubriqueLibelle = "Lien de parenté avec le chef d'entreprise";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueDateLien : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueDateLien(DateTime dateLien, List<C_Rubrique> list)
                {
                    // Eight digits (day, month, four-digit year) with no separators; any time part
                    // is dropped.
                    P_Valeur = dateLien.ToString("ddMMyyyy");

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.80.002";
                    P_RubriqueLibelle = "Date de déclaration du lien de parenté";
                    list.Add(this);
                }

                #endregion

            }

            public sealed class C_RubriqueMatricule : C_Rubrique
            {
                #region Constructeurs

                public C_RubriqueMatricule(string matricule, List<C_Rubrique> list)
                {
                    // Stored exactly as passed, with no trimming, length check or null check, so a
                    // null matricule stays null in P_Valeur.
                    P_Valeur = matricule;

                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;

                    P_RubriqueCode = "S21.G00.80.003";
                    P_RubriqueLibelle = "Matricule du salarié dans l'entreprise";
                    list.Add(this);
                }

                #endregion

            }

            #endregion
        }
    }
}
