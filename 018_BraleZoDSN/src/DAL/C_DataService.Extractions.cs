/*
 * Reads payroll, DSN and agent tables and turns them into the objects a declaration is built from:
 * work stoppage and return records, employment contracts, subject bases, the individual with
 * mutual amounts, affiliations, contributions, an address and a closing date. Most methods either
 * run a LINQ join over the context fields bddDSN, bddPaie or bddFoxPro, or fill a typed table
 * adapter and map its rows. Several queries first load a whole table with ToList, so the joins
 * that follow run in memory. Salarie is the shared state: GetIndividu writes MutuellePp and
 * MutuellePs on it, and the affiliation and contribution builders read those two amounts, so
 * calling GetIndividu first decides what they see. The filtered stop and return queries drop
 * records flagged Annulee and pick envoi rows by the test or real mode in P_CodeEnvoiFichier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BraleZo.DSN.Classe;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        #region Get

        /// <summary>
        /// Renvoi la liste des arrêts de travail
        /// </summary>
        /// <returns></returns>
        public List<SalarieArretReprise> GetSalarieArret()
        {
            // Every stop/return row is pulled into memory by ToList, so both Join calls are
            // in-memory inner joins. The first pairs Matricule_Salarie with the text of
            // NumeroSalarie from P_SalarieArrets, so a row with no matching employee is dropped,
            // and the match is textual: "007" would not meet a NumeroSalarie of 7, whose text is
            // "7". The second join only needs an envoi row with the same Id_Flux; a flux with two
            // envoi rows yields the record twice. Subbrogation becomes true only for the code
            // "01".
            return bddDSN.DSN_Arret_Reprise_Travail.ToList()
                .Join(P_SalarieArrets, a => a.Matricule_Salarie, l => l.NumeroSalarie.ToString(), (a, l) => new { a, l })
                .Join(bddDSN.DSN_EnvoiAAE, a => a.a.Id_Flux, en => en.Id_Flux, (a, en) => new { a, en })
                .Select(a => new SalarieArretReprise
            {
                Identifiant = a.a.l.Identifiant,
                NomFamille = a.a.l.NomFamille,
                NomUsage = a.a.l.NomUsage,
                Prenoms = a.a.l.Prenoms,
                Sexe = a.a.l.Sexe,
                DateNaissance = a.a.l.DateNaissance,
                LieuNaissance = a.a.l.LieuNaissance,
                Voie = a.a.l.Voie,
                CodePostal = a.a.l.CodePostal,
                Localite = a.a.l.Localite,
                CodePays = a.a.l.CodePays,
                CodeDistEtranger = a.a.l.CodeDistEtranger,
                CodeDepartementNaissance = a.a.l.CodeDepartementNaissance,
                CodePaysNaissance = a.a.l.CodePaysNaissance,
                ComplementConstruction = a.a.l.ComplementConstruction,
                ComplementVoie = a.a.l.ComplementVoie,
                Email = a.a.l.Email,
                Matricule = a.a.l.Matricule,
                NumeroSalarie = a.a.l.NumeroSalarie,
                DateFinContrat = a.a.l.DateFinContrat,
                DateDebutContrat = a.a.l.DateDebutContrat,
                NombreEnfantsCharge = a.a.l.NombreEnfantsCharge,
                NumeroOrdre = a.a.a.Numero_Ordre,
                IdFlux = a.a.a.Id_Flux,
                MotifArret = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueMotif.GetEnumByCode(a.a.a.Motif_Arret),
                DateDernierJourTravail = a.a.a.Date_Dernier_Jour_Travail,
                DateFinPrev = a.a.a.Date_Fin_Prev,
                Subbrogation = (a.a.a.Subbrogation == "01"),
                DebutSubbrogation = a.a.a.Debut_Subbrogation,
                FinSubbrogation = a.a.a.Fin_Subbrogation,
                DateReprise = a.a.a.Date_Reprise,
                MotifReprise = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueRepriseMotif.GetEnumByCode(a.a.a.Motif_Reprise),
                DateAccidentPremierConstat = a.a.a.Date_Accident_Premier_Constat,
                TypeDeclaration = C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetEnumByCode(a.a.a.Type_Declaration),
                Annulee = a.a.a.Annulee

            }).ToList();
        }

        /// <summary>
        /// Renvoi la liste des arrets de travail dans la période de la déclaiaorion
        /// </summary>
        /// <returns></returns>
        public List<SalarieArretReprise> GetSalarieArretPériode(DateTime finPeriode, DateTime datemoisprec)
        {
            // Same joins and mapping as GetSalarieArret, plus a filter. The declaration type code
            // must equal the code of Normale or of AnnuleEtRemplaceIntegrale. Annulee must be
            // false or null. The envoi's Essai_Reel must be "01" when P_CodeEnvoiFichier is Essai
            // and "02" otherwise. A record from a real send therefore disappears from a test run's
            // list.
            return bddDSN.DSN_Arret_Reprise_Travail.ToList()
                .Join(P_SalarieArrets, a => a.Matricule_Salarie, l => l.NumeroSalarie.ToString(), (a, l) => new { a, l })
                .Join(bddDSN.DSN_EnvoiAAE, a => a.a.Id_Flux, en => en.Id_Flux, (a, en) => new { a, en })
                .Where(a => (a.a.a.Type_Declaration == C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetCodeByEnum(C_Enum.ETypeDeclaration.Normale) || a.a.a.Type_Declaration == C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetCodeByEnum(C_Enum.ETypeDeclaration.AnnuleEtRemplaceIntegrale)) && (a.a.a.Annulee == false || a.a.a.Annulee.Equals(null)) && a.en.Essai_Reel == (P_CodeEnvoiFichier == C_Enum.ECodeEnvoiFichier.Essai ? "01" : "02")).Select(a => new SalarieArretReprise
            {
                Identifiant = a.a.l.Identifiant,
                NomFamille = a.a.l.NomFamille,
                NomUsage = a.a.l.NomUsage,
                Prenoms = a.a.l.Prenoms,
                Sexe = a.a.l.Sexe,
                DateNaissance = a.a.l.DateNaissance,
                LieuNaissance = a.a.l.LieuNaissance,
                Voie = a.a.l.Voie,
                CodePostal = a.a.l.CodePostal,
                Localite = a.a.l.Localite,
                CodePays = a.a.l.CodePays,
                CodeDistEtranger = a.a.l.CodeDistEtranger,
                CodeDepartementNaissance = a.a.l.CodeDepartementNaissance,
                CodePaysNaissance = a.a.l.CodePaysNaissance,
                ComplementConstruction = a.a.l.ComplementConstruction,
                ComplementVoie = a.a.l.ComplementVoie,
                Email = a.a.l.Email,
                Matricule = a.a.l.Matricule,
                NumeroSalarie = a.a.l.NumeroSalarie,
                DateFinContrat = a.a.l.DateFinContrat,
                DateDebutContrat = a.a.l.DateDebutContrat,
                NombreEnfantsCharge = a.a.l.NombreEnfantsCharge,
                NumeroOrdre = a.a.a.Numero_Ordre,
                IdFlux = a.a.a.Id_Flux,
                MotifArret = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueMotif.GetEnumByCode(a.a.a.Motif_Arret),
                DateDernierJourTravail = a.a.a.Date_Dernier_Jour_Travail,
                DateFinPrev = a.a.a.Date_Fin_Prev,
                Subbrogation = (a.a.a.Subbrogation == "01"),
                DebutSubbrogation = a.a.a.Debut_Subbrogation,
                FinSubbrogation = a.a.a.Fin_Subbrogation,
                DateReprise = a.a.a.Date_Reprise,
                MotifReprise = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueRepriseMotif.GetEnumByCode(a.a.a.Motif_Reprise),
                DateAccidentPremierConstat = a.a.a.Date_Accident_Premier_Constat,
                TypeDeclaration = C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetEnumByCode(a.a.a.Type_Declaration),
                Annulee = a.a.a.Annulee
            }).ToList();
        }

        /// <summary>
        /// Renvoi la liste des arrêts de travail
        /// </summary>
        /// <returns></returns>
        public List<SalarieArretReprise> GetSalarieReprise(DateTime debutPeriode)
        {
            // Reaches the envoi through the declaration: stop rows join DSN_Declaration on
            // Numero_Ordre, then DSN_EnvoiAAE on the declaration's Id_Flux, then the employee list
            // on matricule text. The filter keeps rows with a return motive (Motif_Reprise not
            // null), an envoi whose NumOrdre as text equals the declaration's Numero_Ordre, an
            // Essai_Reel code matching the send mode ("01" test, "02" real) and Annulee false or
            // null. Fields sit at a.a.a.a because of the three nested anonymous pairs.
            return bddDSN.DSN_Arret_Reprise_Travail.ToList()
                .Join(bddDSN.DSN_Declaration, a => a.Numero_Ordre, d => d.Numero_Ordre, (a, d) => new { a, d })
                .Join(bddDSN.DSN_EnvoiAAE, a => a.d.Id_Flux, en => en.Id_Flux, (a, en) => new { a, en })
                .Join(P_SalarieArrets, a => a.a.a.Matricule_Salarie, l => l.NumeroSalarie.ToString(), (a, l) => new { a, l })
                .Where(a => a.a.a.a.Motif_Reprise != null &&
                                                a.a.en.NumOrdre.ToString() == a.a.a.d.Numero_Ordre &&
                                                a.a.en.Essai_Reel == (P_CodeEnvoiFichier == C_Enum.ECodeEnvoiFichier.Essai ? "01" : "02") && (a.a.a.a.Annulee == false || a.a.a.a.Annulee.Equals(null))).Select(a => new SalarieArretReprise
                                                    {
                                                        Identifiant = a.l.Identifiant,
                                                        NomFamille = a.l.NomFamille,
                                                        NomUsage = a.l.NomUsage,
                                                        Prenoms = a.l.Prenoms,
                                                        Sexe = a.l.Sexe,
                                                        DateNaissance = a.l.DateNaissance,
                                                        LieuNaissance = a.l.LieuNaissance,
                                                        Voie = a.l.Voie,
                                                        CodePostal = a.l.CodePostal,
                                                        Localite = a.l.Localite,
                                                        CodePays = a.l.CodePays,
                                                        CodeDistEtranger = a.l.CodeDistEtranger,
                                                        CodeDepartementNaissance = a.l.CodeDepartementNaissance,
                                                        CodePaysNaissance = a.l.CodePaysNaissance,
                                                        ComplementConstruction = a.l.ComplementConstruction,
                                                        ComplementVoie = a.l.ComplementVoie,
                                                        Email = a.l.Email,
                                                        Matricule = a.l.Matricule,
                                                        NumeroSalarie = a.l.NumeroSalarie,
                                                        DateFinContrat = a.l.DateFinContrat,
                                                        DateDebutContrat = a.l.DateDebutContrat,
                                                        NombreEnfantsCharge = a.l.NombreEnfantsCharge,
                                                        NumeroOrdre = a.a.a.a.Numero_Ordre,
                                                        IdFlux = a.a.a.a.Id_Flux,
                                                        MotifArret = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueMotif.GetEnumByCode(a.a.a.a.Motif_Arret),
                                                        DateDernierJourTravail = a.a.a.a.Date_Dernier_Jour_Travail,
                                                        DateFinPrev = a.a.a.a.Date_Fin_Prev,
                                                        Subbrogation = (a.a.a.a.Subbrogation == "01"),
                                                        DebutSubbrogation = a.a.a.a.Debut_Subbrogation,
                                                        FinSubbrogation = a.a.a.a.Fin_Subbrogation,
                                                        DateReprise = a.a.a.a.Date_Reprise,
                                                        MotifReprise = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueRepriseMotif.GetEnumByCode(a.a.a.a.Motif_Reprise),
                                                        DateAccidentPremierConstat = a.a.a.a.Date_Accident_Premier_Constat,
                                                        TypeDeclaration = C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetEnumByCode(a.a.a.a.Type_Declaration),
                                                        Annulee = a.a.a.a.Annulee
                                                    }).ToList();
        }

        /// <summary>
        /// Renvoi la liste des repricse de travail dans la période de la déclaiaorion
        /// </summary>
        /// <returns></returns>
        public List<SalarieArretReprise> GetSalarieRepricePériode(DateTime debutPeriode)
        {
            // Same chain and filters as GetSalarieReprise with the motive test inverted: only rows
            // whose Motif_Reprise is null are kept. The two methods therefore split the matching
            // records by whether a return motive is present. A row with any motive code goes to
            // GetSalarieReprise and never appears here.
            return bddDSN.DSN_Arret_Reprise_Travail.ToList()
                .Join(bddDSN.DSN_Declaration, a => a.Numero_Ordre, d => d.Numero_Ordre, (a, d) => new { a, d })
                .Join(bddDSN.DSN_EnvoiAAE, a => a.d.Id_Flux, en => en.Id_Flux, (a, en) => new { a, en })
                .Join(P_SalarieArrets, a => a.a.a.Matricule_Salarie, l => l.NumeroSalarie.ToString(), (a, l) => new { a, l })
                .Where(a => a.a.a.a.Motif_Reprise == null &&
                                                a.a.en.NumOrdre.ToString() == a.a.a.d.Numero_Ordre &&
                                                a.a.en.Essai_Reel == (P_CodeEnvoiFichier == C_Enum.ECodeEnvoiFichier.Essai ? "01" : "02") && (a.a.a.a.Annulee == false || a.a.a.a.Annulee.Equals(null))).Select(a => new SalarieArretReprise
                                                    {
                                                        Identifiant = a.l.Identifiant,
                                                        NomFamille = a.l.NomFamille,
                                                        NomUsage = a.l.NomUsage,
                                                        Prenoms = a.l.Prenoms,
                                                        Sexe = a.l.Sexe,
                                                        DateNaissance = a.l.DateNaissance,
                                                        LieuNaissance = a.l.LieuNaissance,
                                                        Voie = a.l.Voie,
                                                        CodePostal = a.l.CodePostal,
                                                        Localite = a.l.Localite,
                                                        CodePays = a.l.CodePays,
                                                        CodeDistEtranger = a.l.CodeDistEtranger,
                                                        CodeDepartementNaissance = a.l.CodeDepartementNaissance,
                                                        CodePaysNaissance = a.l.CodePaysNaissance,
                                                        ComplementConstruction = a.l.ComplementConstruction,
                                                        ComplementVoie = a.l.ComplementVoie,
                                                        Email = a.l.Email,
                                                        Matricule = a.l.Matricule,
                                                        NumeroSalarie = a.l.NumeroSalarie,
                                                        DateFinContrat = a.l.DateFinContrat,
                                                        DateDebutContrat = a.l.DateDebutContrat,
                                                        NombreEnfantsCharge = a.l.NombreEnfantsCharge,
                                                        NumeroOrdre = a.a.a.a.Numero_Ordre,
                                                        IdFlux = a.a.a.a.Id_Flux,
                                                        MotifArret = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueMotif.GetEnumByCode(a.a.a.a.Motif_Arret),
                                                        DateDernierJourTravail = a.a.a.a.Date_Dernier_Jour_Travail,
                                                        DateFinPrev = a.a.a.a.Date_Fin_Prev,
                                                        Subbrogation = (a.a.a.a.Subbrogation == "01"),
                                                        DebutSubbrogation = a.a.a.a.Debut_Subbrogation,
                                                        FinSubbrogation = a.a.a.a.Fin_Subbrogation,
                                                        DateReprise = a.a.a.a.Date_Reprise,
                                                        MotifReprise = C_DeclarationSocialeNominative.C_SousGroupeArretTravail.C_RubriqueRepriseMotif.GetEnumByCode(a.a.a.a.Motif_Reprise),
                                                        DateAccidentPremierConstat = a.a.a.a.Date_Accident_Premier_Constat,
                                                        TypeDeclaration = C_DeclarationSocialeNominative.C_SousGroupeDeclaration.C_RubriqueDeclarationType.GetEnumByCode(a.a.a.a.Type_Declaration),
                                                        Annulee = a.a.a.a.Annulee
                                                    }).ToList();
        }
        #endregion

        #region Contrat de travail

        /// <summary>
        /// Renvoi les infos salariés 
        /// </summary>
        /// <returns></returns>
        public List<ContratTravail> GetInfosContrat(short numSala)
        {
            // The filter pairs an employment of employee numSala with contribution rows carrying
            // the same employee number. A null salary base gives 0. QuotiteSalarie and ModaliteTemps both
            // take the weekly hours.
            return bddPaie.cotisation_salarie.Join(bddPaie.emploi, s => s.cotsal_num_emploi, e => e.emp_id, (c, e) => new { c, e })
                                               .Join(bddPaie.categorie_emploi, x => x.e.categorie_emploi.ce_code, ce => ce.ce_code, (x, ce) => new { x, ce })
                                                .Join(bddPaie.contrat, y => y.x.e.contrat.cont_code, co => co.cont_code, (y, co) => new { y, co })
                                                .Where(t => t.y.x.e.emp_num_sala == t.y.x.c.cotsal_num_sala && t.y.x.e.emp_num_sala == numSala)
                                                .Select(c => new
                                                ContratTravail
                                                {
                                                    DateDebut = c.y.x.e.emp_date_debut,
                                                    StatutConventionnel = (c.y.x.e.emp_statut != null ? C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueStatutConventionnel.StringToStatutConventionnel(c.y.x.e.emp_statut) : (C_Enum.EStatutConventionnel?)null),
                                                    StatutCategorieAa = c.y.ce.ce_code,
                                                    PcsEse = c.y.x.e.emp_code_pcs_ese,
                                                    LibelleEmploi = c.y.x.e.emp_libelle,
                                                    Nature = c.y.x.e.contrat.cont_code,
                                                    Intitule = c.co.cont_libelle,
                                                    DateFinPrevisionnelle = c.y.x.e.emp_date_fin,
                                                    QuotiteSalarie = c.y.x.e.emp_heures_semaine,
                                                    ModaliteTemps = c.y.x.e.emp_heures_semaine,
                                                    SalaireReference = c.y.x.c.cotsal_salaire_base != null ? System.Convert.ToDecimal(c.y.x.c.cotsal_salaire_base) : (decimal)0,
                                                    NombreHeureDebase = System.Convert.ToDecimal(c.y.x.c.cotsal_heures_base),
                                                    NumeroEmploi = c.y.x.e.emp_id,
                                                    Numero = c.y.x.e.emp_id,
                                                    CodeRegimeRisqueAccidentTravail = "200",
                                                    SalaireDeBase = c.y.x.c.cotsal_salaire_base != null ? System.Convert.ToDecimal(c.y.x.c.cotsal_salaire_base) : (decimal)0
                                                }).ToList();
        }

        /// <summary>
        /// Renvoi les infos salariés pour la période de l'édition
        /// </summary>
        /// <returns></returns>
        public List<ContratTravail> GetInfosContrat(short numSala, DateTime finPeriode, Salarie salarie)
        {
            // Same join chain and mapping as the single-argument overload, restricted to
            // employments active at finPeriode. An employment must start on or before finPeriode
            // and end on or after it, or have a null or DateTime.MinValue end date. Example: a job
            // ending two weeks before finPeriode is dropped, while one ending on finPeriode itself
            // or carrying MinValue is kept. NumeroSalarie is taken from the salarie argument, and
            // StatutBoeth is filled only in this overload.
            return bddPaie.cotisation_salarie.Join(bddPaie.emploi, s => s.cotsal_num_emploi, e => e.emp_id, (c, e) => new { c, e })
                                               .Join(bddPaie.categorie_emploi, x => x.e.categorie_emploi.ce_code, ce => ce.ce_code, (x, ce) => new { x, ce })
                                                .Join(bddPaie.contrat, y => y.x.e.contrat.cont_code, co => co.cont_code, (y, co) => new { y, co })
                                                .Where(t => t.y.x.e.emp_num_sala == t.y.x.c.cotsal_num_sala && t.y.x.e.emp_num_sala == numSala && t.y.x.e.emp_date_debut <= finPeriode && (t.y.x.e.emp_date_fin == null || t.y.x.e.emp_date_fin == DateTime.MinValue || t.y.x.e.emp_date_fin >= finPeriode))
                                                .Select(c => new
                                                ContratTravail
                                                {
                                                    DateDebut = c.y.x.e.emp_date_debut,
                                                    StatutConventionnel = (c.y.x.e.emp_statut != null ? C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueStatutConventionnel.StringToStatutConventionnel(c.y.x.e.emp_statut) : (C_Enum.EStatutConventionnel?)null),
                                                    StatutCategorieAa = c.y.ce.ce_code,
                                                    PcsEse = c.y.x.e.emp_code_pcs_ese,
                                                    LibelleEmploi = c.y.x.e.emp_libelle,
                                                    Nature = c.y.x.e.contrat.cont_code,
                                                    Intitule = c.co.cont_libelle,
                                                    DateFinPrevisionnelle = c.y.x.e.emp_date_fin,
                                                    QuotiteSalarie = c.y.x.e.emp_heures_semaine,
                                                    ModaliteTemps = c.y.x.e.emp_heures_semaine,
                                                    SalaireReference = c.y.x.c.cotsal_salaire_base != null ? System.Convert.ToDecimal(c.y.x.c.cotsal_salaire_base) : (decimal)0,
                                                    NombreHeureDebase = System.Convert.ToDecimal(c.y.x.c.cotsal_heures_base),
                                                    NumeroSalarie = salarie.NumeroSalarie,
                                                    NumeroEmploi = c.y.x.e.emp_id,
                                                    Numero = c.y.x.e.emp_id,
                                                    CodeRegimeRisqueAccidentTravail = "200",
                                                    SalaireDeBase = c.y.x.c.cotsal_salaire_base != null ? System.Convert.ToDecimal(c.y.x.c.cotsal_salaire_base) : (decimal)0,
                                                    StatutBoeth = c.y.x.e.emp_boeth
                                                }).ToList();
        }
        #endregion

        #region BaseAssujettie

        /// <summary>
        /// Récupère les bases assujettie d'un salarié
        /// </summary>
        /// <param name="NumEmploi">Numéro emploi</param>
        /// <param name="debutPeriode">Débnut période</param>
        /// <param name="finPeriode">Fin période</param>
        /// <returns></returns>
        public List<C_DeclarationSocialeNominative.C_BaseAssujettie> GetAssujetissement(short NumEmploi, DateTime debutPeriode, DateTime finPeriode, bool prevoyance = false)
        {
            // Any exception in the query or mapping is swallowed and an empty list is returned, so
            // callers cannot tell a failure from an employment with no bases.
            try
            {
                // Keeps bases of employment NumEmploi whose period ends exactly at finPeriode. The
                // !prevoyance == (...) test flips the code filter. With prevoyance false, only
                // contribution codes 000, 011 and 013, compared after Trim, pass; with prevoyance
                // true, every other code passes. Example: code " 011" passes when prevoyance is
                // false and is excluded when it is true.
                return bddPaie.cotisation_bases.Join(bddPaie.cotisation, cb => cb.cotb_num_aa, c => c.cot_num_aa, (cb, c) => new { cb, c })
                                                .Where(t => t.cb.cotb_periode_fin == finPeriode && t.cb.cotb_num == NumEmploi && !prevoyance == (t.c.cot_code.Trim() == "000" || t.c.cot_code.Trim() == "011" || t.c.cot_code.Trim() == "013"))
                                                .Select(e => new C_DeclarationSocialeNominative.C_BaseAssujettie()
                                                {
                                                    Rubrique = e.c.cot_code,
                                                    MontantBaseAssujettie = e.cb.cotb_base,
                                                    RattachementDateDebut = e.cb.cotb_periode_debut,
                                                    RattachementDateFin = e.cb.cotb_periode_fin
                                                }).ToList();
            }
            catch { return new List<C_DeclarationSocialeNominative.C_BaseAssujettie>(); }
        }

        #endregion

        #region Individu

        /// <summary>
        /// Renvoi l'individu et son salaire sur la paériode
        /// </summary>
        /// <param name="salarie">Salarié</param>
        /// <returns></returns>
        public Salarie GetIndividu(Salarie salarie)
        {
            // Any exception, including the one raised when no agent row matches Identifiant, is
            // logged and turned into a null return, so callers must check for null.
            try
            {
                // The whole P_Agent table is read into memory before filtering on Nuag.
                // FirstOrDefault gives null when nothing matches, and the next line then throws
                // into the catch.
                TablesFoxPro.PAgent GetSalaire = bddFoxPro.P_Agent.ToList().Where(s => s.Nuag == salarie.Identifiant).FirstOrDefault();
                // The agent's two mutual amounts overwrite whatever the Salarie held; they are the
                // inputs of the rounding and additions below.
                salarie.MutuellePs = GetSalaire.AMUTPS;
                salarie.MutuellePp = GetSalaire.AMUTPP;

                // Only the first P_Taux row is used; its prafp1, prafp2, tm2 and tm3 values feed
                // the tiered formula below.
                TablesFoxPro.PTaux taux = bddFoxPro.P_Taux.FirstOrDefault();

                // The flag is captured before it is cleared a few lines down. A second call on the
                // same object therefore reloads the agent amounts and no longer adds the tiered
                // share.
                bool Mixte = salarie.IncluPatronaleAgircArrco;

                // Both amounts are rounded to 2 decimals before any addition, so later shares are
                // added to already rounded values.
                salarie.MutuellePp = Math.Round(salarie.MutuellePp, 2);
                salarie.MutuellePs = Math.Round(salarie.MutuellePs, 2);
                salarie.IncluPatronaleAgircArrco = false;

                // Adds a tiered amount built from Ta, where each slice is capped between two
                // bounds. The part up to prafp1 counts at face value, prafp1 to prafp2 is
                // multiplied by tm2, prafp2 to PlafondTranche2 by tm3, and PlafondTranche2 to
                // PlafondTranche3 by 0.5774. The total is rounded to 2 decimals. Example: with
                // prafp1 100, prafp2 300, PlafondTranche2 500 and Ta 400, the sum is 100 + 200×tm2
                // + 100×tm3 + 0, because Ta stays below the third bound.
                if (Mixte) salarie.MutuellePs += Math.Round(Math.Min(salarie.Ta, taux.prafp1)
                                                                  + Math.Min(Math.Max(salarie.Ta, taux.prafp1) - taux.prafp1, taux.prafp2 - taux.prafp1) * decimal.ToDouble(taux.tm2)
                                                                  + Math.Min(Math.Max(salarie.Ta, taux.prafp2) - taux.prafp2, salarie.PlafondTranche2 - taux.prafp2) * decimal.ToDouble(taux.tm3)
                                                                  + Math.Min(Math.Max(salarie.Ta, salarie.PlafondTranche2) - salarie.PlafondTranche2, salarie.PlafondTranche3 - salarie.PlafondTranche2) * 0.5774, 2);

                // Applies when Statut equals the ENSEIGNANT value (an enum's GetHashCode is its
                // underlying integer) and IncluPatronale is set. It adds Ta × (143.25 − 121) /
                // 143.25, rounded to 2 decimals. Example: Ta 1000 adds 1000 × 22.25 / 143.25 ≈
                // 155.32. This step runs after the Mixte addition, so both can apply to the same
                // employee.
                if (salarie.Statut == C_Enum.eStatutSalarie.ENSEIGNANT.GetHashCode() && salarie.IncluPatronale) salarie.MutuellePs += Math.Round(salarie.Ta * (143.25 - 121) / 143.25, 2);
                // Returns the same instance it received, now modified, so any other holder of that
                // reference sees the new amounts too.
                return salarie;
            }
            catch (Exception e)
            {
                // The error goes through the shared server logger before the null return.
                BraleZo.OutilsDiversServeur.LogError(e);
                return null;
            }
        }
        #endregion

        #region Autres

        /// <summary>
        /// Source data options spécifiques: ne laisser que le delagataires rempli
        /// </summary>
        /// <param name="salarie"></param>
        /// <returns></returns>
        public AffiliationPrevoyance GetSourceDataAffiliationPrevoyance(Salarie salarie, DateTime debutPeriode)
        {
            // SingleOrDefault takes the one infos_paye row flagged ip_paye_mutuelle = 1. It throws
            // if several rows carry the flag and yields null if none does, which makes the next
            // line throw.
            infos_paye infosPaye = bddPaie.infos_paye.SingleOrDefault(c => c.ip_paye_mutuelle == 1);

            // Defaults come from the ip_mutuelle_* columns of that row. Option and Population use
            // the employee's own code when it is non-empty after Trim and fall back to the row
            // otherwise; Trim is called on the employee strings first, so they must not be null.
            // Both amounts are MutuellePp + MutuellePs as left on the Salarie, and all
            // ayants-droit counts start at 0.
            AffiliationPrevoyance ap = new AffiliationPrevoyance() { DateAffiliation = debutPeriode, Delegataire = infosPaye.ip_mutuelle_code_delegataire.Trim(), Option = string.IsNullOrEmpty(salarie.MutuelleCodeOption.Trim()) ? infosPaye.ip_mutuelle_code_option.Trim() : salarie.MutuelleCodeOption.Trim(), Organisme = infosPaye.ip_mutuelle_code_org.Trim(), Population = string.IsNullOrEmpty(salarie.MutuelleCodePopulation.Trim()) ? infosPaye.ip_mutuelle_code_population.Trim() : salarie.MutuelleCodePopulation.Trim(), ReferenceAdhesionPsc = infosPaye.ip_mutuelle_num_contrat.Trim(), NombreAyantsDroit = 0, NombreAyantsDroitAdultes = 0, NombreAyantsDroitAutres = 0, NombreAyantsDroitEnfants = 0, MontantForfaitaire = salarie.MutuellePp + salarie.MutuellePs, MontantAssiette = salarie.MutuellePp + salarie.MutuellePs, NombreEnfantsCharge = salarie.NombreEnfantsCharge };

            // Overrides are looked up only when the default delegate is not "###" and the employee
            // carries a list of adhesions.
            if (ap.Delegataire != "###" && salarie.LaboursefAdhesionPrevoyance != null)
            {
                // The adhesion is matched on ip_prevoyance_num_contrat from the same infos_paye
                // row. If several adhesions share that reference, FirstOrDefault keeps the first.
                BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_PrevoyanceAdhesion pa = salarie.LaboursefAdhesionPrevoyance.FirstOrDefault(e => e.Reference == infosPaye.ip_prevoyance_num_contrat.Trim());
                if (pa != null)
                {
                    // Each field is replaced only by a value that is neither empty nor "###";
                    // otherwise the infos_paye default stays. Example: an adhesion with Organisme
                    // "###" and Option "B" changes only Option.
                    if (!(string.IsNullOrEmpty(pa.Delegataire)) && pa.Delegataire != "###") ap.Delegataire = pa.Delegataire;
                    if (!(string.IsNullOrEmpty(pa.Organisme)) && pa.Organisme != "###") ap.Organisme = pa.Organisme;
                    if (!(string.IsNullOrEmpty(pa.Option)) && pa.Option != "###") ap.Option = pa.Option;
                    if (!(string.IsNullOrEmpty(pa.Population)) && pa.Population != "###") ap.Population = pa.Population;
                    // The reference is always replaced by the matched adhesion's, even when every
                    // other field kept its default.
                    ap.ReferenceAdhesionPsc = pa.Reference;
                }
            }
            return ap;
        }

        /// <summary>
        /// Récupère les informations Mutuelle saisie sur la fiche des salariés dans le RH
        /// </summary>
        /// <returns></returns>
        public AffiliationPrevoyance GetSourceDataAffiliationMutuelle(Salarie salarie, DateTime debutPeriode)
        {
            // This is the same flagged infos_paye row as in the prevoyance variant; here its
            // ip_prevoyance_* columns supply the defaults.
            infos_paye infosPaye = bddPaie.infos_paye.SingleOrDefault(c => c.ip_paye_mutuelle == 1);

            // Option and Population come from the employee's PrevoyanceCodeOption and
            // PrevoyanceCodePopulation when non-empty after Trim, else from the row. Both amounts
            // are still MutuellePp + MutuellePs.
            AffiliationPrevoyance ap = new AffiliationPrevoyance() { DateAffiliation = debutPeriode, Delegataire = infosPaye.ip_prevoyance_code_delegataire.Trim(), Option = string.IsNullOrEmpty(salarie.PrevoyanceCodeOption.Trim()) ? infosPaye.ip_prevoyance_code_option.Trim() : salarie.PrevoyanceCodeOption.Trim(), Organisme = infosPaye.ip_prevoyance_code_org.Trim(), Population = string.IsNullOrEmpty(salarie.PrevoyanceCodePopulation.Trim()) ? infosPaye.ip_prevoyance_code_population.Trim() : salarie.PrevoyanceCodePopulation.Trim(), ReferenceAdhesionPsc = infosPaye.ip_prevoyance_num_contrat.Trim(), NombreAyantsDroit = 0, NombreAyantsDroitAdultes = 0, NombreAyantsDroitAutres = 0, NombreAyantsDroitEnfants = 0, MontantForfaitaire = salarie.MutuellePp + salarie.MutuellePs, MontantAssiette = salarie.MutuellePp + salarie.MutuellePs, NombreEnfantsCharge = salarie.NombreEnfantsCharge };

            if (ap.Delegataire != "###" && salarie.LaboursefAdhesionPrevoyance != null)
            {
                // The lookup key is the ReferenceAdhesionPsc just set, which is
                // ip_prevoyance_num_contrat. The reference itself is not reassigned, since a match
                // already carries the same value.
                BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_PrevoyanceAdhesion pa = salarie.LaboursefAdhesionPrevoyance.FirstOrDefault(e => e.Reference == ap.ReferenceAdhesionPsc);
                if (pa != null)
                {
                    // Same override rule as the prevoyance variant: an empty or "###" value leaves
                    // the infos_paye default in place.
                    if (!(string.IsNullOrEmpty(pa.Delegataire)) && pa.Delegataire != "###") ap.Delegataire = pa.Delegataire;
                    if (!(string.IsNullOrEmpty(pa.Organisme)) && pa.Organisme != "###") ap.Organisme = pa.Organisme;
                    if (!(string.IsNullOrEmpty(pa.Option)) && pa.Option != "###") ap.Option = pa.Option;
                    if (!(string.IsNullOrEmpty(pa.Population)) && pa.Population != "###") ap.Population = pa.Population;
                }
            }

            return ap;
        }

        /// <summary>
        /// Recherche la cotisation (type cotisation) ayant une valeur = valeur avec signe
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="orgid"></param>
        /// <param name="finPeriode"></param>
        /// <returns></returns>
        public C_DeclarationSocialeNominative.C_Contribution BuildContribution(DateTime finPeriode, Salarie salarie, string orgid)
        {
            // ds is a typed data set; the adapter fills its GetContributionSalarie table for the
            // organism, matricule and period end.
            DataSet ds = new DataSet();
            TableAdapters.GetContributionSalarieTableAdapter myConj = new TableAdapters.GetContributionSalarieTableAdapter();
            myConj.Fill(ds.GetContributionSalarie, orgid, salarie.Matricule, finPeriode);

            // Every field comes from the first row of the filled table. With no row,
            // FirstOrDefault gives null and the first property read throws, so the query must
            // return at least one row. The rate is converted to double and the base and amount to
            // decimal.
            return new C_DeclarationSocialeNominative.C_Contribution()
            {
                OrganismeDestinataire = ds.GetContributionSalarie.FirstOrDefault().org,
                Rubrique = ds.GetContributionSalarie.FirstOrDefault().rub,
                TauxPart = Convert.ToDouble(ds.GetContributionSalarie.FirstOrDefault().th),
                BaseCalcul = Convert.ToDecimal(ds.GetContributionSalarie.FirstOrDefault().@base),
                MontantPart = Convert.ToDecimal(ds.GetContributionSalarie.FirstOrDefault().montant),
                Rattachement = new C_DeclarationSocialeNominative.C_Rattachement
                {
                    DateDebut = ds.GetContributionSalarie.FirstOrDefault().dt_deb,
                    DateFin = ds.GetContributionSalarie.FirstOrDefault().dt_fin
                }
            };
        }

        /// <summary>
        /// Construction contribution par rapport à la mutuelle paye 
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="orgid"></param>
        /// <param name="finPeriode"></param>
        /// <returns></returns>
        public C_DeclarationSocialeNominative.C_Contribution BuildContributionPrevoyance(DateTime finPeriode, Salarie salarie, string orgid)
        {
            // One infos_paye row must carry ip_paye_mutuelle = 1, and infos_dsn must hold exactly
            // one row. SingleOrDefault throws on duplicates, and a null from an empty table makes
            // the property reads below throw.
            infos_paye infosPaye = bddPaie.infos_paye.SingleOrDefault(c => c.ip_paye_mutuelle == 1);
            infos_dsn infosDSN = bddPaie.infos_dsn.SingleOrDefault();

            // The contribution carries only a base: rate and amount are 0, the base is MutuellePp
            // + MutuellePs, and both attachment dates are finPeriode. The rubric is the prevoyance
            // code from infos_dsn, and the reference is the mutual contract number from
            // infos_paye.
            return new C_DeclarationSocialeNominative.C_Contribution()
            {
                OrganismeDestinataire = orgid,
                Rubrique = infosDSN.code_cot_sur_brut_prevoyance,
                TauxPart = 0,
                BaseCalcul = Convert.ToDecimal(salarie.MutuellePp + salarie.MutuellePs),
                MontantPart = Convert.ToDecimal(0),
                Rattachement = new C_DeclarationSocialeNominative.C_Rattachement
                {
                    DateDebut = finPeriode,
                    DateFin = finPeriode
                },
                Reference = infosPaye.ip_mutuelle_num_contrat.Trim()
            };
        }

        /// <summary>
        /// Construction contribution par rapport à la prévoyance paye 
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="orgid"></param>
        /// <param name="finPeriode"></param>
        /// <returns></returns>
        public C_DeclarationSocialeNominative.C_Contribution BuildContributionMutuelle(DateTime finPeriode, Salarie salarie, string orgid)
        {
            // Same configuration reads and the same single-row requirements as
            // BuildContributionPrevoyance.
            infos_paye infosPaye = bddPaie.infos_paye.SingleOrDefault(c => c.ip_paye_mutuelle == 1);
            infos_dsn infosDSN = bddPaie.infos_dsn.SingleOrDefault();

            // This differs from BuildContributionPrevoyance only in the rubric
            // (code_cot_sur_brut_mutuelle) and the base, which is MutuellePp alone. Example: with
            // MutuellePp 30 and MutuellePs 12, this base is 30 while the prevoyance one is 42.
            return new C_DeclarationSocialeNominative.C_Contribution()
            {
                OrganismeDestinataire = orgid,
                Rubrique = infosDSN.code_cot_sur_brut_mutuelle,
                TauxPart = 0,
                BaseCalcul = Convert.ToDecimal(salarie.MutuellePp),
                MontantPart = Convert.ToDecimal(0),
                Rattachement = new C_DeclarationSocialeNominative.C_Rattachement
                {
                    DateDebut = finPeriode,
                    DateFin = finPeriode
                },
                Reference = infosPaye.ip_mutuelle_num_contrat.Trim()
            };
        }

        /// <summary>
        /// Renvoi la somme des réductions pour retraite complémentaire non individualisable
        /// </summary>
        /// <param name="NumEmploi">Corresponds au numéro de l'emploi dans la table cotisation_bases</param>
        /// <param name="finPeriode">Fin de la période corresponds à la période d'édition saisie par l'utilisateur</param>
        /// <param name="fMutu">Code du type contribution</param>
        /// <returns></returns>
        public decimal GetCotisationSalarieV1(short NumEmploi, DateTime finPeriode, string fMutu, short typdroit = 0)
        {
            DataSet ds = new DataSet();
            // The result is read afterwards from the first table of ds, filled for the code fMutu,
            // employment, period end and typdroit.
            ds.RecupCotisationSalarieTypeDroit(fMutu, NumEmploi, finPeriode, typdroit);

            // Only the first cell of the first row counts. No rows gives 0, and a cell whose text
            // is empty is read as "0"; DBNull.ToString() returns an empty string. Example: a cell
            // holding 12.5 returns 12.5, and a DBNull cell returns 0.
            return ds.Tables[0].Rows.Count == 0 ? 0 :
                    Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString() == "" ? "0" : ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Recupere les infos des cotisations du salarié
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="dateCloture"></param>
        /// <returns></returns>
        public List<C_DroitsSalarieV2> GetCotisationSalarieV2(int Org, Salarie salarie, DateTime dateCloture)
        {

            DataSet ds = new DataSet();
            TableAdapters.GetRecupDroitsSalarieTableAdapter cmd = new TableAdapters.GetRecupDroitsSalarieTableAdapter();
            // Fills GetRecupDroitsSalarie for the organism, the employee's NumeroSalarie and the
            // closing date.
            cmd.Fill(ds.GetRecupDroitsSalarie, Org, salarie.NumeroSalarie, dateCloture);
            // Keeps rows whose REDUCTION_RETRAITE_COMPLEMENTAIRE is not null and not zero;
            // Field<double?> maps DBNull to null. Example: rows holding null, 0 and 4.2 leave only
            // the 4.2 row.
            var dr = ds.GetRecupDroitsSalarie.AsEnumerable().ToList().FindAll(c => c.Field<double?>("REDUCTION_RETRAITE_COMPLEMENTAIRE") != null && Convert.ToDecimal(c["REDUCTION_RETRAITE_COMPLEMENTAIRE"]) != 0);

            // Each kept row becomes one entry with no grouping or summing, so a Droit appearing on
            // two rows gives two entries.
            return dr.Select(dro => new C_DroitsSalarieV2
            {
                Reduction = Convert.ToDecimal(dro.Reduction_Retraire_Complementaire),
                Droit = dro.Droit,
                FamilleDroit = dro.Famille_Droit
            }).ToList();
        }

        /// <summary>
        /// Recupere les infos des contributions du salarié
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="dateCloture"></param>
        /// <returns></returns>
        public List<C_CotisationSalarieV1> GetCotisationSalarieV1(int Org, Salarie salarie, DateTime dateCloture)
        {

            DataSet ds = new DataSet();
            TableAdapters.GetRecupCotisationSalarieV1TableAdapter cmd = new TableAdapters.GetRecupCotisationSalarieV1TableAdapter();
            // Fills GetRecupCotisationSalarieV1 for the organism, the employee's NumeroSalarie and
            // the closing date.
            cmd.Fill(ds.GetRecupCotisationSalarieV1, Org, salarie.NumeroSalarie, dateCloture);

            // Rows whose COTSAL_MNT converts to 0 are dropped before mapping, so zero-amount
            // contributions never reach the result.
            List<DataRow> dblnidJour = ds.GetRecupCotisationSalarieV1.AsEnumerable().ToList<DataRow>().FindAll(c => Convert.ToDecimal(c["COTSAL_MNT"]) != 0);

            // Base and amounts are rounded to 2 decimals, rates keep their nullability, and a null
            // code or label becomes an empty string. Example: COTSAL_BASE 1523.456 becomes
            // 1523.46.
            return dblnidJour.Select(c => new C_CotisationSalarieV1()
            {
                Nuag = Convert.ToInt32(c.Field<int>("NUAG")),
                Base = c.Field<double>("COTSAL_BASE") == 0 ? (double)0 : Math.Round(c.Field<double>("COTSAL_BASE"), 2),
                Mnt_Le = c.Field<double>("COTSAL_MNT_LE") == 0 ? (double)0 : Math.Round(c.Field<double>("COTSAL_MNT_LE"), 2),
                Mnt_Sal = c.Field<double>("COTSAL_MNT_SAL") == 0 ? (double)0 : Math.Round(c.Field<double>("COTSAL_MNT_SAL"), 2),
                Taux_Le = c.Field<double?>("TAUX_LE"),
                Taux_Sal = c.Field<double?>("TAUX_SAL"),
                Cotsal_Mnt = c.Field<double>("COTSAL_MNT") == 0 ? (double)0 : Math.Round(c.Field<double>("COTSAL_MNT"), 2),
                Code = c.Field<string>("code") ?? "",
                Libelle = c.Field<string>("libelle") ?? "",
                CotOrgId = c.Field<int>("COT_ORG_ID")
            }).ToList();
        }

        /// <summary>
        /// Récupère les informations de l'individu dans PFox
        /// </summary>
        /// <param name="salarie">salarie a tester</param>
        /// <returns></returns>
        public Adresse GetAdresse(Salarie salarie)
        {
            // The whole P_Agent table is loaded before filtering by Nuag. If no agent matches, s
            // is null and the next line throws, since nothing here catches it.
            TablesFoxPro.PAgent s = bddFoxPro.P_Agent.ToList().Where(a => a.Nuag == salarie.Identifiant).FirstOrDefault();
            // The city comes from loading SCodPost and taking the first entry whose COD equals the
            // agent's CPOS, so an unknown postcode also throws. The country is always FR for both
            // the DSN and ISO codes.
            return new Adresse() { Cp = s.CPOS, Ligne1 = s.RUE1, Ligne2 = s.RUE2, Ville = bddFoxPro.SCodPost.ToList().Where(c => c.COD == s.CPOS).FirstOrDefault().VIL, Pays = new C_Pays() { CodeDsn = "FR", CodeIso = "FR" } };
        }

        /// <summary>
        /// Renvoi la date de fin de la périodde paye
        /// </summary>
        /// <param name="dateCloture">Date de fin de période</param>
        /// <returns></returns>
        public DateTime GetSortieDefinitive(DateTime dateCloture)
        {
            // Reads every paye row into memory and keeps only end dates equal to dateCloture, so
            // Max can only return dateCloture itself.
            var query = (from p in bddPaie.paye.AsEnumerable()
                         where p.paye_fin_periode == dateCloture
                         select p.paye_fin_periode).Max();

            // The cast needs a value, so at least one pay row must end on dateCloture.
            return (DateTime)query;
        }
       #endregion
    }
}
