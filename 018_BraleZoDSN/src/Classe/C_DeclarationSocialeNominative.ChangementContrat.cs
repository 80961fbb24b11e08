/*
 * Builds the S21.G00.41 block, which declares the former values of an employment contract after a
 * change. The constructor reads a list of name and value pairs, creates one nested rubric for each
 * recognised name, and each rubric constructor appends itself to the shared P_ListRubrique, which
 * becomes the block's content. After this first pass, a change to the former SIRET, contract
 * number or start date removes most former values and suppresses the recalculation depth.
 * Otherwise the depth rubric is added from the current start date. A second pass then adds the
 * StatutBoeth rubric for recent norms. Coded rubrics hold an enum that F_ValeurToString turns into
 * a two-digit code, and F_GetDsnValue wraps it as code,'value'.
 */
using System;
using System.Collections.Generic;
using BraleZo.DSN.Services;
using BraleZo.DSN;
using BraleZo.BD;
using BraleZo.DSN.DAL;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Windows.Forms.VisualStyles;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeChangementContratTravail : C_SousGroupe
        {
            /// <summary>
            /// Set only in the constructor's second pass, and only when C_DsnService.NormeUtilisee
            /// is Phase3V1 or later. Otherwise it stays null. Because that pass runs after the
            /// pruning step, this rubric is never removed by it.
            /// </summary>
            public C_RubriqueAncienStatutBoeth StatutBoeth { get; set; }

            /// <summary>
            /// Builds block S21.G00.41 from the recorded changes. Every rubric constructor adds
            /// itself to P_ListRubrique, so creating a rubric is what puts it in the output, and
            /// removing it from that list is the only way to drop it again. dateDebut is the
            /// current contract start date, held as ddMMyyyy text, and it also feeds the
            /// recalculation depth.
            /// </summary>
            public C_SousGroupeChangementContratTravail(DateTime dateModification, C_SousGroupeContratTravail.C_RubriqueDateDebut dateDebut, List<C_Changement> listChangements, C_DataService dsnDataService) : base(dsnDataService)
            {
                // The whole group is marked Conditionnelle, matching the rubrics it holds, all of
                // which except the modification date set Conditionnelle on themselves.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                // Every rubric code set by the nested classes below starts with this group code
                // followed by a three-digit suffix, from S21.G00.41.001 upward.
                P_GroupeCode = "S21.G00.41";
                P_GroupeLibelle = "Changement Contrat de travail";

                // P_DelegateSendMessageSplashScreen must be set before this runs, because it is
                // invoked without a null check.
                P_DelegateSendMessageSplashScreen.Invoke($"Génération : {P_GroupeLibelle}");

                // The modification date is always added first, as the mandatory rubric 001, and
                // may be swapped out just below.
                DateModification = new C_RubriqueDateModification(dateModification, P_ListRubrique);

                // A change cannot be dated before the contract starts, so when dateModification is
                // earlier the start date is used as the modification date instead.
                if (dateModification < dateDebut.ValeurToDateTime() && dateDebut.P_Valeur != null && dateDebut.P_Valeur != "")
                {
                    // P_Valeur is read as ddMMyyyy. For example "15032024" gives day 15, month 3
                    // and year 2024. Text of any other shape throws here.
                    int jour = Convert.ToInt32(dateDebut.P_Valeur.Substring(0, 2));
                    int mois = Convert.ToInt32(dateDebut.P_Valeur.Substring(2, 2));
                    // Substring(4) takes every remaining character, so the year is whatever
                    // follows the first four digits and is not limited to four characters.
                    int annee = Convert.ToInt32(dateDebut.P_Valeur.Substring(4));
                    // dateAComparer is the contract start date rebuilt from its text. For example,
                    // a dateModification of 1 January 2024 and a start value of "15032024" give 15
                    // March 2024, so the rubric written below holds "15032024".
                    DateTime dateAComparer = new DateTime(annee, mois, jour);

                    // The first date rubric is removed before the new one is built, so the list
                    // never holds two 001 entries.
                    P_ListRubrique.Remove(DateModification);
                    // The replacement is appended right after the first rubric is removed and
                    // before any change rubric is created, so the modification date still comes
                    // ahead of the change rubrics in the list.
                    DateModification = new C_RubriqueDateModification(dateAComparer, P_ListRubrique);
                }

                // The first pass maps each change name to the matching "former value" rubric.
                // Names with no case are ignored. If a name appears twice, both rubrics stay in
                // the list but only the last one is kept in the property.
                foreach (C_Changement changement in listChangements)
                {
                    // Each rubric is appended when its change is read, so the rubrics follow the
                    // order of listChangements rather than their code order. For example, a Ccn
                    // change listed before a Nature change puts 011 ahead of 004. Each case label
                    // is nameof of a property, so renaming a property also changes the change name
                    // that is accepted.
                    switch (changement.Name)
                    {
                        case nameof(StatutConventionnel):
                            // The recorded text is copied as it stands into P_Valeur, with no
                            // mapping or check.
                            StatutConventionnel = new C_RubriqueStatutConventionnel(changement.Value, P_ListRubrique);
                            break;
                        case nameof(StatutCategorieAa):
                            // The constructor reduces the text to cadre or non-cadre through
                            // F_EstCadre. A null Value throws there, because ToUpper is called on
                            // it.
                            StatutCategorieAa = new C_RubriqueStatutCategorieAa(changement.Value, P_ListRubrique);
                            break;
                        case nameof(Nature):
                            // Only CDI or CDL, compared after ToUpper, gives the
                            // permanent-contract code "01". Every other value, including "CDD",
                            // gives "02".
                            Nature = new C_RubriqueNature(changement.Value, P_ListRubrique);
                            break;
                        case nameof(DispositifPolitiquePublique):
                            // The text is upper-cased and matched against CUI, CAE and PRO. For
                            // example, "pro" gives "61" and "CIE" gives "99".
                            DispositifPolitiquePublique = new C_RubriqueDispositifPolitiquePublique(changement.Value, P_ListRubrique);
                            break;
                        case nameof(UniteMesure):
                            // Codes that are not recognised map to SalariéNonConcerné, which is
                            // written as "99".
                            UniteMesure = new C_RubriqueUniteMesure(C_RubriqueUniteMesure.GetUnitQuotiteByValue(changement.Value), P_ListRubrique);
                            break;
                        case nameof(QuotiteSalarie):
                            // Convert.ToDecimal uses the current culture, so the decimal separator
                            // in changement.Value has to match it.
                            QuotiteSalarie = new C_RubriqueQuotiteSalarie(Convert.ToDecimal(changement.Value), P_ListRubrique);
                            break;
                        case nameof(ModaliteTemps):
                            // The value here is an hour count, not a modality code. The
                            // constructor converts it to a monthly figure and derives full time or
                            // part time by comparing it with C_constantes.NbHBase.
                            ModaliteTemps = new C_RubriqueModaliteTemps(Convert.ToDecimal(changement.Value), P_ListRubrique);
                            break;
                        case nameof(SalaireReference):
                            // An empty string is turned into 0 by the constructor before
                            // conversion, so an empty salary is written as a zero amount rather
                            // than throwing.
                            SalaireReference = new C_RubriqueSalaireReference(changement.Value, P_ListRubrique);
                            break;
                        case nameof(RegimeLocal):
                            // GetRegimeLocalByValue matches the exact text. "01" gives
                            // Alsace-Moselle, and any other text, such as "1" or " 01", falls to
                            // NonApplicable and is written as "99".
                            RegimeLocal = new C_RubriqueRegimeLocal(C_RubriqueRegimeLocal.GetRegimeLocalByValue(changement.Value), P_ListRubrique);
                            break;
                        case nameof(Ccn):
                            Ccn = new C_RubriqueCcn(changement.Value, P_ListRubrique);
                            break;
                        case nameof(AncienEmplSiret):
                            // Setting this rubric is one of the three triggers for the pruning
                            // step below. Its own rubric is kept in the list after pruning.
                            AncienEmplSiret = new C_RubriqueAncienEmplSiret(changement.Value, P_ListRubrique);
                            break;
                        case nameof(Siret):
                            // This holds rubric 013, the former workplace identifier. Unlike
                            // AncienEmplSiret, it does not trigger pruning and is removed by it.
                            Siret = new C_RubriqueChangementSiret(changement.Value, P_ListRubrique);
                            break;
                        case nameof(Numero):
                            // A former contract number is the second trigger for pruning, and like
                            // AncienEmplSiret it stays in the list afterwards.
                            Numero = new C_RubriqueNumero(changement.Value, P_ListRubrique);
                            break;
                        case nameof(MotifRecours):
                            // MotifRecours is in the removal list below, so it disappears whenever
                            // AncienEmplSiret, Numero or DateDebut was set.
                            MotifRecours = new C_RubriqueMotifRecours(changement.Value, P_ListRubrique);
                            break;
                        case nameof(TauxFraisProfessionnels):
                            // Convert.ToDecimal on an empty string throws a FormatException, so
                            // this change needs a numeric value written with the current culture's
                            // separator.
                            TauxFraisProfessionnels = new C_RubriqueTauxFraisProfessionnels(Convert.ToDecimal(changement.Value), P_ListRubrique);
                            break;
                        case nameof(DetacheExpatrie):
                            // The text is mapped to an enum by GetDetacheExpatrieByValue before
                            // the rubric is built, as with RegimeLocal and UniteMesure.
                            DetacheExpatrie = new C_RubriqueDetacheExpatrie(C_RubriqueDetacheExpatrie.GetDetacheExpatrieByValue(changement.Value), P_ListRubrique);
                            break;
                        case nameof(PcsEse):
                            // The occupation code is passed through as text, and the same is true
                            // for ComplementPcsEse just below.
                            PcsEse = new C_RubriquePcsEse(changement.Value, P_ListRubrique);
                            break;
                        case nameof(ComplementPcsEse):
                            ComplementPcsEse = new C_RubriqueComplementPcsEse(changement.Value, P_ListRubrique);
                            break;
                        case nameof(DateDebut):
                            // A start date that cannot be parsed is skipped. DateDebut then stays
                            // null, so it neither triggers the removal below nor blocks
                            // ProfondeurRecalculPaie.
                            DateTime? dateDebutChangement = C_RubriqueDateDebut.GetDateTimeByValue(changement.Value);
                            if (dateDebutChangement != null)
                                DateDebut = new C_RubriqueDateDebut((DateTime)dateDebutChangement, P_ListRubrique);
                            break;
                        case nameof(QuotiteCategorie):
                            // QuotiteCategorie is stored as raw text, unlike QuotiteSalarie, which
                            // is parsed and converted to a monthly figure.
                            QuotiteCategorie = new C_RubriqueQuotiteCategorie(changement.Value, P_ListRubrique);
                            break;
                        case nameof(CodeCaisseCongesPayes):
                            CodeCaisseCongesPayes = new C_RubriqueCodeCaisseCongesPayes(changement.Value, P_ListRubrique);
                            break;
                        case nameof(CodeRisqueAccidentTravail):
                            // Rubrics 021 to 023 are left out when the Phase2V1 norm is in use.
                            if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                            {
                                // Under Phase2V1 these three properties stay null, so their later
                                // Remove calls and null checks have nothing to act on.
                                CodeRisqueAccidentTravail = new C_RubriqueCodeRisqueAccidentTravail(changement.Value, P_ListRubrique);
                            }
                            break;
                        case nameof(CodeStatutCategorielApecita):
                            if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                            {
                                CodeStatutCategorielApecita = new C_RubriqueCodeStatutCategorielApecita(changement.Value, P_ListRubrique);
                            }
                            break;
                        case nameof(SalarieTempsPartielCotisantTempsPlein):
                            if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                            {
                                SalarieTempsPartielCotisantTempsPlein = new C_RubriqueSalarieTempsPartielCotisantTempsPlein(changement.Value, P_ListRubrique);
                            }
                            break;
                    }
                }

                // When the former establishment, contract number or start date changed, only those
                // identifying rubrics and the modification date are kept, and every other former
                // value is dropped. Rubrics that were never set are null here, and List.Remove
                // returns false for an item that is not present, so these calls are harmless for
                // them. AncienEmplSiret, Numero, DateDebut and SalaireReference are not in this
                // list, so they stay.
                if (AncienEmplSiret != null || Numero != null || DateDebut != null)
                {
                    // Each Remove takes out the one instance held in the property. If a change
                    // name appeared twice, the earlier duplicate rubric is not referenced by the
                    // property, so it stays in the list.
                    P_ListRubrique.Remove(StatutConventionnel);
                    P_ListRubrique.Remove(StatutCategorieAa);
                    P_ListRubrique.Remove(Nature);
                    P_ListRubrique.Remove(DispositifPolitiquePublique);
                    P_ListRubrique.Remove(UniteMesure);
                    P_ListRubrique.Remove(QuotiteSalarie);
                    P_ListRubrique.Remove(ModaliteTemps);
                    P_ListRubrique.Remove(RegimeLocal);
                    P_ListRubrique.Remove(Ccn);
                    // Siret, rubric 013, is removed here while AncienEmplSiret, rubric 012, is
                    // kept, so only the former establishment identifier survives a change of
                    // identifying data.
                    P_ListRubrique.Remove(Siret);
                    P_ListRubrique.Remove(MotifRecours);
                    P_ListRubrique.Remove(TauxFraisProfessionnels);
                    P_ListRubrique.Remove(DetacheExpatrie);
                    P_ListRubrique.Remove(PcsEse);
                    P_ListRubrique.Remove(ComplementPcsEse);
                    P_ListRubrique.Remove(QuotiteCategorie);
                    P_ListRubrique.Remove(CodeCaisseCongesPayes);
                    // Under Phase2V1 this property and the next two were never assigned, so these
                    // three calls remove nothing.
                    P_ListRubrique.Remove(CodeRisqueAccidentTravail);
                    P_ListRubrique.Remove(CodeStatutCategorielApecita);
                    // After these calls the list holds the modification date, any of
                    // AncienEmplSiret, Numero, DateDebut and SalaireReference that were set, plus
                    // any earlier duplicates left over from repeated change names.
                    P_ListRubrique.Remove(SalarieTempsPartielCotisantTempsPlein);
                }

                // The recalculation depth is only declared when none of the identifying fields
                // changed, which is exactly the opposite of the removal condition above.
                if (AncienEmplSiret == null && Numero == null && DateDebut == null)
                {
                    // The depth is built from the current contract start text, dateDebut.P_Valeur,
                    // not from the modification date, so it follows the start date even when the
                    // modification date was moved to it above.
                    ProfondeurRecalculPaie = new C_RubriqueProfondeurRecalculPaie(dateDebut.P_Valeur, P_ListRubrique);
                }

                // StatutBoeth is handled in a second pass that runs after the removal, so it is
                // emitted even when the identifying fields changed.
                foreach (C_Changement changement in listChangements)
                {
                    // This loop scans every change a second time and ignores every name except
                    // StatutBoeth. A repeated StatutBoeth change appends one rubric per
                    // occurrence, and the property keeps the last one.
                    switch (changement.Name)
                    {
                        case nameof(StatutBoeth):
                            // This comparison depends on the declaration order of
                            // ENumeroVersionNormeUtilisee, because later norms must compare as
                            // greater than or equal to Phase3V01.
                            if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase3V1)
                            {
                                // The raw change value is passed unchanged to the rubric, which is
                                // appended after everything else, so it is always the last entry
                                // in the list.
                                StatutBoeth = new C_RubriqueAncienStatutBoeth(changement.Value, P_ListRubrique);
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// The modification date is always written as ddMMyyyy, for example 1 April 2024
            /// becomes "01042024".
            /// </summary>
            public sealed class C_RubriqueDateModification : C_Rubrique
            {
                public C_RubriqueDateModification(DateTime dateModification, List<C_Rubrique> list)
                {
                    // The custom format gives two-digit day, two-digit month and four-digit year
                    // with no separators, which is the same layout the group constructor assumes
                    // when it parses dateDebut.P_Valeur.
                    P_Valeur = dateModification.ToString("ddMMyyyy");
                    // Obligatoire here, whereas every other rubric constructor below sets
                    // Conditionnelle, because this rubric is always present in the block.
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.41.001";
                    P_RubriqueLibelle = "Date de la modification";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueStatutConventionnel : C_Rubrique
            {
                public C_RubriqueStatutConventionnel(string statutConventionnel, List<C_Rubrique> list)
                {
                    // The text is stored unchanged. A null or empty value is kept as it is and is
                    // not rejected here.
                    P_Valeur = statutConventionnel;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.002";
                    P_RubriqueLibelle = "Ancien Statut du salarié (conventionnel)";
                    list.Add(this);
                }
            }

            /// <summary>
            /// The category is stored as an enum and written through F_ValeurToString rather than
            /// through P_Valeur.
            /// </summary>
            public class C_RubriqueStatutCategorieAa : C_Rubrique
            {
                public C_Enum.ECategorieAgircArrco Valeur { get; set; }

                /// <summary>
                /// CadreArticle4Et4Bis gives "01", ExtensionCadrePourRetraiteComplémentaire gives
                /// "02", and NonCadre and any other value give "04".
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ECategorieAgircArrco.CadreArticle4Et4Bis:
                            return "01";
                        case C_Enum.ECategorieAgircArrco.ExtensionCadrePourRetraiteComplémentaire:
                            return "02";
                        case C_Enum.ECategorieAgircArrco.NonCadre:
                            return "04";
                        default:
                            // An unknown value falls back to "04", the non-cadre code.
                            return "04";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // The output form is the code, a comma, and the value in single quotes, for
                    // example S21.G00.41.003,'01'.
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueStatutCategorieAa(string statutCategorieAa, List<C_Rubrique> list)
                {
                    // Only two outcomes are possible here, "01" for cadre and "04" for non-cadre,
                    // so "02" is never produced from recorded data. The argument must not be null,
                    // because ToUpper is called on it.
                    Valeur = C_DeclarationSocialeNominative.F_EstCadre(statutCategorieAa.ToUpper()) ? C_Enum.ECategorieAgircArrco.CadreArticle4Et4Bis : C_Enum.ECategorieAgircArrco.NonCadre;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.003";
                    P_RubriqueLibelle = "Ancien code statut catégoriel Agirc Arrco";
                    list.Add(this);
                }
            }

            public class C_RubriqueNature : C_Rubrique
            {
                public C_Enum.ENatureContrat Valeur { get; set; }

                /// <summary>
                /// The codes are not consecutive. For example, ContratDuréeIndéterminéeIntermittent
                /// gives "07" and MandatSocial gives "80". A value missing from the switch falls
                /// back to "90", the code of AutreNatureContratConventionMandat.
                /// </summary>
                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPrivé:
                            return "01";
                        case C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPrivé:
                            return "02";
                        case C_Enum.ENatureContrat.ContratMissionContratTravailTemporaire:
                            return "03";
                        case C_Enum.ENatureContrat.ContratDuréeIndéterminéeIntermittent:
                            return "07";
                        case C_Enum.ENatureContrat.ContratDuréeIndéterminéeIntérimaire:
                            return "08";
                        case C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPublic:
                            return "09";
                        case C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPublic:
                            return "10";
                        case C_Enum.ENatureContrat.ConventionStageHorsFormationProfessionnelle:
                            return "29";
                        case C_Enum.ENatureContrat.ContratAppuiProjetEntreprise:
                            return "50";
                        case C_Enum.ENatureContrat.ContratEngagementEducatif:
                            return "60";
                        case C_Enum.ENatureContrat.ContratSoutienAideTravail:
                            return "70";
                        case C_Enum.ENatureContrat.MandatSocial:
                            return "80";
                        case C_Enum.ENatureContrat.MandatElu:
                            return "81";
                        case C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDeChantierOuDOpération:
                            return "82";
                        case C_Enum.ENatureContrat.VolontariatServiceCivique:
                            return "89";
                        case C_Enum.ENatureContrat.AutreNatureContratConventionMandat:
                            return "90";
                        default:
                            return "90";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // The same code,'value' layout as the other coded rubrics, so a permanent
                    // contract is written as S21.G00.41.004,'01'.
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueNature(string natureContrat, List<C_Rubrique> list)
                {
                    // Only CDI or CDL, in any case, maps to "01". Every other value, including an
                    // empty string, maps to "02", so the other nature codes are never produced
                    // here.
                    if (natureContrat.ToUpper() == "CDI" || natureContrat.ToUpper() == "CDL")
                    {
                        Valeur = C_Enum.ENatureContrat.ContratTravailDuréeIndéterminéeDroitPrivé;
                    }
                    else
                    {
                        Valeur = C_Enum.ENatureContrat.ContratTravailDuréeDéterminéeDroitPrivé;
                    }
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.004";
                    P_RubriqueLibelle = "Ancienne Nature du contrat de travail";
                    list.Add(this);
                }
            }

            public class C_RubriqueDispositifPolitiquePublique : C_Rubrique
            {
                public C_Enum.EDispositifPublic Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // Several enum members share the dispositif mapping's fallback. NonConcerné
                    // and any value missing from the switch both give "99".
                    switch (Valeur)
                    {
                        case C_Enum.EDispositifPublic.CuiContratInitiativeEmploi:
                            return "21";
                        case C_Enum.EDispositifPublic.CuiContratAccompagnementDansEmploi:
                            return "41";
                        case C_Enum.EDispositifPublic.CuiContratAccèsEmploiDom:
                            return "42";
                        case C_Enum.EDispositifPublic.EmploiAvenirSecteurMarchand:
                            return "50";
                        case C_Enum.EDispositifPublic.EmploiAvenirSecteurNonMarchand:
                            return "51";
                        case C_Enum.EDispositifPublic.ContratProfessionnalisation:
                            return "61";
                        case C_Enum.EDispositifPublic.ContratApprentissageEntreprisesArtisanalesOuMoins11Salariés:
                            return "64";
                        case C_Enum.EDispositifPublic.ContratApprentissageEntreprisesNonInscritesAuRépertoireMétiersPlus11Salariés:
                            return "65";
                        case C_Enum.EDispositifPublic.ContratDuréeDéterminéePourSéniors:
                            return "70";
                        case C_Enum.EDispositifPublic.ContratDuréeDéterminéeInsertion:
                            return "71";
                        case C_Enum.EDispositifPublic.ContratDeGénération:
                            return "80";
                        case C_Enum.EDispositifPublic.ContratApprentissageSecteurPublic:
                            return "81";
                        case C_Enum.EDispositifPublic.ContratDuréeIndéterminéeIntérimaire:
                            return "82";
                        case C_Enum.EDispositifPublic.StageFormationProfessionelle:
                            return "92";
                        case C_Enum.EDispositifPublic.NonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueDispositifPolitiquePublique(string dispositif, List<C_Rubrique> list)
                {
                    // CUI and CAE both map to "41", and PRO maps to "61". Anything else, including
                    // an empty string, maps to "99".
                    dispositif = dispositif.ToUpper();
                    switch (dispositif)
                    {
                        case "CUI":
                        case "CAE":
                            Valeur = C_Enum.EDispositifPublic.CuiContratAccompagnementDansEmploi;
                            break;
                        case "PRO":
                            Valeur = C_Enum.EDispositifPublic.ContratProfessionnalisation;
                            break;
                        default:
                            Valeur = C_Enum.EDispositifPublic.NonConcerné;
                            break;
                    }
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.005";
                    P_RubriqueLibelle = "Ancien Dispositif de politique publique";
                    list.Add(this);
                }
            }

            public class C_RubriqueUniteMesure : C_Rubrique
            {
                public C_Enum.EUniteQuotite Valeur { get; set; }

                /// <summary>
                /// This is the inverse of F_ValeurToString, except that "90" is not recognised and
                /// falls back to "99".
                /// </summary>
                public static C_Enum.EUniteQuotite GetUnitQuotiteByValue(string valeur)
                {
                    // The match is exact and case-sensitive, with no trimming, so " 10" or "10 "
                    // gives SalariéNonConcerné and is then written as "99".
                    switch (valeur)
                    {
                        case "10":
                            return C_Enum.EUniteQuotite.Heure;
                        case "12":
                            return C_Enum.EUniteQuotite.Journée;
                        case "20":
                            return C_Enum.EUniteQuotite.ForfaitJour;
                        case "21":
                            return C_Enum.EUniteQuotite.ForfaitHeure;
                        case "31":
                            return C_Enum.EUniteQuotite.ALaPige;
                        case "32":
                            return C_Enum.EUniteQuotite.ALaVacation;
                        case "99":
                            return C_Enum.EUniteQuotite.SalariéNonConcerné;
                        default:
                            return C_Enum.EUniteQuotite.SalariéNonConcerné;
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_ValeurToString()
                {
                    // SalariéSansUnitéDeMesureDéfinieAuContrat gives "90" only when Valeur is set
                    // to that member directly, because GetUnitQuotiteByValue never returns it.
                    switch (Valeur)
                    {
                        case C_Enum.EUniteQuotite.Heure:
                            return "10";
                        case C_Enum.EUniteQuotite.Journée:
                            return "12";
                        case C_Enum.EUniteQuotite.ForfaitJour:
                            return "20";
                        case C_Enum.EUniteQuotite.ForfaitHeure:
                            return "21";
                        case C_Enum.EUniteQuotite.ALaPige:
                            return "31";
                        case C_Enum.EUniteQuotite.ALaVacation:
                            return "32";
                        case C_Enum.EUniteQuotite.SalariéSansUnitéDeMesureDéfinieAuContrat:
                            return "90";
                        case C_Enum.EUniteQuotite.SalariéNonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueUniteMesure(C_Enum.EUniteQuotite uniteMesure, List<C_Rubrique> list)
                {
                    // The enum is stored as it is given. The code is only computed when
                    // F_ValeurToString or F_GetDsnValue is called.
                    Valeur = uniteMesure;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.006";
                    P_RubriqueLibelle = "Ancienne Unité de mesure de la quotité de travail";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueQuotiteSalarie : C_Rubrique
            {
                public C_RubriqueQuotiteSalarie(decimal quotiteSalarie, List<C_Rubrique> list)
                {
                    // The input is a weekly number of hours, and multiplying by 52/12 turns it
                    // into a monthly figure, rounded half away from zero to 2 decimals. For
                    // example 35 becomes 35 × 52 / 12 = 151.666…, which rounds to 151.67.
                    decimal calcul = Math.Round(Convert.ToDecimal(quotiteSalarie) * 52m / 12m, 2, MidpointRounding.AwayFromZero);
                    // P_Valeur is the normalised text of the rounded monthly figure, so it no
                    // longer holds the weekly hours that were passed in.
                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(calcul);
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.007";
                    P_RubriqueLibelle = "Ancienne Quotité de travail du contrat de travail";
                    list.Add(this);
                }
            }

            public class C_RubriqueModaliteTemps : C_Rubrique
            {
                public C_Enum.EModaliteTemps Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // The code order differs from the enum order: TempsPartielThérapeutique gives
                    // "21" while TempsAlternéPersonnelNavigantAéronautiqueCivile gives "30".
                    switch (Valeur)
                    {
                        case C_Enum.EModaliteTemps.TempsPlein:
                            return "10";
                        case C_Enum.EModaliteTemps.TempsPartiel:
                            return "20";
                        case C_Enum.EModaliteTemps.TempsAlternéPersonnelNavigantAéronautiqueCivile:
                            return "30";
                        case C_Enum.EModaliteTemps.TempsPartielThérapeutique:
                            return "21";
                        case C_Enum.EModaliteTemps.SalariéNonConcerné:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                /// <summary>
                /// Only TempsPlein or TempsPartiel come out of this constructor. The other enum
                /// values can only be reached by setting Valeur directly.
                /// </summary>
                public C_RubriqueModaliteTemps(decimal modaliteTemps, List<C_Rubrique> list)
                {
                    // The comparison below is strict, so a monthly figure exactly equal to
                    // C_constantes.NbHBase counts as full time.
                    decimal calcul = Math.Round(Convert.ToDecimal(modaliteTemps) * 52m / 12m, 2, MidpointRounding.AwayFromZero);
                    // This uses the same monthly conversion as the quotité. A weekly figure of 35
                    // gives 151.67, which counts as full time, while 34.99 gives 151.62, which
                    // counts as part time.
                    Valeur = calcul < C_constantes.NbHBase ? C_Enum.EModaliteTemps.TempsPartiel : C_Enum.EModaliteTemps.TempsPlein;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.008";
                    P_RubriqueLibelle = "Ancienne Modalité d'exercice du temps de travail";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueSalaireReference : C_Rubrique
            {
                public C_RubriqueSalaireReference(string salaireReference, List<C_Rubrique> list)
                {
                    // An empty salary is treated as 0 so that Convert.ToDecimal does not throw. A
                    // null value is not handled by this line.
                    if (salaireReference == "") salaireReference = "0";
                    // Convert.ToDecimal follows the current culture. For example, "1800" gives
                    // 1800 before normalisation, and a null string would give 0 rather than
                    // throwing.
                    P_Valeur = C_DeclarationSocialeNominative.F_NormaliserDecimal(Convert.ToDecimal(salaireReference));
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.009";
                    P_RubriqueLibelle = "Ancien Salaire de référence porté par le contrat";
                    list.Add(this);
                }
            }

            public class C_RubriqueRegimeLocal : C_Rubrique
            {
                public C_Enum.ERegimeLocal Valeur { get; set; }

                /// <summary>
                /// Only "01" means Alsace-Moselle, and every other value, including empty text,
                /// maps to "99".
                /// </summary>
                public static C_Enum.ERegimeLocal GetRegimeLocalByValue(string valeur)
                {
                    // "99" and every unlisted value both give NonApplicable, so both
                    // Alsace-Moselle and NonApplicable survive a round trip through
                    // F_ValeurToString.
                    switch (valeur)
                    {
                        case "01": return C_Enum.ERegimeLocal.RégimeLocalAlsaceMoselle;
                        case "99": return C_Enum.ERegimeLocal.NonApplicable;
                        default: return C_Enum.ERegimeLocal.NonApplicable;
                    }
                }

                public override string F_ValeurToString()
                {
                    switch (Valeur)
                    {
                        case C_Enum.ERegimeLocal.RégimeLocalAlsaceMoselle:
                            return "01";
                        case C_Enum.ERegimeLocal.NonApplicable:
                            return "99";
                        default:
                            return "99";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }

                public C_RubriqueRegimeLocal(C_Enum.ERegimeLocal regimeLocal, List<C_Rubrique> list)
                {
                    // The enum is stored unchanged. The caller is responsible for mapping the text
                    // first, which the group constructor does through GetRegimeLocalByValue.
                    Valeur = regimeLocal;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.010";
                    P_RubriqueLibelle = "Ancien Régime local Alsace Moselle";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueCcn : C_Rubrique
            {
                public C_RubriqueCcn(string ccn, List<C_Rubrique> list)
                {
                    // The collective agreement code is copied as text, and the rubric is dropped
                    // by the pruning step when an identifying field changed.
                    P_Valeur = ccn;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.011";
                    P_RubriqueLibelle = "Ancien Code convention collective applicable";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueAncienEmplSiret : C_Rubrique
            {
                public C_RubriqueAncienEmplSiret(string ancienEmplSiret, List<C_Rubrique> list)
                {
                    // Whenever this rubric is created by the group constructor,
                    // ProfondeurRecalculPaie is not emitted and most other former values are
                    // removed.
                    P_Valeur = ancienEmplSiret;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.012";
                    P_RubriqueLibelle = "SIRET ancien établissement d'affectation";
                    list.Add(this);
                }
            }

            /// <summary>
            /// This holds the former workplace identifier, rubric 013. It is dropped when an
            /// identifying field changed, whereas the former establishment SIRET in 012 is kept.
            /// </summary>
            public sealed class C_RubriqueChangementSiret : C_Rubrique
            {
                public C_RubriqueChangementSiret(string changementSiret, List<C_Rubrique> list)
                {
                    P_Valeur = changementSiret;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.013";
                    P_RubriqueLibelle = "Ancien Identifiant du lieu de travail";
                    list.Add(this);
                }
            }

            public sealed class C_RubriqueNumero : C_Rubrique
            {
                public C_RubriqueNumero(string numero, List<C_Rubrique> list)
                {
                    // Like AncienEmplSiret, creating this rubric switches the group into the
                    // pruned form, and the rubric itself is kept.
                    P_Valeur = numero;
                    P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                    P_RubriqueCode = "S21.G00.41.014";
                    P_RubriqueLibelle = "Ancien Numéro du contrat de travail";
                    list.Add(this);
                }
            }

            public partial class C_RubriqueMotifRecours : C_Rubrique
            {
                public C_Enum.EMotifRecours Valeur { get; set; }

                public override string F_ValeurToString()
                {
                    // The codes run from "01" to "13" in the same order as the cases.
                    switch (Valeur)
                    {
                        case C_Enum.EMotifRecours.RemplacementSalarié:
                            return "01";
                        case C_Enum.EMotifRecours.AccroissementTemporaireActivitéEntreprise:
                            return "02";
                        case C_Enum.EMotifRecours.EmploisCaractèreSaisonnier:
                            return "03";
                        case C_Enum.EMotifRecours.ContratVendanges:
                            return "04";
                        case C_Enum.EMotifRecours.ContratDuréeDéterminéeDUsage:
                            return "05";
                        case C_Enum.EMotifRecours.ContratDuréeDéterminéeObjetDéfini:
                            return "06";
                        case C_Enum.EMotifRecours.RemplacementChefEntreprise:
                            return "07";
                        case C_Enum.EMotifRecours.RemplacementChefExploitationAgricole:
                            return "08";
                        case C_Enum.EMotifRecours.RecrutementPersonnesSansEmploiRencontrantDifficultésSocialesProfessionnellesParticulières:
                            return "09";
                        case C_Enum.EMotifRecours.ComplémentFormationProfessionnelleSalarié:
                            return "10";
                        case C_Enum.EMotifRecours.FormationProfessionnelleSalariéParVoieApprentissage:
                            return "11";
                        case C_Enum.EMotifRecours.RemplacementSalariéPasséProvisoirementTempsPartiel:
                            return "12";
                        case C_Enum.EMotifRecours.AttenteSuppressionDéfinitivePosteSalariéAyantQuittéDéfinitivementEntreprise:
                            return "13";
                        default:
                            // An unmapped motive is written as an empty value between the quotes.
                            return "";
                    }
                }

                public override string F_ValeurToDescription()
                {
                    return Luhn.GetDescription(Valeur);
                }

                public override string F_GetDsnValue()
                {
                    // With an unmapped motive this gives the code followed by ,'' with nothing
                    // between the quotes.
                    return $"{P_RubriqueCode},'{F_ValeurToString()}'";
                }
            }
        }
    }
}
