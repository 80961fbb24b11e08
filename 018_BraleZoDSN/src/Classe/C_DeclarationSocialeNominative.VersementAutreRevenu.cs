/*
 * Builds the other-income and base subgroups of an individual payment block from one work
 * contract. LoadSousGroupeAutreRevenu first removes the other-income subgroups it added on an
 * earlier call. It then maps each pay element to an other-income type: rubrique 541 takes its type
 * from a user dialog, and other rubriques go through RubriqueToTypeAutreRevenu. When regul50 is
 * set, it also adds entries from the matching group-54 records. LoadSousGroupeBase adds one
 * assessed-base subgroup per distinct provident affiliation, unless the norm in use is Phase2V1.
 * Each subgroup built is kept both in its own list and in P_ListSousGroupe.
 */
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative;
using static BraleZo.DSN.Services.C_DsnService;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        #region Base
        public partial class C_SousGroupeVersementIndividu : C_SousGroupe
        {
            /// <summary>
            /// Rebuilds ListRevenuAutre for one contract and stores the contract's pay elements in
            /// ListElementDePaye. Calling it again replaces the earlier entries rather than adding
            /// to them. A pay element whose type cannot be found adds nothing and raises no error.
            /// </summary>
            public void LoadSousGroupeAutreRevenu(ContratTravail contratTravail, DateTime debutPeriode, DateTime finPeriode)
            {
                if (ListRevenuAutre == null)
                {
                    ListRevenuAutre = new List<C_SousGroupeRevenuAutre>();
                }
                // Each old entry must leave P_ListSousGroupe before ListRevenuAutre is cleared;
                // otherwise the shared list would keep subgroups that nothing here tracks any
                // more.
                foreach (var ancienRevenuAutre in ListRevenuAutre)
                {
                    P_ListSousGroupe.Remove(ancienRevenuAutre);
                }
                ListRevenuAutre.Clear();
                ListElementDePaye = contratTravail.ListeElementPaye;
                if (ListElementDePaye != null)
                {
                    foreach (C_PrimeGratificationIndemnite c_PrimeGratificationIndemnite in ListElementDePaye)
                    {
                        // Starts from the rubrique number as text. Only rubriques 540 and 541 can
                        // be renamed below, and the final text is what RubriqueToTypeAutreRevenu
                        // looks up.
                        string rubrique = c_PrimeGratificationIndemnite.Rubrique.ToString();
                        if (c_PrimeGratificationIndemnite.Libelle.ToUpper().Contains("INT"))
                        {
                            if (c_PrimeGratificationIndemnite.Rubrique.ToString() == "540" || c_PrimeGratificationIndemnite.Rubrique.ToString() == "541")
                            {
                                rubrique = "INT";
                            }
                        }
                        // The PART check runs after the INT check, so a 540 element labelled
                        // "Intéressement participation" contains both words once upper-cased and
                        // ends as "PART".
                        if (c_PrimeGratificationIndemnite.Libelle.ToUpper().Contains("PART"))
                        {
                            if (c_PrimeGratificationIndemnite.Rubrique.ToString() == "540" || c_PrimeGratificationIndemnite.Rubrique.ToString() == "541")
                            {
                                rubrique = "PART";
                            }
                        }
                        // Rubrique 541 is tested on the raw number, so the INT or PART renaming
                        // plays no part here. The type comes from the user through a modal dialog,
                        // which blocks until closed, and choix is read only after that.
                        if (c_PrimeGratificationIndemnite.Rubrique.ToString() == "541")
                        {
                            FormSelectType2 formSelectType = new FormSelectType2(P_DsnDataService.P_Salarie, c_PrimeGratificationIndemnite);
                            formSelectType.ShowDialog();
                            C_Enum.ETypeAutreRevenu eTypeAutreRevenu = formSelectType.choix;
                            // Under norm Phase2V1, only types at or before DroitRediffusion in
                            // enum order are kept; with any other norm, every type is kept. The
                            // branch below applies the same rule.
                            if (eTypeAutreRevenu <= C_Enum.ETypeAutreRevenu.DroitRediffusion || NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                            {
                                // The contract number is padded to five digits, so contract 42
                                // becomes "00042".
                                var sousGroupeRevenuAutre = new C_SousGroupeRevenuAutre(eTypeAutreRevenu, c_PrimeGratificationIndemnite.Montant, c_PrimeGratificationIndemnite.DateDebut, c_PrimeGratificationIndemnite.DateFin, contratTravail.Numero.ToString("00000"), P_DsnDataService);
                                ListRevenuAutre.Add(sousGroupeRevenuAutre);
                                P_ListSousGroupe.Add(sousGroupeRevenuAutre);
                            }
                        }
                        else if (C_SousGroupeRevenuAutre.RubriqueToTypeAutreRevenu(rubrique) != null)
                        {
                            C_Enum.ETypeAutreRevenu eTypeAutreRevenu2 = (C_Enum.ETypeAutreRevenu)C_SousGroupeRevenuAutre.RubriqueToTypeAutreRevenu(rubrique);
                            if (eTypeAutreRevenu2 <= C_Enum.ETypeAutreRevenu.DroitRediffusion || NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                            {
                                var c_SousGroupeRevenuAutre2 = new C_SousGroupeRevenuAutre(eTypeAutreRevenu2, c_PrimeGratificationIndemnite.Montant, c_PrimeGratificationIndemnite.DateDebut, c_PrimeGratificationIndemnite.DateFin, contratTravail.Numero.ToString("00000"), P_DsnDataService);
                                ListRevenuAutre.Add(c_SousGroupeRevenuAutre2);
                                P_ListSousGroupe.Add(c_SousGroupeRevenuAutre2);
                            }
                        }
                    }
                }
                // When regul50 is set, entries from P_list54Diff_1 are added as well. Unlike pay
                // elements, these entries do not pass through the Phase2V1 type filter.
                if (regul50)
                {
                    // Records are matched to the employee by converting numSalarie to Int16, so
                    // "00123" matches matricule 123. Text that is not a number, or that exceeds
                    // 32767, throws.
                    foreach (C_DeclarationSocialeNominative.C_groupe54 c_groupe in P_list54Diff_1.Where(c => Convert.ToInt16(c.numSalarie) == Salarie.Matricule))
                    {
                        DateTime datateded = F_StringToDate(c_groupe.val003DebutPeriode);
                        DateTime datateded2 = F_StringToDate(c_groupe.val004FinPeriode);
                        // The type text must match an enum name, ignoring case, or Enum.Parse
                        // throws. The amount has its dot turned into a comma before
                        // Convert.ToDecimal, which parses with the French culture. For example,
                        // "12.50" becomes "12,50", which reads as 12.5.
                        var c_SousGroupeRevenuAutre3 = new C_SousGroupeRevenuAutre((C_Enum.ETypeAutreRevenu)Enum.Parse(typeof(C_Enum.ETypeAutreRevenu), c_groupe.val001Type, true), Convert.ToDecimal(c_groupe.val002Montant.Replace(".", ","), new CultureInfo("fr-FR")), datateded, datateded2, contratTravail.Numero.ToString("00000"), P_DsnDataService);
                        // As with pay elements, each entry goes into both lists so that the next
                        // call can find it and remove it.
                        ListRevenuAutre.Add(c_SousGroupeRevenuAutre3);
                        P_ListSousGroupe.Add(c_SousGroupeRevenuAutre3);
                    }
                }
            }


            /// <summary>
            /// Rebuilds ListBases: it clears the list and calls AddBloc78_79_81. Then, for any norm
            /// other than Phase2V1, it adds one base subgroup per distinct affiliation of the
            /// contract. Rattachement dates come from the DebutPeriode and FinPeriode members.
            /// </summary>
            private void LoadSousGroupeBase(ContratTravail contrat, DateTime debutPeriode, DateTime finPeriode)
            {
                if (ListBases == null)
                {
                    ListBases = new List<C_SousGroupeBase>();
                }
                ListBases.Clear();
                this.AddBloc78_79_81();

                if (NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    if (contrat.ListAffiliationPrevoyance != null)
                    {
                        // Projecting the five fields into an anonymous type makes Distinct compare
                        // them by value. Two affiliations equal in all five fields therefore yield
                        // a single base, while affiliations that differ in any field, even an
                        // amount, each give their own.
                        foreach (var item in contrat.ListAffiliationPrevoyance.Select(af => new { IdentifiantTechniqueAffiliation = af.IdentifiantTechniqueAffiliation, TypeBaseComposant = af.TypeBaseComposant, MontantAssiette = af.MontantAssiette, MontantForfaitaire = af.MontantForfaitaire, IdentifiantTechniqueAdhésion = af.IdentifiantTechniqueAdhésion }).Distinct())
                        {
                            // An affiliation whose adhesion identifier equals the mutual organism
                            // contract identifier is declared only when Declarer_Mutuelle is set;
                            // any other affiliation is always declared. The two branches build the
                            // same base and contribution and differ only in the label passed to
                            // C_SousGroupeBase.
                            if (item.IdentifiantTechniqueAdhésion == C_DataService.P_IdentifiantContrat_OrganismeMutuelle)
                            {
                                if (FormCreerDeclaration.Declarer_Mutuelle)
                                {
                                    // The base amount stays 0. The amounts travel in the
                                    // contribution instead: its amount is the flat amount and its
                                    // assiette is the affiliation's assiette. Convert.ToInt32
                                    // throws if the affiliation identifier cannot be converted.
                                    var C_BaseAssujettie = new C_BaseAssujettie
                                    {
                                        CodeBaseAssujettie = ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire,
                                        RattachementDateFin = FinPeriode,
                                        RattachementDateDebut = DebutPeriode,
                                        MontantBaseAssujettie = 0,
                                        IdentitifiantTechniqueAffiliation = Convert.ToInt32(item.IdentifiantTechniqueAffiliation)
                                    };
                                    var listCotg = new List<C_Cotisation.C_CotisationData>();
                                    var C_CotisationData = new C_Cotisation.C_CotisationData
                                    {
                                        CodeBaseAssujettie = ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire,
                                        ModaliteValorisation = C_Enum.EModaliteValorisation.OrganismeComplémentaire,
                                        TypeBaseComposant = item.TypeBaseComposant,
                                        MontantCotisation = item.MontantForfaitaire,
                                        MontantAssiette = item.MontantAssiette,
                                        CodeCotisationIndividuelle = C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées,
                                    };
                                    listCotg.Add(C_CotisationData);

                                    // The label ends in 01 for this mutual branch and in 02 for
                                    // other affiliations. The new base is added to both ListBases
                                    // and P_ListSousGroupe.
                                    var C_SousGroupeBase = new C_SousGroupeBase(C_BaseAssujettie, listCotg, P_DsnDataService, "S21.G00.50 Versement Individu 01");
                                    ListBases.Add(C_SousGroupeBase);
                                    P_ListSousGroupe.Add(C_SousGroupeBase);
                                }
                            }
                            else
                            {
                                // Builds the same base as the mutual branch, for every affiliation
                                // whose adhesion is not the mutual one, with no check of
                                // Declarer_Mutuelle.
                                var C_BaseAssujettie = new C_BaseAssujettie
                                {
                                    CodeBaseAssujettie = ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire,
                                    RattachementDateFin = FinPeriode,
                                    RattachementDateDebut = DebutPeriode,
                                    MontantBaseAssujettie = 0,
                                    IdentitifiantTechniqueAffiliation = Convert.ToInt32(item.IdentifiantTechniqueAffiliation)
                                };
                                var listCotg = new List<C_Cotisation.C_CotisationData>();
                                var C_CotisationData = new C_Cotisation.C_CotisationData
                                {
                                    CodeBaseAssujettie = ECodeBaseAssujettie.ElémentsCotisationPrévoyanceSantéRetraiteSupplémentaire,
                                    ModaliteValorisation = C_Enum.EModaliteValorisation.OrganismeComplémentaire,
                                    TypeBaseComposant = item.TypeBaseComposant,
                                    MontantCotisation = item.MontantForfaitaire,
                                    MontantAssiette = item.MontantAssiette,
                                    CodeCotisationIndividuelle = C_Enum.ECodeCotisationIndividuelle.CotisationIndividuellePrévoyanceAssuranceMutuellePourPériodeAffiliationConcernées,
                                };
                                listCotg.Add(C_CotisationData);

                                var C_SousGroupeBase = new C_SousGroupeBase(C_BaseAssujettie, listCotg, P_DsnDataService, "S21.G00.50 Versement Individu 02");
                                ListBases.Add(C_SousGroupeBase);
                                P_ListSousGroupe.Add(C_SousGroupeBase);
                            }
                        }
                    }
                }

            }


        }
        #endregion
    }
}
