/*
 * Builds the contract-suspension sub-group S21.G00.65 from a suspension reason, a start date and
 * an optional end date. The reason rubric keeps the enum value rather than text and overrides how
 * that value is rendered, described and written to the declaration. The dates are stored as
 * ddMMyyyy text. Each rubric appends itself to the sub-group's list in the order the constructor
 * builds them.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;

using C_Enum = BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.Classe
{
    //www.net-iris.fr/veille-juridique/dossier/12270/certaines-donnees-individualisees-obligatoires-dsn-mai-2016.php#section_5
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public class C_SousGroupeSuspension : C_SousGroupe
        {
            public class C_RubriqueMotif : C_Rubrique
            {
                /// <summary>
                /// The reason is held as an enum, so output goes through the overrides below rather
                /// than through P_Valeur.
                /// </summary>
                public C_Enum.EMotifSuspensionContrat Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // The enum's integer value is left-padded with zeros to three digits: 1 gives
                    // 001 and 12 gives 012. Values of 1000 or more keep all their digits.
                    return Convert.ToString((int)Valeur).PadLeft(3, '0');
                }

                public override string F_ValeurToDescription()
                {
                    // Returns the enum's description text, which is also used in the group label.
                    return Valeur.GetDescription();
                }

                public override string F_GetDsnValue()
                {
                    // Produces the code and the quoted padded value, for example
                    // S21.G00.65.001,'001'.
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                /// <summary>
                /// Sets Valeur but not P_Valeur. Output relies on the overrides above.
                /// </summary>
                public C_RubriqueMotif(C_Enum.EMotifSuspensionContrat motifSuspension, List<C_Rubrique> list)
                {
                    Valeur = motifSuspension;
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.65.001";
                    P_RubriqueLibelle = "Motif de suspension";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateDebut : C_Rubrique
            {
                public C_RubriqueDateDebut(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.65.002";
                    P_RubriqueLibelle = "Date de début de la suspension";

                    list.Add(this);
                }
            }

            public sealed class C_RubriqueDateFin : C_Rubrique
            {
                public C_RubriqueDateFin(DateTime date, List<C_Rubrique> list)
                {
                    P_Valeur = date.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.65.003";
                    P_RubriqueLibelle = "Date de fin de la suspension";

                    list.Add(this);
                }
            }

            public C_RubriqueMotif Motif { get; set; }

            public C_RubriqueDateDebut DateDebut { get; set; }

            public C_RubriqueDateFin DateFin { get; set; }

            public C_SousGroupeSuspension(C_Enum.EMotifSuspensionContrat motifSuspensionContrat, DateTime dateDebut, DateTime? dateFin, C_DataService dsnDataService) : base(dsnDataService)
            {
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.65";
                // The label includes the reason description, so each suspension shows its own
                // reason in the progress message.
                P_GroupeLibelle = $"Suspension {motifSuspensionContrat.GetDescription()}";
                P_DelegateSendMessageSplashScreen($"Génération : {P_GroupeLibelle}");

                // The reason is built first, then the start date, then the optional end date; this
                // sets the rubric order.
                Motif = new C_RubriqueMotif(motifSuspensionContrat, base.P_ListRubrique);

                DateDebut = new C_RubriqueDateDebut(dateDebut, P_ListRubrique);

                // With no end date, DateFin stays null and only the reason and start date are
                // emitted.
                if (dateFin != null)
                {
                    DateFin = new C_RubriqueDateFin(dateFin.Value, P_ListRubrique);
                }
            }
        }
    }
}
