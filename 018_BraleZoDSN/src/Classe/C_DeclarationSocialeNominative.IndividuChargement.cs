/*
 * Builds the Individu block (group S21.G00.30) of the declaration for the employee that the data
 * service currently holds. The constructor fills the individual's rubriques from that employee's
 * record, choosing which ones to emit by declaration nature and norm version. It then loads child
 * sub-groups, appending them to P_ListSousGroupe in call order, so that order is the output order.
 * Contract loading fills the running list ListeContratTravailTotale, which the seniority loader
 * reads afterwards. Earlier contracts of the same employee that are missing from the current
 * record but listed in P_list50Diff_1 are carried into the contract and seniority blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Classe de generation du groupe Individu sous classe C_Groupe
    /// </summary>
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {

        #region SousGroupeIndividu

        /// <summary>
        /// Sous classe Individu de la structure objet de la DSN
        /// </summary>
        public partial class C_SousGroupeIndividu : C_SousGroupe
        {
            /// <summary>
            /// Constructeur de la sous classe Individu
            /// </summary>
            public C_SousGroupeIndividu(C_DataService dsnDataService, bool regul, bool zero)
                : base(dsnDataService)
            {
                // Period bounds and employee are read once from the data service. FinPeriode later
                // drives the seniority day count, and Salarie feeds every rubrique and sub-group
                // below.
                DebutPeriode = P_DsnDataService.P_DebutPeriode;
                FinPeriode = P_DsnDataService.P_FinPeriode;
                Salarie = P_DsnDataService.P_Salarie;

                P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                P_GroupeCode = "S21.G00.30";
                P_GroupeLibelle = string.Format("Individu - {0} : {1} {2}", Salarie.Matricule, Salarie.NomFamille, Salarie.Prenoms);
                // regul only appends " - REGUL" to the label shown in the splash message; it has
                // no other effect in this class.
                if (regul)
                    P_GroupeLibelle += string.Format(" - REGUL");
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", P_GroupeLibelle));

                P_VariableNumVersement = 1;

                // An identifier shorter than 13 characters stops generation: the user first sees a
                // message box, then the exception aborts construction, so no Individu block is
                // built. The Substring calls below rely on this length.
                if (Salarie.Identifiant.ToString().Length < 13)
                {
                    MessageBox.Show("Le numéro de Sécurité Sociale " + Salarie.Identifiant + " du salarié " + Salarie.NumeroSalarie + " " + Salarie.NomFamille + " " + Salarie.Prenoms + " n'est pas conforme ");
                    throw new Exception("Le numéro de S.S. " + Salarie.Identifiant + " du salarié " + Salarie.NumeroSalarie + " " + Salarie.NomFamille + " " + Salarie.Prenoms + " n'est pas conforme ");
                }
                // Characters 2 to 10 of the identifier (Substring(1, 9)) are compared
                // case-insensitively with dsn_siege_siren. On a match the whole identifier is
                // moved to Ntt and no Identifiant rubrique is emitted. Otherwise only the first 13
                // characters are kept, so a 15-character identifier loses its last two.
                if (Salarie.Identifiant.ToString().Substring(1, 9).ToUpper() == dsnDataService.P_InfosDsn.dsn_siege_siren.ToUpper())
                {
                    Salarie.Ntt = Salarie.Identifiant;
                }
                else
                {
                    Identifiant = new C_RubriqueIdentifiant(Salarie.Identifiant.ToString().Substring(0, 13), P_ListRubrique);
                }

                NomFamille = new C_RubriqueNomFamille(Salarie.NomFamille, P_ListRubrique);
                // NomUsage is emitted only when non-empty.
                if (!string.IsNullOrEmpty(Salarie.NomUsage))
                {
                    NomUsage = new C_RubriqueNomUsage(Salarie.NomUsage, P_ListRubrique);
                }
                Prenoms = new C_RubriquePrenoms(Salarie.Prenoms.Trim(), P_ListRubrique);
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    // Sexe is derived from the identifier text rather than read from a field, and
                    // only for monthly declarations.
                    Sexe = new C_RubriqueSexe(C_RubriqueSexe.GetSexeByIdentifiant(Salarie.Identifiant.ToString()), P_ListRubrique);
                }
                // With no birth date the DateNaissance rubrique stays unset.
                if (Salarie.DateNaissance != null)
                {
                    DateNaissance = new C_RubriqueDateNaissance(Salarie.DateNaissance, P_ListRubrique);
                }
                // The birthplace and address rubriques are produced only for DsnMensuelle and
                // SignalementFCTU; other natures skip the whole block.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle
                    || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    if (!string.IsNullOrEmpty(Salarie.LieuNaissance))
                    {
                        LieuNaissance = new C_RubriqueLieuNaissance(Salarie.LieuNaissance, P_ListRubrique);
                    }
                    else
                    {
                        // An empty LieuNaissance falls back to the employee's CodePays as the
                        // birthplace value.
                        LieuNaissance = new C_RubriqueLieuNaissance(Salarie.CodePays, P_ListRubrique);
                    }
                    Voie = new C_RubriqueVoie(Salarie.Voie.Trim(), P_ListRubrique);
                    if (Salarie.CodePostal != null)
                    {
                        CodePostal = new C_RubriqueCodePostal(Salarie.CodePostal.Value.ToString(), P_ListRubrique);
                    }
                    Localite = new C_RubriqueLocalite(Salarie.Localite, P_ListRubrique);
                    // CodePays and CodeDistEtranger are always emitted here with empty strings,
                    // whatever the employee record holds.
                    CodePays = new C_RubriqueCodePays(string.Empty, P_ListRubrique);
                    CodeDistEtranger = new C_RubriqueCodeDistEtranger(string.Empty, P_ListRubrique);

                    CodificationUe = new C_RubriqueCodificationUe(C_RubriqueCodificationUe.GetCodificationUeByCodePaysNaissane(Salarie.CodePaysNaissance), P_ListRubrique);
                    // The birth department is padded to two digits: 5 becomes "05", 75 stays "75".
                    CodeDepartementNaissance = new C_RubriqueCodeDepartementNaissance(Salarie.CodeDepartementNaissance.ToString("00")
                        , P_ListRubrique);
                    if (!string.IsNullOrEmpty(Salarie.CodePaysNaissance))
                    {
                        CodePaysNaissance = new C_RubriqueCodePaysNaissance(Salarie.CodePaysNaissance, P_ListRubrique);
                    }
                    if (!string.IsNullOrEmpty(Salarie.ComplementConstruction))
                    {
                        ComplementConstruction = new C_RubriqueComplementConstruction(Salarie.ComplementConstruction.Trim(), P_ListRubrique);
                    }
                    if (!string.IsNullOrEmpty(Salarie.Email))
                    {
                        Email = new C_RubriqueEmail(Salarie.Email, P_ListRubrique);
                    }
                }
                // Matricule is emitted for every nature.
                Matricule = new C_RubriqueMatricule(Salarie.Matricule.ToString(), P_ListRubrique);
                // Ntt is set either from the record or by the SIREN match above, which then
                // replaces the Identifiant rubrique.
                if (Salarie.Ntt != null)
                {
                    Ntt = new C_RubriqueNtt(Salarie.Ntt.Value.ToString(), P_ListRubrique);
                }
                // Enum comparisons are ordinal. A norm below Phase2V1 gets NombreEnfantsCharge
                // plus the following rubriques. Phase2V1 itself gets none of them. A norm above it
                // gets StatutEtranger, Embauche and DiplomeApprenti but not NombreEnfantsCharge.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle && C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        NombreEnfantsCharge = new C_RubriqueNombreEnfantsCharge(Salarie.NombreEnfantsCharge, P_ListRubrique);
                    if (Salarie.StatutEtranger != null)
                    {
                        StatutEtranger = new C_RubriqueStatutEtranger(Salarie.StatutEtranger.Value, P_ListRubrique);
                    }

                    if (Salarie.Embauche != null)
                    {
                        Embauche = new C_RubriqueEmbauche(Salarie.Embauche.Value, P_ListRubrique);
                    }
                    if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // Every contract is scanned, and each non-blank diploma overwrites the
                        // previous one, so the last contract with a diploma supplies the value.
                        foreach (var item in Salarie.ListContrat)
                        {
                            if (item.Diplome_apprenti.ToString().Trim().Length > 0)
                            {
                                DiplomeApprenti = new C_RubriqueDiplomeApprenti(item.Diplome_apprenti.ToString(), P_ListRubrique);
                            }

                        }
                    }

                }

                // Sous_Groupe
                switch (P_DsnDataService.P_NatureDeclaration)
                {

                    // Monthly order is changes, Penibilite (not in Phase2V1), contracts, payments,
                    // then seniority (not in Phase2V1). The change loader reads the NomFamille,
                    // Prenoms and DateNaissance rubriques built above. Seniority reads
                    // ListeContratTravailTotale, which contract loading has just appended to.
                    case C_Enum.ENatureDeclaration.DsnMensuelle:
                        LoadSousGroupeChangementIndividu();
                        // V01 Pas de Penibilite et d'AncienneteEntreprise en  phase 2
                        if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            LoadSousGroupePenibilite();
                        }
                        LoadSousGroupeContratTravail();
                        LoadSousGroupeVersementIndividu(zero);
                        if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            // V01 Pas d'AncienneteEntreprise en  phase 2
                            LoadSousGroupeAnciennete();
                        }
                        break;
                    // End-of-contract notices get contracts and payments only; zero is passed
                    // through to the payment loader.
                    case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                        LoadSousGroupeContratTravail();
                        LoadSousGroupeVersementIndividu(zero);
                        break;
                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                        LoadSousGroupeContratTravail();
                        LoadSousGroupeVersementIndividu(zero);
                        break;
                    // Any other nature gets the contract blocks alone.
                    default:
                        LoadSousGroupeContratTravail();
                        break;
                }
            }

            /// <summary>
            /// Méthode chargement des penibilité
            /// </summary>
            private void LoadSousGroupePenibilite()
            {

                // Only points ListContratTravail at the employee's contracts; no sub-group is
                // added.
                ListContratTravail = Salarie.ListContrat;
            }

            /// <summary>
            /// Méthode chargement des anciennetes
            /// </summary>
            private void LoadSousGroupeAnciennete()
            {
                ListContratTravail = Salarie.ListContrat;

                // One seniority date from the employee serves every contract, so all seniority
                // blocks of an employee carry the same count.
                DateTime dateAnciennete = Salarie.DateAnciennete;
                foreach (ContratTravail contrat in ListContratTravail)
                {
                    // Days run from DateAnciennete to FinPeriode, and a zero difference becomes 1.
                    // For example, 1 January to 31 January gives 30. Convert.ToInt32 rounds any
                    // fractional day to the nearest integer, with halves going to even.
                    double nbrJourAnciennete = (FinPeriode - dateAnciennete).TotalDays == 0 ? 1 : (FinPeriode - dateAnciennete).TotalDays;

                    // The contract number is padded to five digits, so 12 becomes "00012".
                    C_SousGroupeAnciennete anciennete = new C_SousGroupeAnciennete(C_Enum.ETypeAnciennete.EntrepriseOuGroupe,
                        C_Enum.EUniteMesureAnciennete.Jours, Convert.ToInt32(nbrJourAnciennete), contrat.Numero.ToString("00000"), P_DsnDataService);
                    P_ListSousGroupe.Add(anciennete);
                }

                // In a second pass, entries of the running total list with the same NumeroSalarie
                // are skipped when their (NumeroSalarie, NumeroEmploi) pair is among the current
                // contracts. This also skips the entries contract loading just added for this
                // employee.
                foreach (var item in ListeContratTravailTotale.Where(x => x.LocalSalarie.NumeroSalarie == Salarie.NumeroSalarie))
                {
                    bool existeContra = false;
                    foreach (var ct in ListContratTravail)
                    {
                        if (ct.NumeroSalarie == item.LocalSalarie.NumeroSalarie && ct.NumeroEmploi == item.LocalSalarie.NumeroEmploi)
                        {
                            existeContra = true;
                            break;
                        }
                    }
                    if (!existeContra)
                    {
                        bool est50 = false;

                        // Only extra contracts found in P_list50Diff_1 get a seniority block,
                        // matched after converting numEmploi and numSalarie to int. These blocks
                        // are keyed by NumeroEmploi instead of a contract number.
                        foreach (C_groupe50 item50dif in P_list50Diff_1)
                        {
                            if (Convert.ToInt32(item50dif.numEmploi) == item.LocalSalarie.NumeroEmploi && Convert.ToInt32(item50dif.numSalarie) == item.LocalSalarie.NumeroSalarie)
                            {
                                est50 = true;
                                break;
                            }
                        }
                        if (est50)
                        {
                            double nbrJourAnciennete = (FinPeriode - dateAnciennete).TotalDays == 0 ? 1 : (FinPeriode - dateAnciennete).TotalDays;

                            C_SousGroupeAnciennete anciennete = new C_SousGroupeAnciennete(C_Enum.ETypeAnciennete.EntrepriseOuGroupe,
                                C_Enum.EUniteMesureAnciennete.Jours, Convert.ToInt32(nbrJourAnciennete), item.LocalSalarie.NumeroEmploi.ToString("00000"), P_DsnDataService);
                            P_ListSousGroupe.Add(anciennete);
                        }
                    }
                }
            }


            /// <summary>
            /// Méthode chargement des Changements individu 
            /// </summary>
            private void LoadSousGroupeChangementIndividu()
            {
                // Current values are gathered as text: the NIR cut to 13 characters, plus the
                // rubrique values built by the constructor.
                List<C_Changement> ActuelIndividu = new List<C_Changement>() {
                    new C_Changement(){ Name="NIR", Value= Salarie.Identifiant.ToString().Substring(0,13)},
                    new C_Changement(){ Name="NomFamille", Value=NomFamille.P_Valeur },
                    new C_Changement(){ Name="Prenoms", Value=Prenoms.P_Valeur },
                    new C_Changement(){ Name="DateNaissance", Value=DateNaissance.P_Valeur },
                };
                // With no change records, no change block is produced.
                if (Salarie.ListChangementIndividuV2S != null)
                    foreach (DSN_Changement_Individu_V2 changeIndV2 in Salarie.ListChangementIndividuV2S)
                    {
                        DateTime dTimeNaiss = changeIndV2.A_Date_Naissance.Value;
                        // Détection d'un changement sur les A : on regarde s'il y a une différence avec A actuel
                        List<C_Changement> ChangementIndividuAS = (from listA in new List<C_Changement>() {
                            new C_Changement(){ Name="NIR", Value= Convert.ToString(changeIndV2.A_Identifiant).Substring(0,13)},
                            new C_Changement(){ Name="NomFamille", Value=Convert.ToString(changeIndV2.A_NomFamille) },
                            new C_Changement(){ Name="Prenoms", Value=Convert.ToString(changeIndV2.A_Prenom) },
                            new C_Changement(){ Name="DateNaissance", Value=dTimeNaiss.ToString("ddMMyyyy") } }
                                                               where ActuelIndividu.All(f => f.Value != listA.Value)
                                                               select listA).ToList();

                        // A record whose values all still match the current ones yields no block.
                        if (ChangementIndividuAS.Count != 0)
                        {
                            string sIdenifiant = null;
                            string sNomFamille = null;
                            string sPrenom = null;
                            DateTime? dtDatedeNaissance = null;
                            // Only kept names receive a value and the others stay null, so the
                            // block carries just the differing fields. The birth date is passed as
                            // the DateTime, not the formatted text.
                            foreach (C_Changement ch in ChangementIndividuAS)
                            {
                                switch (ch.Name)
                                {
                                    case "NIR":
                                        sIdenifiant = ch.Value;
                                        break;
                                    case "NomFamille":
                                        sNomFamille = ch.Value;
                                        break;
                                    case "Prenoms":
                                        sPrenom = ch.Value;
                                        break;
                                    case "DateNaissance":
                                        dtDatedeNaissance = changeIndV2.A_Date_Naissance.Value;
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // Each qualifying change record produces its own block, dated with
                            // that record's Date_Modification.
                            C_SousGroupeChangementIndividu changementIndividu = new C_SousGroupeChangementIndividu(changeIndV2.Date_Modification, sIdenifiant, sNomFamille, sPrenom, dtDatedeNaissance, P_DsnDataService);
                            P_ListSousGroupe.Add(changementIndividu);
                        }


                    }
            }

            /// <summary>
            /// Méthode chargement des contrats
            /// </summary>
            private void LoadSousGroupeContratTravail()
            {
                // ContratTravail is created on first use and emptied on every call, so loading
                // again does not duplicate its entries.
                if (ContratTravail == null)
                {
                    ContratTravail = new List<C_SousGroupeContratTravail>();
                }
                ContratTravail.Clear();

                ListContratTravail = Salarie.ListContrat;

                foreach (ContratTravail contrat in ListContratTravail)
                {

                    C_SousGroupeContratTravail contratTravail = new C_SousGroupeContratTravail(Salarie, contrat, P_DsnDataService);
                    // When the employee's list repeats a contract number, only the first
                    // occurrence goes to ContratTravail and P_ListSousGroupe. Every occurrence,
                    // duplicates included, is still appended to ListeContratTravailTotale.
                    if (ContratTravail.Where(x => x.Numero.F_ValeurToString() == contrat.Numero.ToString()).FirstOrDefault() == null)
                    {
                        ContratTravail.Add(contratTravail);
                        P_ListSousGroupe.Add(contratTravail);
                    }


                    ListeContratTravailTotale.Add(contratTravail);
                }

                // Here the total list is filtered by NumeroSalarie converted to Int16 and compared
                // with Salarie.Matricule. Entries matching a current contract's (NumeroSalarie,
                // NumeroEmploi) pair, such as those just added, are skipped.
                foreach (var item in ListeContratTravailTotale.Where(c => Convert.ToInt16(c.LocalSalarie.NumeroSalarie) == Salarie.Matricule))
                {
                    bool existeContra = false;
                    foreach (var ct in ListContratTravail)
                    {
                        if (ct.NumeroSalarie == item.LocalSalarie.NumeroSalarie && ct.NumeroEmploi == item.LocalSalarie.NumeroEmploi)
                        {
                            existeContra = true;
                            break;
                        }
                    }
                    if (!existeContra)
                    {
                        bool est50 = false;

                        foreach (C_groupe50 item50dif in P_list50Diff_1)
                        {
                            if (Convert.ToInt32(item50dif.numEmploi) == item.LocalSalarie.NumeroEmploi && Convert.ToInt32(item50dif.numSalarie) == item.LocalSalarie.NumeroSalarie)
                            {
                                est50 = true;
                                break;
                            }
                        }
                        // A carried-over contract must also appear in P_list50Diff_1. Its existing
                        // sub-group object is reused and added to both ContratTravail and
                        // P_ListSousGroupe, without building a new one.
                        if (est50)
                        {
                            ContratTravail.Add(item);
                            P_ListSousGroupe.Add(item);
                        }
                    }
                }
            }
        }
        #endregion

    }
}
