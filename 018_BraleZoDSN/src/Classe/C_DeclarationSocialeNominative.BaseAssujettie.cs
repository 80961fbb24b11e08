/*
 * Builds the S21.G00.78 sub-group for one base assujettie of an employee declaration. A
 * constructor turns a C_BaseAssujettie into rubriques (code, attachment start and end dates,
 * amount, technical affiliation identifier) and then fills child sub-groups from the cotisation
 * rows in ListData. Base-composant children come from the distinct type/modality/assiette
 * combinations of those rows, and individual cotisation children come from rows carrying a
 * cotisation code; each child that is kept is appended both to P_ListSousGroupe and to a typed
 * list. The first constructor decides from the dates whether the base is a regularisation, while
 * the second takes the regularisation month explicitly and passes it down as an MM/yyyy string.
 * IsVailable separately tells which base codes a given norm version accepts.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BraleZo.DSN.Forms;
using System.Data.Entity;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeBase : C_SousGroupe
        {
            /// <summary>
            /// Constructeur par défaut
            /// </summary>
            /// <param name="ba">Base assujettie</param>
            /// <param name="listCotisationData">Data de cotisation</param>
            /// <param name="dsnDataService">Service de données</param>
            /// <param name="info">Information pour le suivi dans la log</param>
            public C_SousGroupeBase(C_BaseAssujettie ba, List<C_Cotisation.C_CotisationData> listCotisationData, C_DataService dsnDataService, string info = "") : base(dsnDataService)
            {
                // Sets the sub-group identity: conditional usage, a fixed group code, and a label
                // built from the base code through Luhn.GetDescription.
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.78";
                P_GroupeLibelle = string.Format("Base assujettie {0}", BraleZo.DSN.Classe.Luhn.GetDescription(ba.CodeBaseAssujettie));

                // Reports progress through the static splash-screen hook before any rubrique or
                // child is built, using the label set just above.
                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                // Must be assigned before the loaders run: LoadSousGroupeBaseComposant* and
                // LoadSousGroupeCotisationIndividuelle* read ListData and CurrentBaseAssujettie,
                // not the constructor parameters. ba is held by reference, so the
                // RattachementDateFin change made further down is seen through
                // CurrentBaseAssujettie and by the caller's object.
                ListData = listCotisationData;
                CurrentBaseAssujettie = ba;

                // Base assujettie
                this.CodeBaseAssujettie = new C_RubriqueCodeDeBaseAssujettie(ba.CodeBaseAssujettie, P_ListRubrique);

                // assiette Regul
                bool isRegul = false;

                // The attachment start rubrique normally takes ba's date, but takes the contract
                // start instead when the contract began after the attachment date and inside the
                // declaration period.
                if (ba.RattachementDateDebut != null)
                {
                    // Both conditions must hold: the contract started after the attachment date,
                    // and the period started strictly before the contract. Example: period on day
                    // 1, attachment on day 1, contract on day 10 gives a rubrique dated day 10. If
                    // the contract started on or before the period start, ba's own date is kept.
                    if (dsnDataService.P_ContratTravail.DateDebut > ba.RattachementDateDebut && dsnDataService.P_DebutPeriode < dsnDataService.P_ContratTravail.DateDebut)
                    {
                        this.RattachementDateDebut = new C_RubriqueRattachementDateDebut(dsnDataService.P_ContratTravail.DateDebut, P_ListRubrique);
                        // Walks one day at a time from the contract start until the month changes,
                        // so finMois ends on the first day of the following month. Example: a
                        // contract starting on day 20 of a 30-day month stops 11 days later, on
                        // day 1 of the next month.
                        var finMois = dsnDataService.P_ContratTravail.DateDebut;
                        for (; finMois.Month == dsnDataService.P_ContratTravail.DateDebut.Month; finMois = finMois.AddDays(1)) { }; // on va a la fin du mois de rattachement

                        // Stepping back one day gives the last day of the contract's start month
                        // (day 30 in the example). This overwrites ba.RattachementDateFin on the
                        // caller's object and feeds the end-date rubrique below;
                        // ba.RattachementDateDebut itself is left unchanged, so isRegul is judged
                        // on the original attachment date.
                        ba.RattachementDateFin = finMois.AddDays(-1);
                    }
                    else
                    {
                        // Reached when the contract started on or before the attachment date, or
                        // on or before the period start: ba's start date is used as is.
                        this.RattachementDateDebut = new C_RubriqueRattachementDateDebut(ba.RattachementDateDebut.Value, P_ListRubrique);
                    }
                }

                // The base counts as a regularisation when its attachment starts on or before the
                // first day of the declaration period; with no attachment start it never does.
                // Example: an attachment starting on the same day as the period gives isRegul
                // true.
                if (ba.RattachementDateDebut != null && ba.RattachementDateDebut <= dsnDataService.P_DebutPeriode)
                {
                    isRegul = true;
                }

                // Emitted whenever an end date is present, including one just computed from the
                // contract start.
                if (ba.RattachementDateFin != null)
                {
                    this.RattachementDateFin = new C_RubriqueRattachementDateFin(ba.RattachementDateFin.Value, P_ListRubrique);
                }

                // Montant base assujettie
                if (ba.MontantBaseAssujettie != null)
                {
                    // The amount rubrique exists only when ba carries an amount; both cotisation
                    // loaders test the same value and create no children when it is null.
                    this.MontantBaseAssujettie = new C_RubriqueMontantDeBaseAssujettie(ba.MontantBaseAssujettie.Value, P_ListRubrique);
                }

                // Identifiant technique d'affiliation
                if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    // The affiliation identifier is added only when the norm is not exactly
                    // Phase2V1, only for the prévoyance/santé/retraite supplémentaire base, and
                    // only when ba holds an identifier.
                    if (ba.CodeBaseAssujettie == ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                    {
                        if (ba.IdentitifiantTechniqueAffiliation != null)
                        {
                            this.IdentifiantTechniqueAffiliation = new C_RubriqueIdentifiantTechniqueAffiliation(ba.IdentitifiantTechniqueAffiliation.Value, P_ListRubrique);
                        }
                    }
                }

                // base composants.
                if (ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteForfaitSocial20Pc &&
                    ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteForfaitSocial8Pc)
                {
                    // Children are built for every base except the 20% and 8% forfait social
                    // assiettes, which keep only their own rubriques. A regularisation passes the
                    // attachment start month as MM/yyyy; .Value cannot fail here because isRegul
                    // is true only when a start date exists.
                    if (isRegul)
                    {
                        LoadSousGroupeBaseComposant_regul(ba.RattachementDateDebut.Value.ToString("MM/yyyy"));
                    }
                    else
                    {
                        LoadSousGroupeBaseComposant();
                    }

                    // Assiette Regularisee Smic
                    if (isRegul && ba.CodeBaseAssujettie == ECodeBaseAssujettie.AssietteBruteDéplafonnée)
                    {
                        // A regularised déplafonnée base gets an extra SMIC component computed
                        // over the attachment period rather than the declaration period.
                        // ba.RattachementDateFin.Value throws InvalidOperationException when no
                        // end date is set, and NumEmploi is read from a static member of
                        // C_SousGroupeVersementIndividu at construction time.
                        decimal smicRegul = BraleZo.DSN.DAL.C_DataService.MontantSmic(P_DsnDataService.P_Salarie.Matricule, C_SousGroupeVersementIndividu.NumEmploi, ba.RattachementDateDebut.Value, ba.RattachementDateFin.Value);
                        C_SousGroupeBaseComposant sousgroupebasecomposant = new C_SousGroupeBaseComposant(C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale,
                            CurrentBaseAssujettie.RattachementDateDebut,
                            CurrentBaseAssujettie.RattachementDateFin,
                            smicRegul,
                            P_DsnDataService,
                            C_Enum.EModaliteValorisation.Urssaf);

                        // Kept only when the component ends up with a montant; otherwise it goes
                        // into neither list.
                        if (sousgroupebasecomposant.P_Montant != null)
                        {
                            P_ListSousGroupe.Add(sousgroupebasecomposant);
                            ListBaseComposants.Add(sousgroupebasecomposant);
                        }
                    }

                    // cotisation Individuelle
                    if (ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi)
                    {
                        // The CICE assiette gets base components but no individual cotisations.
                        LoadSousGroupeCotisationIndividuelle();
                    }
                }
            }

            /// <summary>
            /// Constructeur Régularisé
            /// </summary>
            public C_SousGroupeBase(C_BaseAssujettie ba, List<C_Cotisation.C_CotisationData> listCotisationData, C_DataService dsnDataService, DateTime moisRegul, string info = "") : base(dsnDataService)
            {
                // Regularisation constructor: the month is formatted once as MM/yyyy, shown in the
                // label and passed to both regul loaders, so every child built here carries that
                // month. Unlike the first constructor, no isRegul test is made; the base is always
                // treated as a regularisation.
                var Datemois = moisRegul.ToString("MM/yyyy");
                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.78";
                // The label gets a leading space and a " - Regul MM/yyyy -" suffix, which tells
                // regularised bases apart in the splash messages.
                P_GroupeLibelle = string.Format(" Base assujettie {0}", BraleZo.DSN.Classe.Luhn.GetDescription(ba.CodeBaseAssujettie)) + " - Regul " + Datemois + " -";

                C_SousGroupe.P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                ListData = listCotisationData;
                CurrentBaseAssujettie = ba;

                // Base assujettie
                this.CodeBaseAssujettie = new C_RubriqueCodeDeBaseAssujettie(ba.CodeBaseAssujettie, P_ListRubrique);

                // assiette Regul
                if (ba.RattachementDateDebut != null)
                {
                    // Only the contract-later-than-attachment test is applied here; unlike the
                    // first constructor, there is no comparison with the declaration period start.
                    if (dsnDataService.P_ContratTravail.DateDebut > ba.RattachementDateDebut)
                    {
                        this.RattachementDateDebut = new C_RubriqueRattachementDateDebut(dsnDataService.P_ContratTravail.DateDebut, P_ListRubrique);

                        // End of the contract's start month in closed form: AddDays(1 - Day) moves
                        // to day 1, AddMonths(1) to day 1 of the next month, and AddDays(-1) back
                        // to the last day. Example: a contract on day 17 of a 30-day month goes to
                        // day 1, then to day 1 of the next month, then to day 30. As in the first
                        // constructor, this overwrites the caller's ba.RattachementDateFin.
                        ba.RattachementDateFin = dsnDataService.P_ContratTravail.DateDebut.AddDays(1 - dsnDataService.P_ContratTravail.DateDebut.Day).AddMonths(1).AddDays(-1);
                    }
                    else
                    {
                        this.RattachementDateDebut = new C_RubriqueRattachementDateDebut(ba.RattachementDateDebut.Value, P_ListRubrique);
                    }
                }
                // Emitted whenever an end date exists, whether from ba or from the computation
                // above.
                if (ba.RattachementDateFin != null)
                {
                    this.RattachementDateFin = new C_RubriqueRattachementDateFin(ba.RattachementDateFin.Value, P_ListRubrique);
                }

                // Montant base assujettie
                if (ba.MontantBaseAssujettie != null)
                {
                    this.MontantBaseAssujettie = new C_RubriqueMontantDeBaseAssujettie(ba.MontantBaseAssujettie.Value, P_ListRubrique);
                }

                // Identifiant technique d'affiliation
                if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    if (ba.CodeBaseAssujettie == ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire)
                    {
                        if (ba.IdentitifiantTechniqueAffiliation != null)
                        {
                            this.IdentifiantTechniqueAffiliation = new C_RubriqueIdentifiantTechniqueAffiliation(ba.IdentitifiantTechniqueAffiliation.Value, P_ListRubrique);
                        }
                    }
                }

                // ba et data
                if (ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée &&
                    ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteForfaitSocial20Pc &&
                    ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteForfaitSocial8Pc)
                {

                    // base composants
                    LoadSousGroupeBaseComposant_regul(Datemois);

                    // cotisation Individuelle
                    if (ba.CodeBaseAssujettie != ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi)
                    {
                        // Reached only for codes other than CSG and the 20% and 8% forfait social
                        // assiettes, so the CSG base gets no children on this path even though the
                        // first constructor builds them. As there, CICE gets base components but
                        // no individual cotisations.
                        LoadSousGroupeCotisationIndividuelle_regul(Datemois);
                    }
                }
            }

            #region Cotisation Individuelle

            /// <summary>
            /// Charge les sous groupes cotisations individuelles d'une déclaration
            /// </summary>
            private void LoadSousGroupeCotisationIndividuelle()
            {
                // Builds the individual cotisation children for a non-regularised base. Nothing is
                // created when the base has no amount; otherwise there is one child for each
                // ListData row that has a cotisation code, in ListData order. The typed list is
                // created on first use and then cleared, so a second call replaces its contents,
                // while P_ListSousGroupe is not cleared and keeps earlier children.
                if (this.ListCotisatioIndividuelles == null)
                {
                    this.ListCotisatioIndividuelles = new List<C_SousGroupeCotisationIndividuelle>();
                }

                this.ListCotisatioIndividuelles.Clear();

                // Starts empty and is assigned only by the Urssaf branch inside the loop.
                string ops_identifiant_id = string.Empty;

                // Creation des rubriques 
                if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                {
                    foreach (var cotisation in ListData)
                    {

                        // Rows without a cotisation code are skipped here. Rows with a zero
                        // assiette are still kept on this non-regularised path.
                        if (cotisation.CodeCotisationIndividuelle != null)
                        {
                            if (cotisation.ModaliteValorisation == C_Enum.EModaliteValorisation.Urssaf)
                            {
                                // The organisme is looked up through the data service with the key
                                // "URSSAF", once for each Urssaf row.
                                ops_identifiant_id = C_DataService.F_GetOrganismeProtectionSocial("URSSAF").ops_Identifiant;
                            }

                            // Each child receives the row's assiette, montant, INSEE commune code
                            // and taux, together with the shared data service.
                            C_SousGroupeCotisationIndividuelle sousgroupecotisationindividuelle =
                                   new C_SousGroupeCotisationIndividuelle(cotisation.CodeCotisationIndividuelle.Value,
                                                                          ops_identifiant_id,
                                                                          cotisation.MontantAssiette,
                                                                         cotisation.MontantCotisation,
                                                                         cotisation.CodeInseeCommune,
                                                                         cotisation.Taux,
                                                                          P_DsnDataService);
                            // Added to the generic child list and to the typed list in the same
                            // order.
                            P_ListSousGroupe.Add(sousgroupecotisationindividuelle);
                            ListCotisatioIndividuelles.Add(sousgroupecotisationindividuelle);
                        }
                    }
                }
            }

            /// <summary>
            /// Charge les sous groupes cotisations individuelles d'une déclaration on passe en parametre le mois de la régularisation pour la rubrique S21.G00.78.009
            /// </summary>
            /// <param name="moisRegul">Chaine du mois regul rubrique S21.G00.78.009</param>
            private void LoadSousGroupeCotisationIndividuelle_regul(string moisRegul)
            {
                // Regularisation variant of LoadSousGroupeCotisationIndividuelle, with the same
                // null handling and clearing. Rows with a zero assiette are skipped,
                // AssietteVersementTransport rows are skipped from norm Phase2V1 onward, and the
                // month string is passed to each child.
                if (this.ListCotisatioIndividuelles == null)
                {
                    this.ListCotisatioIndividuelles = new List<C_SousGroupeCotisationIndividuelle>();
                }

                this.ListCotisatioIndividuelles.Clear();

                string ops_identifiant_id = string.Empty;

                // Creation des rubriques 
                if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                {
                    foreach (var cotisation in ListData)
                    {
                        // A zero assiette produces no child in a regularisation.
                        if (cotisation.MontantAssiette != 0)
                        {
                            if (cotisation.CodeCotisationIndividuelle != null)
                            {

                                if (cotisation.ModaliteValorisation == C_Enum.EModaliteValorisation.Urssaf)
                                {
                                    ops_identifiant_id = C_DataService.F_GetOrganismeProtectionSocial("URSSAF").ops_Identifiant;
                                }

                                // A partir de la norme S66.27
                                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                                    if (cotisation.CodeCotisationIndividuelle == C_Enum.ECodeCotisationIndividuelle.AssietteVersementTransport)
                                        continue;
                                // Rows that reach this point have a non-zero assiette and a code.
                                // Under Phase2V1 or later they also have a code other than
                                // AssietteVersementTransport, because the check just above skips
                                // that code with continue.
                                C_SousGroupeCotisationIndividuelle sousgroupecotisationindividuelle =
                                    new C_SousGroupeCotisationIndividuelle(cotisation.CodeCotisationIndividuelle.Value,
                                                                           ops_identifiant_id,
                                                                           cotisation.MontantAssiette,
                                                                           cotisation.MontantCotisation,
                                                                           cotisation.CodeInseeCommune,
                                                                           cotisation.Taux,
                                                                           P_DsnDataService,
                                                                           moisRegul);
                                // Added to both lists, as in the non-regularised loader.
                                P_ListSousGroupe.Add(sousgroupecotisationindividuelle);
                                ListCotisatioIndividuelles.Add(sousgroupecotisationindividuelle);
                            }
                        }
                    }
                }
            }

            #endregion Cotisation Individuelle

            #region BaseComposant
            /// <summary>
            /// Charge les sous groupes base composant d'une déclaration
            /// </summary>
            private void LoadSousGroupeBaseComposant()
            {
                // Guards the SMIC component for the réduction générale. Both the Urssaf branch and
                // the AgircArrco branch can create it, and this flag keeps at most one such
                // component per call, whichever row comes first.
                bool isSmicDone = false;
                // Created on first use and then cleared, so repeated calls replace the typed list;
                // P_ListSousGroupe is not cleared.
                if (this.ListBaseComposants == null)
                {
                    this.ListBaseComposants = new List<C_SousGroupeBaseComposant>();
                }

                this.ListBaseComposants.Clear();


                // Projects each row to an anonymous type and applies Distinct, which compares
                // anonymous types by the values of all their fields. Example: two rows with the
                // same type, modality and assiette give one item, while the same type and modality
                // with two different assiettes give two items.
                foreach (var item in ListData.Select(s => new { s.TypeBaseComposant, s.ModaliteValorisation, s.MontantAssiette }).Distinct())
                {
                    // Rows marked Rien take no part in base components.
                    if (item.TypeBaseComposant != C_Enum.ETypeBaseComposant.Rien)
                    {
                        // Urssaf rows yield a component only for the two SMIC types; any other
                        // Urssaf type leaves sousgroupebasecomposant null, so nothing is added.
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.Urssaf)
                        {
                            if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                            {
                                // Urssaf components need a base amount that is non-null and
                                // non-zero, whereas the OrganismeComplémentaire branch below needs
                                // only a non-null amount.
                                if (this.CurrentBaseAssujettie.MontantBaseAssujettie.Value != 0)
                                {
                                    C_SousGroupeBaseComposant sousgroupebasecomposant = null;
                                    // The CICE SMIC takes the service's P_MontantSmic rather than
                                    // the row's assiette. It is built once per distinct item, so
                                    // the same type with several assiettes can give several
                                    // components.
                                    if (item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculCréditImpôtCompétitivitéEmploi)
                                    {
                                        sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                (decimal)P_DsnDataService.P_MontantSmic,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation);
                                    }
                                    else if (item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale)
                                    {
                                        // Only the first réduction générale SMIC item creates a
                                        // component. Later items of that type, even with a
                                        // different assiette, are ignored.
                                        if (isSmicDone == false)
                                        {
                                            // The SMIC is computed over the declaration period,
                                            // P_DebutPeriode to P_FinPeriode, and not from the
                                            // row's assiette.
                                            decimal smicRegul = BraleZo.DSN.DAL.C_DataService.MontantSmic(P_DsnDataService.P_Salarie.Matricule, C_SousGroupeVersementIndividu.NumEmploi, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode);
                                            sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                (decimal)smicRegul,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation);

                                            isSmicDone = true;
                                        }
                                    }

                                    // A component is kept only if one was created and it ended up
                                    // with a montant.
                                    if (sousgroupebasecomposant != null && sousgroupebasecomposant.P_Montant != null)
                                    {
                                        P_ListSousGroupe.Add(sousgroupebasecomposant);
                                        ListBaseComposants.Add(sousgroupebasecomposant);
                                    }

                                }

                            }
                        }
                        // Complementary-organisme rows use the row's own assiette for any type
                        // other than Rien, and need only a non-null base amount.
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.OrganismeComplémentaire)
                        {
                            if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                            {
                                // Creation des rubriques 
                                C_SousGroupeBaseComposant sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                (decimal)item.MontantAssiette,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation);
                                // Dropped when no montant results, as in the other branches.
                                if (sousgroupebasecomposant.P_Montant != null)
                                {

                                    P_ListSousGroupe.Add(sousgroupebasecomposant);
                                    ListBaseComposants.Add(sousgroupebasecomposant);
                                }
                            }
                        }

                        //AGIRC ARRCO avec une participation au dessus du smic
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.AgircArrco && item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale)
                        {
                            // AgircArrco rows matter only for the réduction générale SMIC type.
                            // They share isSmicDone with the Urssaf branch: if an Urssaf item has
                            // already produced the component, nothing happens here, and the
                            // reverse also holds. No base amount check is made on this path.
                            if (isSmicDone == false)
                            {
                                // Same period-based SMIC computation as in the Urssaf branch.
                                decimal smicRegul = BraleZo.DSN.DAL.C_DataService.MontantSmic(P_DsnDataService.P_Salarie.Matricule, C_SousGroupeVersementIndividu.NumEmploi, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode);
                                C_SousGroupeBaseComposant sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                smicRegul,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation);

                                if (sousgroupebasecomposant.P_Montant != null)
                                {
                                    P_ListSousGroupe.Add(sousgroupebasecomposant);
                                    ListBaseComposants.Add(sousgroupebasecomposant);
                                }

                                // Set even when the component was dropped for lacking a montant,
                                // so no later item tries again.
                                isSmicDone = true;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Charge les sous groupes base composant d'une déclaration on passe en parametre le mois de la régularisation
            /// </summary>
            /// <param name="moisRegul">Chaine du mois regul</param>
            private void LoadSousGroupeBaseComposant_regul(string moisRegul)
            {
                // Regularisation twin of LoadSousGroupeBaseComposant. It uses the same selection
                // rules, base amount checks and isSmicDone handling, and passes the month string
                // to each component it creates.
                bool isSmicDone = false;
                if (this.ListBaseComposants == null)
                {
                    this.ListBaseComposants = new List<C_SousGroupeBaseComposant>();
                }

                this.ListBaseComposants.Clear();

                // ToList materialises the distinct items before the loop starts.
                foreach (var item in ListData.Select(s => new { s.TypeBaseComposant, s.ModaliteValorisation, s.MontantAssiette }).Distinct().ToList())
                {
                    if (item.TypeBaseComposant != C_Enum.ETypeBaseComposant.Rien)
                    {
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.Urssaf)
                        {
                            if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                            {
                                if (this.CurrentBaseAssujettie.MontantBaseAssujettie.Value != 0)
                                {
                                    C_SousGroupeBaseComposant sousgroupebasecomposant = null;
                                    // The CICE SMIC comes from P_MontantSmic, as in the
                                    // non-regularised path.
                                    if (item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculCréditImpôtCompétitivitéEmploi)
                                    {
                                        sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                P_DsnDataService.P_MontantSmic,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation,
                                                                                                moisRegul);
                                    }
                                    else if (item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale)
                                    {
                                        if (isSmicDone == false)
                                        {
                                            // The SMIC is still computed over the declaration
                                            // period taken from P_DsnDataService; moisRegul is
                                            // only passed on to the component.
                                            decimal smicRegul = BraleZo.DSN.DAL.C_DataService.MontantSmic(P_DsnDataService.P_Salarie.Matricule, C_SousGroupeVersementIndividu.NumEmploi, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode);
                                            sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                smicRegul,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation,
                                                                                                moisRegul);
                                            isSmicDone = true;
                                        }
                                    }

                                    // Kept only when it was created and has a montant.
                                    if (sousgroupebasecomposant != null && sousgroupebasecomposant.P_Montant != null)
                                    {
                                        P_ListSousGroupe.Add(sousgroupebasecomposant);
                                        ListBaseComposants.Add(sousgroupebasecomposant);
                                    }

                                }

                            }
                        }
                        // Same rule as the non-regularised path: the row's assiette is used, and
                        // only a non-null base amount is required.
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.OrganismeComplémentaire)
                        {
                            if (this.CurrentBaseAssujettie.MontantBaseAssujettie != null)
                            {
                                // Creation des rubriques 
                                C_SousGroupeBaseComposant sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                (decimal)item.MontantAssiette,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation,
                                                                                                moisRegul);
                                // Dropped when no montant results.
                                if (sousgroupebasecomposant.P_Montant != null)
                                {

                                    P_ListSousGroupe.Add(sousgroupebasecomposant);
                                    ListBaseComposants.Add(sousgroupebasecomposant);
                                }
                            }
                        }

                        //AGIRC ARRCO avec une participation au dessus du smic
                        if (item.ModaliteValorisation == C_Enum.EModaliteValorisation.AgircArrco && item.TypeBaseComposant == C_Enum.ETypeBaseComposant.MontantSmicRetenuPourCalculRéductionGeneraleCotisationsPatronalesSecuriteSociale)
                        {
                            // Shares isSmicDone with the Urssaf branch above, so at most one
                            // réduction générale SMIC component is produced per call.
                            if (isSmicDone == false)
                            {
                                decimal smicRegul = BraleZo.DSN.DAL.C_DataService.MontantSmic(P_DsnDataService.P_Salarie.Matricule, C_SousGroupeVersementIndividu.NumEmploi, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode);
                                C_SousGroupeBaseComposant sousgroupebasecomposant = new C_SousGroupeBaseComposant(item.TypeBaseComposant,
                                                                                                CurrentBaseAssujettie.RattachementDateDebut,
                                                                                                CurrentBaseAssujettie.RattachementDateFin,
                                                                                                smicRegul,
                                                                                                P_DsnDataService,
                                                                                                item.ModaliteValorisation,
                                                                                                moisRegul);

                                // Kept only when a montant results.
                                if (sousgroupebasecomposant.P_Montant != null)
                                {
                                    P_ListSousGroupe.Add(sousgroupebasecomposant);
                                    ListBaseComposants.Add(sousgroupebasecomposant);
                                }

                                // Set whether or not the component was kept.
                                isSmicDone = true;
                            }
                        }
                    }
                }
            }
            #endregion BaseComposant

            #region Sous Groupe Base

            public partial class C_RubriqueCodeDeBaseAssujettie : C_Rubrique
            {
                /// <summary>
                /// Tells whether a base code is accepted under a given norm version. From Phase2V1
                /// onward 39 codes are accepted, before it 11 are, and every other code returns
                /// false. The earlier set is contained in the later one, so moving to Phase2V1 or
                /// later only adds codes.
                /// </summary>
                public static bool IsVailable(C_Enum.ENumeroVersionNormeUtilisee numeroVersionNormeUtilisee, ECodeBaseAssujettie valeur)
                {
                    // Relies on the ordering of ENumeroVersionNormeUtilisee values: any version
                    // that compares greater than or equal to Phase2V1 uses the wider list.
                    if (numeroVersionNormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        switch (valeur)
                        {
                            // The cases fall through to a shared return true; a code missing from
                            // this list reaches the return false below.
                            case ECodeBaseAssujettie.AssietteBrutePlafonnée:
                            case ECodeBaseAssujettie.AssietteBruteDéplafonnée:
                            case ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée:
                            case ECodeBaseAssujettie.AssietteForfaitSocial:
                            case ECodeBaseAssujettie.AssietteContributionsAssuranceChômage:
                            case ECodeBaseAssujettie.AssietteRetraiteCprpSncf:
                            case ECodeBaseAssujettie.AssietteCompensationBilatéraleMaladieCprpSncf:
                            case ECodeBaseAssujettie.BaseBruteFiscale:
                            case ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale:
                            case ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi:
                            case ECodeBaseAssujettie.AssietteForfaitSocial8Pc:
                            case ECodeBaseAssujettie.AssietteForfaitSocial20Pc:
                            case ECodeBaseAssujettie.CniegAssietteBruteRégimeSpécial:
                            case ECodeBaseAssujettie.CniegAssietteBruteComplémentInvalidité:
                            case ECodeBaseAssujettie.CniegAssietteBrutePetitPool:
                            case ECodeBaseAssujettie.CamiegAssietteBrutePlafonnée:
                            case ECodeBaseAssujettie.AssietteCrpcen:
                            case ECodeBaseAssujettie.CibtpBaseBruteCotisationsCongésPayés:
                            case ECodeBaseAssujettie.CibtpBaseBruteCotisationsOppbtpPermanents:
                            case ECodeBaseAssujettie.BaseBruteSpécifiqueAgircArrco:
                            case ECodeBaseAssujettie.BaseExceptionnelleAgircArrco:
                            case ECodeBaseAssujettie.BasePlafonnéeSpécifiqueAgircArrco:
                            case ECodeBaseAssujettie.AssietteContributionLibératoire:
                            case ECodeBaseAssujettie.AssietteCaisseCongésSpectacles:
                            case ECodeBaseAssujettie.BaseIrcantecCotisée:
                            case ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire:
                            case ECodeBaseAssujettie.AssietteContributionAvantagesPréretraiteEntreprise:
                            case ECodeBaseAssujettie.CibtpBasePlafonnéeCotisationsIntempériesGrosOeuvreTravauxPublics:
                            case ECodeBaseAssujettie.CibtpBasePlafonnéeCotisationsIntempériesSecondOeuvre:
                            case ECodeBaseAssujettie.CibtpBaseCotisationsDerogatoireBatiment:
                            case ECodeBaseAssujettie.AssiettePénibilité:
                            case ECodeBaseAssujettie.RémunérationCalculExonérationTravailleurOccasionnelRRéductionGénéraleCotisationsPatronalesSécuritéSociale:
                            case ECodeBaseAssujettie.CibtpBaseBCotisationsDerogatoireTravauxPublics:
                            case ECodeBaseAssujettie.CibtpBaseCCotisationsDerogatoirePartenairesBatiment:
                            case ECodeBaseAssujettie.CrpnpacAssietteSoumiseTauxNormalNonPlafonnée:
                            case ECodeBaseAssujettie.CrpnpacAssietteSoumiseTauxMajoréNonPlafonnée:
                            case ECodeBaseAssujettie.BasePlafonnéeExceptionnelleAgircArrco:
                            case ECodeBaseAssujettie.AssietteForfaitSocial16Pc:
                            case ECodeBaseAssujettie.AutreRevenuNetImposable:
                                return true;
                        }
                    }
                    else
                    {
                        // Versions before Phase2V1. Among others, this list leaves out the generic
                        // forfait social assiette, AssietteForfaitSocial16Pc and every Agirc-Arrco
                        // specific base.
                        switch (valeur)
                        {
                            case ECodeBaseAssujettie.AssietteBrutePlafonnée:
                            case ECodeBaseAssujettie.AssietteBruteDéplafonnée:
                            case ECodeBaseAssujettie.AssietteContributionSocialeGénéralisée:
                            case ECodeBaseAssujettie.AssietteContributionsAssuranceChômage:
                            case ECodeBaseAssujettie.AssietteRetraiteCprpSncf:
                            case ECodeBaseAssujettie.AssietteCompensationBilatéraleMaladieCprpSncf:
                            case ECodeBaseAssujettie.BaseBruteFiscale:
                            case ECodeBaseAssujettie.BaseForfaitaireSoumiseCotisationsSécuritéSociale:
                            case ECodeBaseAssujettie.AssietteCréditImpôtCompétitivitéEmploi:
                            case ECodeBaseAssujettie.AssietteForfaitSocial8Pc:
                            case ECodeBaseAssujettie.AssietteForfaitSocial20Pc:
                                return true;
                        }
                    }
                    // Reached for every code not matched by the switch of its version branch.
                    return false;
                }
            }
            #endregion Sous Groupe Base
        }
    }

}
