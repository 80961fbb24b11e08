/*
 * Builds the individual block S21.G00.30 for the employee the data service currently holds, then
 * loads that employee's sub-blocks beneath it. The constructor copies the period bounds and the
 * employee from C_DataService, checks the social security identifier, and creates rubriques into
 * P_ListRubrique in a fixed order. Which rubriques appear depends on the declaration nature, on
 * C_DsnService.NormeUtilisee and on which employee fields are filled. It then calls the Load
 * methods for the sub-blocks that the declaration nature selects, and it can also set the
 * employee's Ntt from its identifier.
 */
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Classe : C_DeclarationSocialeNominative.C_SousGroupeIndividu
        /// Description : Sous groupe contenant les infos des salariés
        /// Date création : 06/05/2018
        /// Date modif :    18/05/2018 : revue rubriques
        /// </summary>
        public partial class C_SousGroupeIndividu : C_SousGroupe
        {
            #region automatic properties and fields

            /// <summary>
            /// Starts false; nothing in this constructor changes it.
            /// </summary>
            public bool deja_decl = false;
            /// <summary>
            /// The period bounds and the employee are read from the data service once, at
            /// construction.
            /// </summary>
            public DateTime DebutPeriode { get; set; }
            public DateTime FinPeriode { get; set; }
            public BraleZo.DSN.DAL.Salarie Salarie { get; set; }

            #region rubriques

            /// <summary>
            /// Optional rubriques stay null when the constructor skips them. Identifiant in
            /// particular is null when the identifier is treated as an NTT.
            /// </summary>
            public C_RubriqueIdentifiant Identifiant { get; set; }
            public C_RubriqueNomFamille NomFamille { get; set; }
            public C_RubriqueNomUsage NomUsage { get; set; }
            public C_RubriquePrenoms Prenoms { get; set; }
            public C_RubriqueSexe Sexe { get; set; }
            public C_RubriqueDateNaissance DateNaissance { get; set; }
            public C_RubriqueLieuNaissance LieuNaissance { get; set; }
            public C_RubriqueVoie Voie { get; set; }
            public C_RubriqueCodePostal CodePostal { get; set; }
            public C_RubriqueLocalite Localite { get; set; }
            public C_RubriqueCodePays CodePays { get; set; }
            public C_RubriqueCodeDistEtranger CodeDistEtranger { get; set; }
            public C_RubriqueCodificationUe CodificationUe { get; set; }
            public C_RubriqueCodeDepartementNaissance CodeDepartementNaissance { get; set; }
            public C_RubriqueCodePaysNaissance CodePaysNaissance { get; set; }
            public C_RubriqueComplementConstruction ComplementConstruction { get; set; }
            public C_RubriqueComplementVoie ComplementVoie { get; set; }
            public C_RubriqueEmail Email { get; set; }

            public C_RubriqueMatricule Matricule { get; set; }
            public C_RubriqueNtt Ntt { get; set; }
            public C_RubriqueNombreEnfantsCharge NombreEnfantsCharge { get; set; }
            public C_RubriqueStatutEtranger StatutEtranger { get; set; }
            public C_RubriqueEmbauche Embauche { get; set; }

            public C_RubriqueDiplomeApprenti DiplomeApprenti { get; set; }

            #endregion

            #region sous groupes

            public List<C_SousGroupeContratTravail> ContratTravail { get; set; }
            public List<C_SousGroupeVersementIndividu> VersementIndividu { get; set; }
            #endregion

            public List<DAL.ContratTravail> ListContratTravail { get; set; }

            #endregion

            #region operators and constructors

            /// <summary>
            /// zero is only passed on to LoadSousGroupeVersementIndividu and does not affect the
            /// rubriques built here.
            /// </summary>
            public C_SousGroupeIndividu(C_DataService dsnDataService, bool zero)
                : base(dsnDataService)
            {
                this.DebutPeriode = P_DsnDataService.P_DebutPeriode;
                this.FinPeriode = P_DsnDataService.P_FinPeriode;
                this.Salarie = P_DsnDataService.P_Salarie;

                this.P_Usage = C_Enum.ERubriqueUsage.Conditionnelle;
                this.P_GroupeCode = "S21.G00.30";
                // The label reads Salarie fields directly, so the service must hold a non-null
                // employee.
                this.P_GroupeLibelle = string.Format("Individu - {0} : {1} {2}", Salarie.Matricule, Salarie.NomFamille, Salarie.Prenoms);
                // Afficher sur le SplashScreen le libellé du groupe créé
                P_DelegateSendMessageSplashScreen(string.Format("Génération : {0}", this.P_GroupeLibelle));

                // Set before any of the sub-blocks below is loaded.
                P_VariableNumVersement = 1;

                // The identifier must have at least 13 characters; a shorter one shows a message
                // box and then throws, so no block is built. This check also keeps the
                // Substring(1, 9) and Substring(0, 13) calls below in range.
                if (this.Salarie.Identifiant.ToString().Length < 13)
                {
                    MessageBox.Show(string.Format("Le numéro de Sécurité Sociale {0} du salarié {1} {2} {3} n'est pas conforme ",
                         Salarie.Identifiant, Salarie.NumeroSalarie, Salarie.NomFamille, Salarie.Prenoms));
                    throw new Exception(string.Format("Le numéro de S.S. {0} du salarié {1} {2} {3} n'est pas conforme ",
                         Salarie.Identifiant, Salarie.NumeroSalarie, Salarie.NomFamille, Salarie.Prenoms));
                }

                // Characters 1 to 9 of the identifier are compared, ignoring case, with
                // dsn_siege_siren. On a match, the identifier is copied to Salarie.Ntt and no
                // Identifiant rubrique is written. Otherwise the first 13 characters are written;
                // for example, a 15-character value keeps only its first 13.
                if (this.Salarie.Identifiant.ToString().Substring(1, 9).ToUpper() == dsnDataService.P_InfosDsn.dsn_siege_siren.ToUpper())
                {
                    this.Salarie.Ntt = this.Salarie.Identifiant;
                }
                else
                {
                    // identifiant sans clé
                    this.Identifiant = new C_RubriqueIdentifiant(this.Salarie.Identifiant.ToString().Substring(0, 13), this.P_ListRubrique);
                }
                // NomFamille is written as is, Prenoms is trimmed, and NomUsage is written only
                // when non-empty.
                this.NomFamille = new C_RubriqueNomFamille(this.Salarie.NomFamille, this.P_ListRubrique);

                if (!string.IsNullOrEmpty(this.Salarie.NomUsage))
                {
                    this.NomUsage = new C_RubriqueNomUsage(this.Salarie.NomUsage, this.P_ListRubrique);
                }
                this.Prenoms = new C_RubriquePrenoms(this.Salarie.Prenoms.Trim(), this.P_ListRubrique);

                // Spec : §4.1.4 #Rubriques permanentes une fois remplies => à conserver
                if (this.P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    // The sex is derived from the identifier by GetSexeByIdentifiant and written
                    // only for monthly declarations.
                    this.Sexe = new C_RubriqueSexe(C_RubriqueSexe.GetSexeByIdentifiant(this.Salarie.Identifiant.ToString()), this.P_ListRubrique);
                }
                if (this.Salarie.DateNaissance != null)
                {
                    this.DateNaissance = new C_RubriqueDateNaissance(this.Salarie.DateNaissance, this.P_ListRubrique);
                }
                // Birthplace and address rubriques are written only for monthly and FCTU
                // declarations.
                if (this.P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle ||  this.P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    if (!string.IsNullOrEmpty(this.Salarie.LieuNaissance))
                    {
                        this.LieuNaissance = new C_RubriqueLieuNaissance(this.Salarie.LieuNaissance, this.P_ListRubrique);
                    }
                    else
                    {
                        // When there is no birthplace, the employee's CodePays goes into the
                        // birthplace rubrique instead.
                        this.LieuNaissance = new C_RubriqueLieuNaissance(this.Salarie.CodePays, this.P_ListRubrique);
                    }

                    // Voie is written only when the employee has a street value.
                    if (!string.IsNullOrEmpty(this.Salarie.Voie))
                    {
                        this.Voie = new C_RubriqueVoie(this.Salarie.Voie.Trim(), this.P_ListRubrique);
                    }

                    if (this.Salarie.CodePostal != null)
                    {
                        this.CodePostal = new C_RubriqueCodePostal(this.Salarie.CodePostal.Value.ToString(), this.P_ListRubrique);
                    }

                    // Localite is always created in this branch, even when empty, and the country
                    // and foreign district rubriques are always created with an empty string.
                    this.Localite = new C_RubriqueLocalite(Salarie.Localite, this.P_ListRubrique);
                    this.CodePays = new C_RubriqueCodePays(string.Empty, this.P_ListRubrique);
                    this.CodeDistEtranger = new C_RubriqueCodeDistEtranger(string.Empty, this.P_ListRubrique);
                    // The EU codification is derived from the birth country code by
                    // GetCodificationUeByCodePaysNaissane.
                    this.CodificationUe = new C_RubriqueCodificationUe(C_RubriqueCodificationUe.GetCodificationUeByCodePaysNaissane(this.Salarie.CodePaysNaissance), this.P_ListRubrique);

                    // The department is formatted with at least two digits; for example, 5 becomes
                    // 05.
                    this.CodeDepartementNaissance = new C_RubriqueCodeDepartementNaissance(this.Salarie.CodeDepartementNaissance.ToString("00"), this.P_ListRubrique);
                    if (!string.IsNullOrEmpty(this.Salarie.CodePaysNaissance))
                    {
                        this.CodePaysNaissance = new C_RubriqueCodePaysNaissance(this.Salarie.CodePaysNaissance, this.P_ListRubrique);
                    }
                    if (!string.IsNullOrEmpty(this.Salarie.ComplementConstruction))
                    {
                        this.ComplementConstruction = new C_RubriqueComplementConstruction(this.Salarie.ComplementConstruction.Trim(), this.P_ListRubrique);
                    }
                    if (!string.IsNullOrEmpty(Salarie.Email))
                    {
                        this.Email = new C_RubriqueEmail(Salarie.Email, this.P_ListRubrique);
                    }
                }

                // Matricule is always written. Ntt is written only when set, which includes the
                // case where it was just copied from the identifier above.
                this.Matricule = new C_RubriqueMatricule(Salarie.Matricule.ToString(), this.P_ListRubrique);
                if (Salarie.Ntt != null)
                {
                    this.Ntt = new C_RubriqueNtt(Salarie.Ntt.Value.ToString(), this.P_ListRubrique);
                }

                // This block runs for monthly declarations under any norm except Phase2V1. Inside
                // it, the child count is written only for norms below Phase2V1, and, given the
                // outer test, the apprentice diploma only for norms above it.
                if (this.P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle && C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                {
                    if (C_DsnService.NormeUtilisee < C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        this.NombreEnfantsCharge = new C_RubriqueNombreEnfantsCharge(Salarie.NombreEnfantsCharge, this.P_ListRubrique);
                    }
                    if (this.Salarie.StatutEtranger != null)
                    {
                        this.StatutEtranger = new C_RubriqueStatutEtranger(Salarie.StatutEtranger.Value, this.P_ListRubrique);
                    }
                    if (this.Salarie.Embauche != null)
                    {
                        this.Embauche = new C_RubriqueEmbauche(Salarie.Embauche.Value, this.P_ListRubrique);
                    }

                    if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        bool getcontrat = false;
                        // The first contract with a non-blank Diplome_apprenti supplies the
                        // rubrique. getcontrat keeps later contracts from adding a second one,
                        // although the loop still visits them.
                        foreach (DAL.ContratTravail contrattrav in this.Salarie.ListContrat)
                        {
                            if (getcontrat == false && contrattrav.Diplome_apprenti != null && contrattrav.Diplome_apprenti.ToString().Trim().Length > 0)
                            {
                                this.DiplomeApprenti = new C_RubriqueDiplomeApprenti(contrattrav.Diplome_apprenti.ToString(), this.P_ListRubrique);
                                getcontrat = true;
                            }
                        }
                    }

                }
                // Sub-blocks load after all the rubriques. Monthly declarations load, in this
                // order, change, hardship (except under Phase2V1), contract, payment, then
                // seniority (except under Phase2V1). Both end-of-contract signalements load
                // contract then payment, and any other nature loads contracts only.
                switch (this.P_DsnDataService.P_NatureDeclaration)
                {
                    case C_Enum.ENatureDeclaration.DsnMensuelle:
                        this.LoadSousGroupeChangementIndividu();
                        if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            this.LoadSousGroupePenibilite();
                        }
                        this.LoadSousGroupeContratTravail();
                        this.LoadSousGroupeVersementIndividu(zero);
                        if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        {
                            this.LoadSousGroupeAnciennete();
                        }
                        break;

                    case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                        this.LoadSousGroupeContratTravail();
                        this.LoadSousGroupeVersementIndividu(zero);
                        break;

                    default:
                        this.LoadSousGroupeContratTravail();
                        break;
                }
            }

            #endregion
        }
    }
}
