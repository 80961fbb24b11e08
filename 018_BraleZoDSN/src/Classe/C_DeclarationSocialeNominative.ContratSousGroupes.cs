/*
 * Builds the child parts of an employment-contract sub-group in a nominative social declaration.
 * It defines rubric classes for the contract start date and the conventional status, and loaders
 * that turn stored contract data and user answers into child sub-groups added to P_ListSousGroupe.
 * Work stoppages come either from the contract's stored stop and return list or from modal
 * dialogs, opened when payroll elements 402, 301, 400 or 403 are present. Provident affiliations
 * are deduplicated before use, and supplementary-pension sub-groups come from the data service.
 * Contract changes are found by comparing the current rubric values, as text, with earlier records
 * that carry the same contract number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Classe de creation de declaration sociale nominative
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region Sous groupe Contrat de travail
        /// <summary>
        /// Classe sous groupe de contrat de travail
        /// </summary>
        public partial class C_SousGroupeContratTravail : C_SousGroupe
        {
            #region Sous Classe Rubrique Date debut
            /// <summary>
            ///  Date debut du contrat
            /// </summary>
            public sealed class C_RubriqueDateDebut : C_Rubrique
            {
                /// <summary>
                /// Fills the mandatory start-date rubric and registers it in the caller's list, so
                /// building the object is enough for the rubric to appear in that list; the caller
                /// must pass a non-null list.
                /// </summary>
                public C_RubriqueDateDebut(DateTime dateDebut, List<C_Rubrique> list)
                {
                    // The date is stored as eight digits, day then month then year, with no
                    // separators; 5 March 2021 becomes "05032021", and ValeurToDateTime below
                    // reads this layout back.
                    P_Valeur = dateDebut.ToString("ddMMyyyy");
                    P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                    P_RubriqueCode = "S21.G00.40.001";
                    P_RubriqueLibelle = "Date de début de contrat de travail";
                    // The instance adds itself as the last step, once every property is set, so
                    // the list never holds a half-filled rubric.
                    list.Add(this);

                }

                /// <summary>
                /// Reverses the ddMMyyyy layout written by the constructor: "05032021" gives day 5,
                /// month 3 and year 2021. It returns null when no value is held.
                /// </summary>
                internal DateTime? ValeurToDateTime()
                {
                    // An empty or null value means no date, so null is returned instead of an
                    // exception being raised by Substring.
                    if (string.IsNullOrEmpty(P_Valeur)) return null;
                    int jj = Convert.ToInt32(P_Valeur.Substring(0, 2));
                    int mm = Convert.ToInt32(P_Valeur.Substring(2, 2));
                    // Everything after the fourth character is read as the year, so a four-digit
                    // year gives positions 4 to 7; Convert.ToInt32 throws on non-digit text and
                    // the DateTime constructor throws on an impossible day or month.
                    int aaaa = Convert.ToInt32(P_Valeur.Substring(4));
                    return new DateTime(aaaa, mm, jj);

                }
            }
            #endregion

            #region Sous Classe Rubrique Statut conventionnel
            /// <summary>
            /// Statut conventionnel du contrat
            /// </summary>
            public sealed partial class C_RubriqueStatutConventionnel : C_Rubrique
            {
                /// <summary>
                /// Holds the conventional status as an enum value; other parts of this partial
                /// class work with it.
                /// </summary>
                public C_Enum.EStatutConventionnel Valeur { get; set; }
            }
            #endregion

            #region Sous groupe arret de travail
            /// <summary>
            /// Creates one work-stoppage sub-group for each stored stop/return record of the
            /// contract whose planned end falls after the contract start; records ending on or
            /// before the start are skipped.
            /// </summary>
            private void LoadListeSousGroupeArretDeTravail()
            {
                // A null or empty list leaves the sub-group list untouched and avoids a bank
                // lookup.
                if (ContratTravail.ListeArretRepriseTravail != null && ContratTravail.ListeArretRepriseTravail.Count != 0)
                {
                    // The bank record is read once and reused for every stoppage in the loop; a
                    // null record would fail at the first field read below.
                    DSN_BANQUE banque = P_DsnDataService.F_GetBanque();

                    foreach (DSN_Arret_Reprise_Travail arret in ContratTravail.ListeArretRepriseTravail)
                    {
                        DateTime? dernierJourTravaille = arret.Date_Dernier_Jour_Travail;
                        // The comparison is on nullable dates, so a record with no planned end
                        // gives false and is skipped; that is why Date_Fin_Prev.Value further down
                        // never meets a null.
                        if (arret.Date_Fin_Prev > ContratTravail.DateDebut)
                        {
                            // A last worked day before the contract began is moved up to the
                            // contract start: with a contract starting on the 10th and a last day
                            // on the 3rd, the 10th is declared; a null last day stays null.
                            if (dernierJourTravaille != null && dernierJourTravaille < ContratTravail.DateDebut)
                            {
                                dernierJourTravaille = ContratTravail.DateDebut;
                            }
                            // With subrogation code "01", the IBAN is built by joining the trimmed
                            // IBAN code, bank code, branch code, account and key, and Subrogation
                            // is true; with any other code, the untrimmed db_code_iban is used
                            // alone and Subrogation is false. Motif codes are mapped to enums only
                            // when present, otherwise they stay null.
                            C_ArretTravail sarretTravail = new C_ArretTravail
                            {
                                Bic = banque.db_bic,
                                DateAccident = arret.Date_Accident_Premier_Constat == null ? null : arret.Date_Accident_Premier_Constat,
                                DateFinPrevisionnelle = arret.Date_Fin_Prev.Value,
                                DateReprise = arret.Date_Reprise == null ? null : arret.Date_Reprise,
                                DernierJourTravaille = dernierJourTravaille,
                                Iban = arret.Subbrogation == "01" ? banque.db_code_iban.Trim() +
                                 banque.db_code_banque.Trim() +
                                 banque.db_code_guichet.Trim() +
                                 banque.db_compte.Trim() +
                                 banque.db_cle_rib.Trim() : banque.db_code_iban,
                                MotifArret = string.IsNullOrEmpty(arret.Motif_Arret) ? null : C_SousGroupeArretTravail.C_RubriqueMotif.GetEnumByCode(arret.Motif_Arret),
                                MotifReprise = string.IsNullOrEmpty(arret.Motif_Reprise) ? null : C_SousGroupeArretTravail.C_RubriqueRepriseMotif.GetEnumByCode(arret.Motif_Reprise),
                                Subrogation = arret.Subbrogation == "01" ? true : false,
                                SubrogationDateDebut = arret.Debut_Subbrogation == null ? null : arret.Debut_Subbrogation,
                                SubrogationDateFin = arret.Fin_Subbrogation == null ? null : arret.Fin_Subbrogation
                            };
                            // The data service is given this contract just before each sub-group
                            // is built, so whatever the service exposes as the current contract
                            // during that construction is this one.
                            P_DsnDataService.P_ContratTravail = this.ContratTravail;
                            // A null kind is passed here, while the dialog-based loaders below
                            // pass "AT" or "TPT".
                            C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(sarretTravail, P_DsnDataService, null);
                            P_ListSousGroupe.Add(sousGroupeArretTravail);
                        }

                    }
                }
            }
            #endregion

            #region Sous groupe de Prevoyance
            /// <summary>
            /// Adds one provident-affiliation sub-group for each distinct affiliation of the
            /// contract; the mutual-insurance affiliation is added only when the declaration form
            /// asks for it.
            /// </summary>
            private void LoadSousGroupeAffiliationPrevoyance()
            {
                // The list is kept on the instance, so it stays reachable after this call even
                // when no sub-group is created.
                ListAp = ContratTravail.ListAffiliationPrevoyance;
                // A null affiliation list produces no sub-groups.
                if (ListAp != null)
                    foreach (var affilliationPrevoyanceDistinct in ListAp.Select(e => new {
                        e.ReferenceAdhesionPsc,
                        e.Organisme,
                        e.Delegataire,
                        e.Option,
                        e.Population,
                        e.DateAffiliation,
                        e.IdentifiantTechniqueAffiliation,
                        e.IdentifiantTechniqueAdhésion
                    }).Distinct())
                    {
                        // The projection above uses an anonymous type, whose Distinct compares all
                        // eight fields by value, so rows equal on these eight fields give one
                        // sub-group; rows differing in any of them give one each.
                        AffiliationPrevoyance affiliationPrevoyance = new AffiliationPrevoyance
                        {
                            ReferenceAdhesionPsc = affilliationPrevoyanceDistinct.ReferenceAdhesionPsc,
                            Organisme = affilliationPrevoyanceDistinct.Organisme,
                            Delegataire = affilliationPrevoyanceDistinct.Delegataire,
                            Option = affilliationPrevoyanceDistinct.Option,
                            Population = affilliationPrevoyanceDistinct.Population,
                            DateAffiliation = affilliationPrevoyanceDistinct.DateAffiliation,
                            IdentifiantTechniqueAffiliation = affilliationPrevoyanceDistinct.IdentifiantTechniqueAffiliation,
                            IdentifiantTechniqueAdhésion = affilliationPrevoyanceDistinct.IdentifiantTechniqueAdhésion
                        };

                        // The adhesion identifier is compared with the static mutual-insurance
                        // contract identifier held by C_DataService to pick the mutual-insurance
                        // branch.
                        if (affiliationPrevoyance.IdentifiantTechniqueAdhésion ==
                            C_DataService.P_IdentifiantContrat_OrganismeMutuelle)
                        {
                            // The mutual-insurance affiliation is declared only while the static
                            // Declarer_Mutuelle flag of the declaration form is set; otherwise it
                            // is dropped without a trace.
                            if (FormCreerDeclaration.Declarer_Mutuelle)
                            {
                                //Mutuelle
                                C_SousGroupeAffiliationPrevoyance sousGroupeAffiliationPrevoyance =
                                    new C_SousGroupeAffiliationPrevoyance(affiliationPrevoyance,
                                        LocalSalarie.ListChangementAffiliationPrevoyanceV2S, LocalSalarie,
                                        ContratTravail, P_DsnDataService);
                                P_ListSousGroupe.Add(sousGroupeAffiliationPrevoyance);
                            }
                        }
                        else
                        {
                            // Every other affiliation is always declared, with the same arguments
                            // as the mutual-insurance branch, including the employee's list of
                            // provident-affiliation changes.
                            C_SousGroupeAffiliationPrevoyance sousGroupeAffiliationPrevoyance =
                                new C_SousGroupeAffiliationPrevoyance(affiliationPrevoyance,
                                    LocalSalarie.ListChangementAffiliationPrevoyanceV2S, LocalSalarie, ContratTravail,
                                    P_DsnDataService);
                            P_ListSousGroupe.Add(sousGroupeAffiliationPrevoyance);
                        }
                    }
            }
            #endregion

            /// <summary>
            /// Looks for absence payroll elements 402, 301 and 400 on the contract and, for each
            /// one found, asks the user through a modal form whether to declare a work stoppage;
            /// each confirmed form adds one "AT" sub-group, so up to three can be added.
            /// </summary>
            private void LoadAbsenceArretDeTravail()
            {
                try
                {
                    //on va chercher les rubriques de paye 402, 301 et 400
                    C_PrimeGratificationIndemnite RubriqueAbsence_402 = ContratTravail.ListeElementPaye.Where(x => x.Rubrique == 402).FirstOrDefault();
                    // Only the first payroll element with a given code is used, so a second 402
                    // line in the same contract opens no second dialog.
                    C_PrimeGratificationIndemnite RubriqueAbsence_301 = ContratTravail.ListeElementPaye.Where(x => x.Rubrique == 301).FirstOrDefault();
                    C_PrimeGratificationIndemnite RubriqueAbsence_400 = ContratTravail.ListeElementPaye.Where(x => x.Rubrique == 400).FirstOrDefault();
                    // The bank is read even when none of the three elements exists; its BIC and
                    // IBAN are used only when a form reports subrogation.
                    DSN_BANQUE banque = P_DsnDataService.F_GetBanque();

                    // The three codes are handled in a fixed order, 402, then 301, then 400, so
                    // dialogs open and sub-groups are added in that order.
                    if (RubriqueAbsence_402 != null)
                    {
                        // The form receives the employee, the declaration period bounds and the
                        // matching payroll element; the using block disposes it once its values
                        // have been copied.
                        using (FormSelectDeclarationAbsencesArretDeTravail frmDeclarationAbsenceOuArretTravail = new FormSelectDeclarationAbsencesArretDeTravail(LocalSalarie, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, RubriqueAbsence_402))
                        {
                            // Both conditions are needed: the dialog must close with OK and the
                            // form's Annulation flag must be false, so an OK that still carries a
                            // cancel mark declares nothing.
                            if (frmDeclarationAbsenceOuArretTravail.ShowDialog() == System.Windows.Forms.DialogResult.OK && !frmDeclarationAbsenceOuArretTravail.Annulation)
                            {
                                // Bank details are filled only when the form reports subrogation;
                                // the IBAN is then the trimmed IBAN code, bank code, branch code,
                                // account and key joined with no separator, and without
                                // subrogation both BIC and IBAN stay null.
                                C_ArretTravail oSarretTravail = new C_ArretTravail
                                {
                                    MotifArret_AT = frmDeclarationAbsenceOuArretTravail.MotifArret,
                                    DernierJourTravaille = frmDeclarationAbsenceOuArretTravail.DateDernierJourTravail,
                                    DateFinPrevisionnelle = frmDeclarationAbsenceOuArretTravail.DateFinPrevisionnelle,
                                    Subrogation = frmDeclarationAbsenceOuArretTravail.Subrogation,
                                    SubrogationDateDebut = frmDeclarationAbsenceOuArretTravail.DateDebutSubrogation,
                                    SubrogationDateFin = frmDeclarationAbsenceOuArretTravail.DateFinSubrogation,
                                    MotifReprise = frmDeclarationAbsenceOuArretTravail.MotifReprise,
                                    DateReprise = frmDeclarationAbsenceOuArretTravail.DateReprise,
                                    Bic = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_bic : null,
                                    Iban = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_code_iban.Trim() +
                                     banque.db_code_banque.Trim() +
                                     banque.db_code_guichet.Trim() +
                                     banque.db_compte.Trim() +
                                     banque.db_cle_rib.Trim() : null
                                };

                                // The "AT" kind marks this stoppage as one built from the absence
                                // dialog, as against the null kind used for stored records.
                                C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(oSarretTravail, P_DsnDataService, "AT");
                                P_ListSousGroupe.Add(sousGroupeArretTravail);
                            }
                        }
                    }

                    // Same flow as for 402, driven by the first payroll element with code 301.
                    if (RubriqueAbsence_301 != null)
                    {
                        using (FormSelectDeclarationAbsencesArretDeTravail frmDeclarationAbsenceOuArretTravail = new FormSelectDeclarationAbsencesArretDeTravail(LocalSalarie, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, RubriqueAbsence_301))
                        {
                            if (frmDeclarationAbsenceOuArretTravail.ShowDialog() == System.Windows.Forms.DialogResult.OK && !frmDeclarationAbsenceOuArretTravail.Annulation)
                            {
                                C_ArretTravail oSarretTravail = new C_ArretTravail
                                {
                                    MotifArret_AT = frmDeclarationAbsenceOuArretTravail.MotifArret,
                                    DernierJourTravaille = frmDeclarationAbsenceOuArretTravail.DateDernierJourTravail,
                                    DateFinPrevisionnelle = frmDeclarationAbsenceOuArretTravail.DateFinPrevisionnelle,
                                    Subrogation = frmDeclarationAbsenceOuArretTravail.Subrogation,
                                    SubrogationDateDebut = frmDeclarationAbsenceOuArretTravail.DateDebutSubrogation,
                                    SubrogationDateFin = frmDeclarationAbsenceOuArretTravail.DateFinSubrogation,
                                    MotifReprise = frmDeclarationAbsenceOuArretTravail.MotifReprise,
                                    DateReprise = frmDeclarationAbsenceOuArretTravail.DateReprise,
                                    Bic = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_bic : null,
                                    Iban = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_code_iban.Trim() +
                                     banque.db_code_banque.Trim() +
                                     banque.db_code_guichet.Trim() +
                                     banque.db_compte.Trim() +
                                     banque.db_cle_rib.Trim() : null
                                };

                                C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(oSarretTravail, P_DsnDataService, "AT");
                                P_ListSousGroupe.Add(sousGroupeArretTravail);
                            }
                        }
                    }

                    // Same flow again for the first payroll element with code 400; this is the
                    // last of the three dialogs.
                    if (RubriqueAbsence_400 != null)
                    {
                        using (FormSelectDeclarationAbsencesArretDeTravail frmDeclarationAbsenceOuArretTravail = new FormSelectDeclarationAbsencesArretDeTravail(LocalSalarie, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, RubriqueAbsence_400))
                        {
                            if (frmDeclarationAbsenceOuArretTravail.ShowDialog() == System.Windows.Forms.DialogResult.OK && !frmDeclarationAbsenceOuArretTravail.Annulation)
                            {
                                C_ArretTravail oSarretTravail = new C_ArretTravail
                                {
                                    MotifArret_AT = frmDeclarationAbsenceOuArretTravail.MotifArret,
                                    DernierJourTravaille = frmDeclarationAbsenceOuArretTravail.DateDernierJourTravail,
                                    DateFinPrevisionnelle = frmDeclarationAbsenceOuArretTravail.DateFinPrevisionnelle,
                                    Subrogation = frmDeclarationAbsenceOuArretTravail.Subrogation,
                                    SubrogationDateDebut = frmDeclarationAbsenceOuArretTravail.DateDebutSubrogation,
                                    SubrogationDateFin = frmDeclarationAbsenceOuArretTravail.DateFinSubrogation,
                                    MotifReprise = frmDeclarationAbsenceOuArretTravail.MotifReprise,
                                    DateReprise = frmDeclarationAbsenceOuArretTravail.DateReprise,
                                    Bic = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_bic : null,
                                    Iban = frmDeclarationAbsenceOuArretTravail.Subrogation ? banque.db_code_iban.Trim() +
                                     banque.db_code_banque.Trim() +
                                     banque.db_code_guichet.Trim() +
                                     banque.db_compte.Trim() +
                                     banque.db_cle_rib.Trim() : null
                                };

                                C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(oSarretTravail, P_DsnDataService, "AT");
                                P_ListSousGroupe.Add(sousGroupeArretTravail);
                            }
                        }
                    }

                }
                catch (Exception err)
                {
                    // Any exception, including a null payroll-element list or a null bank field,
                    // is passed to the error handler with a fixed label and not rethrown;
                    // sub-groups added before the failure stay in the list.
                    RecupErreur.ClassErreur.Erreur(err.ToString(), "Load absences arret de travail");
                }

            }
            #region Sous groupe Arret Travail
            /// <summary>
            /// Public entry point that wraps an already built work stoppage in a sub-group with a
            /// null kind and adds it, without any date filtering or dialog.
            /// </summary>
            public void LoadSousGroupeArretTravail(C_ArretTravail at)
            {
                C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(at, P_DsnDataService, null);
                P_ListSousGroupe.Add(sousGroupeArretTravail);
            }
            #endregion

            /// <summary>
            /// Handles therapeutic part-time work: if payroll element 403 exists, a modal form is
            /// shown and, on OK, one "TPT" sub-group is added with the motif, last worked day and
            /// planned end only.
            /// </summary>
            private void LoadTempsPartielTherapeutique()
            {
                try
                {
                    //on va chercher la rubrique de paye 403
                    C_PrimeGratificationIndemnite RubriqueAbsence_403 = ContratTravail.ListeElementPaye.Where(x => x.Rubrique == 403).FirstOrDefault();
                    // Only the first element with code 403 is considered, and with none the method
                    // does nothing.
                    if (RubriqueAbsence_403 != null)
                    {
                        using (FormSelectDeclarationTempsPartielTherapeutique frmDeclarationTempsPartielTherapeutique = new FormSelectDeclarationTempsPartielTherapeutique(LocalSalarie, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, RubriqueAbsence_403))
                        {
                            // Unlike the absence dialogs, only the dialog result is checked here;
                            // no Annulation flag is read.
                            if (frmDeclarationTempsPartielTherapeutique.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The motif goes into MotifArret_TPT, not MotifArret_AT, and no
                                // subrogation or bank data is set for this kind of stoppage.
                                C_ArretTravail oSarretTravail = new C_ArretTravail
                                {
                                    MotifArret_TPT = frmDeclarationTempsPartielTherapeutique.MotifArret,
                                    DernierJourTravaille = frmDeclarationTempsPartielTherapeutique.DateDernierJourTravail,
                                    DateFinPrevisionnelle = frmDeclarationTempsPartielTherapeutique.DateFinPrevisionnelle
                                };

                                // The "TPT" kind tells the sub-group which motif field applies.
                                C_SousGroupeArretTravail sousGroupeArretTravail = new C_SousGroupeArretTravail(oSarretTravail, P_DsnDataService, "TPT");
                                P_ListSousGroupe.Add(sousGroupeArretTravail);
                            }
                        }
                    }

                }
                catch (Exception err)
                {
                    // Errors are reported under their own label and swallowed, as in the absence
                    // loader.
                    RecupErreur.ClassErreur.Erreur(err.ToString(), "Load Temps Partiel Therapeutique");
                }
            }
            #region Sous groupe changement de contrat
            /// <summary>
            /// Finds contract fields that differ between the current rubrics and each stored
            /// earlier record with the same contract number, and adds one change sub-group per
            /// differing field and record. The comparison is by exact text, so both sides are
            /// brought to the same written form first.
            /// </summary>
            private void LoadSousGroupeChangementContrat()
            {
                // a partir du deuxieme bulletin, on compare avec le bulletin precedent
                List<C_Changement> ListeActuelContrat = new List<C_Changement>();
                // Stays empty when no Numero rubric is present, and is then compared as an empty
                // string with the earlier records' contract numbers.
                string numContratSalarie = "";
                // A field enters the current list only when its rubric exists; the earlier list
                // below uses the same conditions, so both lists hold the same names.
                if (StatutConventionnel != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(StatutConventionnel),
                        Value = StatutConventionnel.F_ValeurToString()
                    });
                }
                if (StatutCategorieAa != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(StatutCategorieAa),
                        Value = StatutCategorieAa.F_ValeurToString()
                    });
                }
                if (Nature != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(Nature),
                        Value = Nature.F_ValeurToString()
                    });
                }
                // The unit is stored under the name "UniteMesure", and any dot in its text becomes
                // a comma so that it is written the same way as the earlier value.
                if (UniteQuotite != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = "UniteMesure",
                        Value = UniteQuotite.F_ValeurToString().Replace(".", ",")
                    });
                }
                // Decimal rubrics have their dot turned into a comma, such as "151.67" becoming
                // "151,67", because the earlier values below are formatted with two decimals and
                // compared as text.
                if (QuotiteSalarie != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(QuotiteSalarie),
                        Value = QuotiteSalarie.P_Valeur.Replace(".", ",")
                    });
                }
                if (ModaliteTemps != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(ModaliteTemps),
                        Value = ModaliteTemps.F_ValeurToString()
                    });
                }
                if (SalaireReference != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(SalaireReference),
                        Value = SalaireReference.P_Valeur.Replace(".", ",")
                    });
                }
                if (RegimeLocal != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(RegimeLocal),
                        Value = RegimeLocal.F_ValeurToString()
                    });
                }
                if (Ccn != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(Ccn),
                        Value = Ccn.P_Valeur
                    });
                }
                // The workplace is recorded under two names with the same value, so a workplace
                // change yields two change entries and therefore two sub-groups.
                if (LieuTravail != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = "AncienEmplSiret",
                        Value = LieuTravail.P_Valeur
                    });
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = "Siret",
                        Value = LieuTravail.P_Valeur
                    });
                }
                if (Numero != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(Numero),
                        Value = Numero.P_Valeur
                    });
                    // The contract number is kept apart so that only earlier records of this same
                    // contract are compared.
                    numContratSalarie = Numero.P_Valeur;
                }
                if (MotifRecours != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(MotifRecours),
                        Value = MotifRecours.F_ValeurToString()
                    });
                }
                if (TauxFraisProfessionnels != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(TauxFraisProfessionnels),
                        Value = TauxFraisProfessionnels.P_Valeur
                    });
                }
                if (DetacheExpatrie != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(DetacheExpatrie),
                        Value = DetacheExpatrie.F_ValeurToString()
                    });
                }
                if (PcsEse != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(PcsEse),
                        Value = PcsEse.P_Valeur
                    });
                }
                if (ComplementPcsEse != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(ComplementPcsEse),
                        Value = ComplementPcsEse.P_Valeur
                    });
                }
                if (DateDebut != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(DateDebut),
                        Value = DateDebut.P_Valeur
                    });
                }
                if (QuotiteCategorie != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(QuotiteCategorie),
                        Value = QuotiteCategorie.P_Valeur.Replace(".", ",")
                    });
                }
                if (CodeCaisseCongesPayes != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(CodeCaisseCongesPayes),
                        Value = CodeCaisseCongesPayes.P_Valeur
                    });
                }
                if (StatutBoeth != null)
                {
                    ListeActuelContrat.Add(new C_Changement
                    {
                        Name = nameof(StatutBoeth),
                        Value = StatutBoeth.Valeur
                    });
                }
                // A null list of earlier contract records means no change sub-groups are added.
                if (LocalSalarie.ListChangementContratV2S != null)
                {
                    //Parcourir la liste portant sur le contrat de l'employé
                    foreach (var contrat in LocalSalarie.ListChangementContratV2S)
                    {
                        // Only records with this contract's number are compared; if several share
                        // it, each is compared on its own and can add its own change sub-groups.
                        if (contrat.A_Numero_Contrat == numContratSalarie)
                        {
                            //1 - On construit une nouvelle liste 
                            List<C_Changement> ListeNouvelleContrat = new List<C_Changement>();
                            // Builds the earlier values under exactly the names used in the
                            // current list, so that the name-and-value filter can pair them up.
                            if (StatutConventionnel != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(StatutConventionnel),
                                    Value = contrat.A_Statut_Conventionnel
                                });
                            }
                            if (StatutCategorieAa != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(StatutCategorieAa),
                                    Value = contrat.A_Statut_RC
                                });
                            }
                            if (Nature != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(Nature),
                                    Value = contrat.A_Nature_Contrat
                                });
                            }
                            if (UniteQuotite != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = "UniteMesure",
                                    Value = contrat.A_Unite_Mesure_Quotité_Travail
                                });
                            }
                            if (QuotiteSalarie != null)
                            {
                                // The earlier amount is formatted with two decimals and any spaces
                                // are removed, to match the comma form given to the current value.
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(QuotiteSalarie),
                                    Value = string.Format("{0:0.00}", contrat.A_Quotite_Salarie).Replace(" ", "")
                                });
                            }
                            if (ModaliteTemps != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(ModaliteTemps),
                                    Value = contrat.A_Modalite_Temps
                                });
                            }
                            if (SalaireReference != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(SalaireReference),
                                    Value = string.Format("{0:0.00}", contrat.A_Salaire_Reference).Replace(" ", "")
                                });
                            }
                            if (RegimeLocal != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(RegimeLocal),
                                    Value = contrat.A_Regime_Local
                                });
                            }
                            if (Ccn != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(Ccn),
                                    Value = contrat.A_Code_CCN
                                });
                            }
                            if (LieuTravail != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = "AncienEmplSiret",
                                    Value = contrat.A_Identifiant_Lieu_Travail
                                });
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = "Siret",
                                    Value = contrat.A_Identifiant_Lieu_Travail
                                });
                            }
                            if (Numero != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(Numero),
                                    Value = contrat.A_Numero_Contrat
                                });
                            }
                            if (MotifRecours != null)
                            {
                                // An earlier recourse motif that is empty or null is not compared
                                // as it stands; a value is supplied first.
                                if (contrat.A_Motif_Recours == "" || contrat.A_Motif_Recours == null)

                                {
                                    // For a contract whose nature is "CDR", the motif "01" is used
                                    // without asking the user.
                                    if (ContratTravail.Nature == "CDR")
                                    {
                                        ListeNouvelleContrat.Add(new C_Changement
                                        {
                                            Name = nameof(MotifRecours),
                                            Value = "01"
                                        });

                                    }
                                    else
                                    {
                                        // For any other nature, the user picks the motif in a
                                        // modal form, and its choix is used whatever the dialog
                                        // result; the form is disposed afterwards.
                                        using (FormSelectMotifRecours f = new FormSelectMotifRecours(LocalSalarie))
                                        {
                                            f.ShowDialog();
                                            ListeNouvelleContrat.Add(new C_Changement
                                            {
                                                Name = nameof(MotifRecours),
                                                Value = f.choix
                                            });
                                        }
                                    }
                                }
                                else
                                {
                                    ListeNouvelleContrat.Add(new C_Changement
                                        {
                                            Name = nameof(MotifRecours),
                                            Value = contrat.A_Motif_Recours
                                        });
                                }

                            }
                            if (TauxFraisProfessionnels != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(TauxFraisProfessionnels),
                                    Value = contrat.A_Taux_Frais_Professionnels.ToString()
                                });
                            }
                            if (DetacheExpatrie != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(DetacheExpatrie),
                                    Value = contrat.A_Detache_Expatrie
                                });
                            }
                            if (PcsEse != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(PcsEse),
                                    Value = contrat.A_Code_PCS_ESE
                                });
                            }
                            if (ComplementPcsEse != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(ComplementPcsEse),
                                    Value = contrat.A_Code_Complement_PCS_ESE
                                });
                            }
                            if (DateDebut != null)
                            {
                                // Reads the earlier start date through .Value, so any record
                                // matched here must carry a start date whenever the current
                                // contract has a DateDebut rubric, or an exception is raised; the
                                // date is written as ddMMyyyy like the current rubric.
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(DateDebut),
                                    Value = contrat.A_Date_Debut_Contrat.Value.ToString("ddMMyyyy")
                                });
                            }
                            if (QuotiteCategorie != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(QuotiteCategorie),
                                    Value = string.Format("{0:0.00}", contrat.A_Quotité_Categorie).Replace(" ", "")
                                });
                            }
                            if (CodeCaisseCongesPayes != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(CodeCaisseCongesPayes),
                                    Value = contrat.A_Code_Caisse_Conges_Payes
                                });
                            }
                            if (StatutBoeth != null)
                            {
                                ListeNouvelleContrat.Add(new C_Changement
                                {
                                    Name = nameof(StatutBoeth),
                                    Value = contrat.A_Statut_Boeth
                                });
                            }

                            //2 - On construit la liste definitive des modifications (permet de voir si des modifications sont a faire) 

                            var ListeDefinitiveModificationContrat = ListeNouvelleContrat.Where(x => !ListeActuelContrat.Any(f => f.Name == x.Name && f.Value == x.Value)).ToList();

                            //3 - On verifie si il y a des differences entre la liste actuelle et la nouvelle liste de modification theorique
                            if (ListeDefinitiveModificationContrat.Count != 0)
                            {
                                // The filter just above keeps an earlier value only when no
                                // current entry of the same name has the same text. The comparison
                                // is by name and value. A field therefore counts as changed only
                                // if its earlier value differs from its current value.
                                foreach (C_Changement c in ListeDefinitiveModificationContrat)
                                {
                                    // A changed StatutBoeth value is rewritten before it is
                                    // declared: a null earlier value before the fixed cutoff date
                                    // in the code takes the current value, and in every other case
                                    // it becomes "99".
                                    if (c.Name == "StatutBoeth")
                                    {
                                        // The cutoff text is parsed with the current culture's
                                        // date rules, and First is safe here because a StatutBoeth
                                        // entry exists in the earlier list only when the current
                                        // list has one too.
                                        if (c.Value == null && DateTime.Now < Convert.ToDateTime("31/08/2020"))
                                        {
                                            c.Value = ListeActuelContrat.Where(w => w.Name == "StatutBoeth").First().Value;
                                        }
                                        else
                                            c.Value = "99";
                                    }

                                    // Each changed field gets its own single-entry list and
                                    // sub-group, so three differing fields in one earlier record
                                    // add three sub-groups.
                                    List<C_Changement> changementDistinct = new List<C_Changement>();
                                    changementDistinct.Add(c);
                                    // The change sub-group receives the earlier record's
                                    // modification date, the current start-date rubric and the one
                                    // changed field.
                                    C_SousGroupeChangementContratTravail sousGroupeChangementContratTravail = new C_SousGroupeChangementContratTravail(contrat.Date_Modification, DateDebut, changementDistinct, P_DsnDataService);
                                    P_ListSousGroupe.Add(sousGroupeChangementContratTravail);
                                }
                            }
                        }
                    }
                }
            }
            #endregion

            #region Sous groupe Contrat Travail fin
            /// <summary>
            /// Wraps the given contract-end data in an end-of-contract sub-group and adds it, with
            /// no checks of its own.
            /// </summary>
            private void LoadSousGroupeContratTravailFin(C_ContratTravailFin contratFin)
            {
                C_SousGroupeContratTravailFin sousGroupeContratTravailFin = new C_SousGroupeContratTravailFin(contratFin, P_DsnDataService);
                P_ListSousGroupe.Add(sousGroupeContratTravailFin);
            }
            #endregion

            #region Sous groupe retraite compl
            /// <summary>
            /// Rebuilds the supplementary-pension sub-groups from the data service for the given
            /// category status. Each returned pension entry becomes one sub-group, added both to
            /// ListIrc and to P_ListSousGroupe.
            /// </summary>
            public void LoadSousGroupeCaisseRetraiteComplement(string statutCategorieAa)
            {
                // ListIrc is created on first use and emptied on every call, so it holds only this
                // call's entries, while P_ListSousGroupe keeps whatever it already had.
                if (ListIrc == null)
                    ListIrc = new List<C_SousGroupeInstitutionRetraitreComplementaire>();
                ListIrc.Clear();

                // The category status is upper-cased before F_EstCadre decides the executive flag,
                // so a null status throws; the lookup also uses the employee number, job number,
                // identifier and the start of the declared period.
                var listType = P_DsnDataService.F_GetListRetraiteComplementaire(
                    C_DeclarationSocialeNominative.F_EstCadre(statutCategorieAa.ToUpper()), LocalSalarie.NumeroSalarie,
                    LocalSalarie.NumeroEmploi, LocalSalarie.Identifiant, P_DsnDataService.P_DebutPeriode);

                // Each returned entry gives its employer adhesion reference and regime code to a
                // new sub-group; an empty result leaves ListIrc empty.
                foreach (RetraiteComplementaire retraiteComplementaire in listType)
                {
                    C_SousGroupeInstitutionRetraitreComplementaire sousGroupeInstitutionRetraitreComplementaire =
                        new C_SousGroupeInstitutionRetraitreComplementaire(retraiteComplementaire.ReferenceAdhesionEmployeur, retraiteComplementaire.CodeRegimeRetraitteComplementaire, P_DsnDataService);
                    ListIrc.Add(sousGroupeInstitutionRetraitreComplementaire);
                    P_ListSousGroupe.Add(sousGroupeInstitutionRetraitreComplementaire);
                }
            }
            #endregion
        }
        #endregion
    }
}
