/*
 * Reads the payroll database through DsnEntities and turns its rows into the objects a declaration
 * is built from: employees with their employments, social contribution lines, retirement lines,
 * pay elements, provident memberships and affiliations, and one payment per social protection
 * body. Every employee list starts from one shared query that joins employee, person and
 * employment, sorted by surname, employee number and employment number, then mapped to Salarie or
 * SalarieArretReprise. Contribution queries pick payslips by their period end date and flatten
 * each row, reading null amounts as zero. Most methods open a short-lived context and read into
 * memory. On any exception they log it with the company name and version and return an empty or
 * partly filled list instead of throwing, so an empty result can also mean a failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// Listes lues dans la base de paye pour construire les déclarations : salariés et leurs
    /// emplois, cotisations, adhésions et affiliations de prévoyance, versements aux organismes.
    /// </summary>
    public partial class C_DataService
    {
        #region Salariés

        /// <summary>
        /// Une ligne par emploi d'un salarié, avec son identité.
        /// </summary>
        private sealed class LigneSalarieEmploi
        {
            /// <summary>
            /// One joined row. The same salarie and personne appear once for each of the employee's
            /// emploi rows, so an employee with two employments gives two rows.
            /// </summary>
            public salarie s;
            public personne p;
            public emploi e;
        }

        /// <summary>
        /// Les emplois qui couvrent au moins un jour de la période, ou tous les emplois sans
        /// période.
        /// </summary>
        private static List<LigneSalarieEmploi> F_GetListSalarieEmploi(DsnEntities bd, DateTime? debutPeriode, DateTime? finPeriode)
        {
            // These are inner joins, so an employee with no matching personne row or no emploi row
            // is left out entirely.
            var requete = from s in bd.salarie
                          join p in bd.personne on s.sal_pers equals p.pers_id
                          join e in bd.emploi on s.sal_id equals e.emp_num_sala
                          select new LigneSalarieEmploi { s = s, p = p, e = e };
            // The period filter applies only when both bounds are given. If either one is null,
            // every employment is returned.
            if (debutPeriode.HasValue && finPeriode.HasValue)
            {
                DateTime debut = debutPeriode.Value;
                DateTime fin = finPeriode.Value;
                // Overlap test, inclusive at both ends; a null end date means the employment is
                // still running. For a period of 1 to 31 March, an employment from 15 March with
                // no end is kept, one that ended on 28 February is dropped, and one that ended on
                // 1 March is kept.
                requete = requete.Where(l => l.e.emp_date_debut <= fin && (l.e.emp_date_fin == null || l.e.emp_date_fin >= debut));
            }
            // The rows are loaded before sorting, so the ordering by surname, then employee
            // number, then employment number runs in memory and not in the query.
            return requete.ToList().OrderBy(l => l.p.pers_nom).ThenBy(l => l.s.sal_id).ThenBy(l => l.e.emp_id).ToList();
        }

        /// <summary>
        /// Maps one joined row to a Salarie. Text fields are trimmed and null is read as empty. The
        /// family name is the maiden name when one is filled in, otherwise the person's surname,
        /// and the usage name is always that surname. Sexe is the first character of the social
        /// security number's text form. Null mutual amounts become zero and the population and
        /// option codes start empty. ListContrat starts as an empty list that F_GetListSalarie
        /// fills afterwards.
        /// </summary>
        private static Salarie F_ToSalarie(LigneSalarieEmploi l)
        {
            return new Salarie
            {
                Identifiant = l.s.sal_num_secu,
                NomFamille = !string.IsNullOrWhiteSpace(l.s.sal_nom_jf) ? l.s.sal_nom_jf.Trim() : (l.p.pers_nom ?? "").Trim(),
                NomUsage = (l.p.pers_nom ?? "").Trim(),
                Prenoms = (l.p.pers_prenom ?? "").Trim(),
                Sexe = l.s.sal_num_secu.ToString().Substring(0, 1),
                DateNaissance = l.p.pers_date_naiss,
                LieuNaissance = (l.s.sal_commune_naissance ?? "").Trim(),
                Voie = (l.p.pers_adr1 ?? "").Trim(),
                ComplementConstruction = (l.p.pers_adr2 ?? "").Trim(),
                ComplementVoie = string.Empty,
                CodePostal = l.p.pers_cpost,
                Localite = (l.p.pers_BDIS ?? "").Trim(),
                CodePays = (l.p.pers_pays ?? "").Trim(),
                CodeDistEtranger = string.Empty,
                CodeDepartementNaissance = l.s.sal_departement_naissance,
                CodePaysNaissance = (l.s.sal_code_pays_naissance ?? "").Trim(),
                Email = (l.p.pers_email ?? "").Trim(),
                Matricule = l.s.sal_id,
                NumeroSalarie = l.s.sal_id,
                NumeroEmploi = l.e.emp_id,
                NombreEnfantsCharge = l.s.sal_enfants,
                DateDebutContrat = l.e.emp_date_debut,
                DateAnciennete = l.s.sal_date_anciennete,
                DateFinContrat = l.e.emp_date_fin,
                MutuellePp = l.e.emp_mut_pp ?? 0M,
                MutuellePs = l.e.emp_mut_po ?? 0M,
                MutuelleCodePopulation = string.Empty,
                MutuelleCodeOption = string.Empty,
                PrevoyanceCodePopulation = string.Empty,
                PrevoyanceCodeOption = string.Empty,
                ListContrat = new List<ContratTravail>()
            };
        }

        /// <summary>
        /// Builds the Salarie first, so trimming and defaults are decided in one place, then copies
        /// its fields into a SalarieArretReprise. The seniority date, the contract list and the
        /// mutual and provident population and option codes are not among the copied fields. The
        /// stoppage fields are set later by F_GetListSalarieArretReprise.
        /// </summary>
        private static SalarieArretReprise F_ToSalarieArretReprise(LigneSalarieEmploi l)
        {
            Salarie s = F_ToSalarie(l);
            return new SalarieArretReprise
            {
                Identifiant = s.Identifiant,
                NomFamille = s.NomFamille,
                NomUsage = s.NomUsage,
                Prenoms = s.Prenoms,
                Sexe = s.Sexe,
                DateNaissance = s.DateNaissance,
                LieuNaissance = s.LieuNaissance,
                Voie = s.Voie,
                CodePostal = s.CodePostal,
                Localite = s.Localite,
                CodeDepartementNaissance = s.CodeDepartementNaissance,
                CodePaysNaissance = s.CodePaysNaissance,
                CodePays = s.CodePays,
                CodeDistEtranger = s.CodeDistEtranger,
                ComplementConstruction = s.ComplementConstruction,
                ComplementVoie = s.ComplementVoie,
                Email = s.Email,
                Matricule = s.Matricule,
                NombreEnfantsCharge = s.NombreEnfantsCharge,
                NumeroEmploi = s.NumeroEmploi,
                NumeroSalarie = s.NumeroSalarie,
                DateDebutContrat = s.DateDebutContrat,
                DateFinContrat = s.DateFinContrat,
                MutuellePp = s.MutuellePp,
                MutuellePs = s.MutuellePs
            };
        }

        /// <summary>
        /// Salariés à déclarer pour la période, avec les contrats de leur emploi.
        /// </summary>
        internal List<Salarie> F_GetListSalarie(DateTime debutPeriode, DateTime finPeriode)
        {
            // Stays empty if the read fails, and is returned as it is from the catch path.
            List<Salarie> liste = new List<Salarie>();
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    // The list is fully loaded inside the using block, so the context is already
                    // disposed when the contracts are looked up below.
                    liste = F_GetListSalarieEmploi(bd, debutPeriode, finPeriode).Select(F_ToSalarie).ToList();
                }
                foreach (Salarie salarie in liste)
                {
                    // Both date arguments are the period end. A null result is replaced by an
                    // empty list, so each employee reached by the loop gets a non-null
                    // ListContrat. If a lookup throws, the remaining employees keep the empty list
                    // set by F_ToSalarie.
                    salarie.ListContrat = F_GetListFinContratTravail(salarie, finPeriode, finPeriode, this) ?? new List<ContratTravail>();
                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text with the current company name and version. The
                // caller still gets the list built so far.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        /// <summary>
        /// Salariés dont un contrat peut être déclaré terminé : tous les emplois.
        /// </summary>
        public List<Salarie> F_GetListSalariePourFinContrat()
        {
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    // Passing null for both bounds skips the overlap filter, so every employment
                    // of every employee is listed, including ones that ended long ago.
                    return F_GetListSalarieEmploi(bd, null, null).Select(F_ToSalarie).ToList();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                return new List<Salarie>();
            }
        }

        /// <summary>
        /// Salariés présents sur la période, pour signaler un arrêt de travail.
        /// </summary>
        public List<SalarieArretReprise> F_GetListSalariePourArretTravail(DateTime debutPeriode, DateTime finPeriode)
        {
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    // Uses the same period overlap as F_GetListSalarie, but loads no contracts and
                    // turns each row into a SalarieArretReprise.
                    return F_GetListSalarieEmploi(bd, debutPeriode, finPeriode).Select(F_ToSalarieArretReprise).ToList();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                return new List<SalarieArretReprise>();
            }
        }

        /// <summary>
        /// Salariés dont un arrêt déclaré n'a pas encore de reprise, pour signaler la reprise.
        /// </summary>
        public List<SalarieArretReprise> F_GetListSalariePourRepriseTravail(DateTime debutPeriode, DateTime finPeriode)
        {
            // Keeps declared stoppages that have no return date and are not cancelled. Annulee
            // equal to null counts as not cancelled; only true excludes a row. Exceptions are
            // handled in the called method, which then gives an empty or partial list.
            return F_GetListSalarieArretReprise(debutPeriode, finPeriode)
                .Where(l => l.DateReprise == null && l.Annulee != true).ToList();
        }

        /// <summary>
        /// Les arrêts et reprises déclarés, chacun avec son salarié ; l'envoi de la déclaration
        /// doit exister.
        /// </summary>
        public List<SalarieArretReprise> F_GetListSalarieArretReprise(DateTime debutPeriode, DateTime finPeriode)
        {
            List<SalarieArretReprise> liste = new List<SalarieArretReprise>();
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    Selectors selectors = new Selectors();
                    // Every employment is loaded, not just those in the period, so a stoppage can
                    // be matched to any employee row in the database.
                    List<SalarieArretReprise> salaries = F_GetListSalarieEmploi(bd, null, null).Select(F_ToSalarieArretReprise).ToList();
                    // Both tables are read completely into memory. The joins below are LINQ to
                    // Objects joins, not database joins.
                    List<DSN_Arret_Reprise_Travail> arrets = bd.DSN_Arret_Reprise_Travail.ToList();
                    List<DSN_EnvoiAAE> envois = bd.DSN_EnvoiAAE.ToList();
                    // Two inner joins whose keys and result shapes come from the Selectors
                    // members. The first links stoppage rows to employee rows, and the second
                    // links that result to sent declarations. A stoppage with no matching employee
                    // or no matching send row is dropped. A stoppage that matches several rows
                    // appears once per match.
                    var lignes = arrets
                        .Join(salaries, selectors.MatriculeArret, selectors.NumeroSalarieArret, selectors.JoindreArretSalarie)
                        .Join(envois, selectors.NumeroOrdreArret, selectors.NumeroOrdreEnvoi, selectors.JoindreEnvoi);
                    foreach (var ligne in lignes)
                    {
                        // ligne.a holds the pair from the first join: a is the stoppage row and l
                        // is the employee object, which is filled in place and then added.
                        DSN_Arret_Reprise_Travail a = ligne.a.a;
                        SalarieArretReprise l = ligne.a.l;
                        l.NumeroOrdre = a.Numero_Ordre;
                        l.IdFlux = a.Id_Flux;
                        // Stored codes are turned into enum values by F_ToEnum. An empty,
                        // non-numeric or undefined code gives null rather than an error.
                        l.MotifArret = F_ToEnum<EMotifArret>(a.Motif_Arret);
                        l.DateDernierJourTravail = a.Date_Dernier_Jour_Travail;
                        l.DateFinPrev = a.Date_Fin_Prev;
                        // Subrogation is stored as text. Only "1" or "01" mean true; any other
                        // value, including null, means false.
                        l.Subbrogation = a.Subbrogation == "1" || a.Subbrogation == "01";
                        l.DebutSubbrogation = a.Debut_Subbrogation;
                        l.FinSubbrogation = a.Fin_Subbrogation;
                        l.DateReprise = a.Date_Reprise;
                        l.MotifReprise = F_ToEnum<EMotifReprise>(a.Motif_Reprise);
                        l.DateAccidentPremierConstat = a.Date_Accident_Premier_Constat;
                        l.TypeDeclaration = F_ToEnum<ETypeDeclaration>(a.Type_Declaration);
                        l.Annulee = a.Annulee;
                        liste.Add(l);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        /// <summary>
        /// Valeur d'énumération d'après son code numérique enregistré ("01", "2"…), ou null.
        /// </summary>
        private static T? F_ToEnum<T>(string code) where T : struct
        {
            int valeur;
            // A code is accepted only if it is non-blank, an integer after trimming, and a defined
            // member of T. For example "02" parses to 2 and returns the member with value 2 if T
            // has one, while "99" with no such member, "A1" or "  " give null. Enum.IsDefined
            // receives an int, so T must be an enum whose underlying type is int; otherwise an
            // ArgumentException goes to the caller.
            if (!string.IsNullOrWhiteSpace(code) && int.TryParse(code.Trim(), out valeur) && Enum.IsDefined(typeof(T), valeur))
            {
                return (T)Enum.ToObject(typeof(T), valeur);
            }
            return null;
        }

        #endregion

        #region Cotisations

        /// <summary>
        /// Cotisations de la période déclarée, tous salariés.
        /// </summary>
        public List<C_CotisationSalarieV2> F_GetListCotisationsV2()
        {
            // Uses the declared period held in P_DebutPeriode and P_FinPeriode, with no employee
            // or employment filter.
            return F_GetListCotisationsV2(P_DebutPeriode, P_FinPeriode, null, null);
        }

        /// <summary>
        /// Cotisations d'un emploi d'un salarié sur les payes qui finissent dans la période.
        /// </summary>
        public List<C_CotisationSalarieV2> F_GetListCotisationsParSalarieV2(DateTime debutPeriode, DateTime finPeriode, int numeroSalarie, short numeroEmploi)
        {
            // The employee number is narrowed to short for the private overload. Both filters are
            // then set, so only the lines of this one employment are returned.
            return F_GetListCotisationsV2(debutPeriode, finPeriode, (short)numeroSalarie, numeroEmploi);
        }

        /// <summary>
        /// Shared query behind both public overloads. A null employee or employment number means no
        /// filter on that column.
        /// </summary>
        private List<C_CotisationSalarieV2> F_GetListCotisationsV2(DateTime debutPeriode, DateTime finPeriode, short? numeroSalarie, short? numeroEmploi)
        {
            List<C_CotisationSalarieV2> liste = new List<C_CotisationSalarieV2>();
            try
            {
                // The commune INSEE code comes from the declaration settings and is the same for
                // every line. It is null when no settings are loaded.
                string codeInsee = P_InfosDsn != null ? P_InfosDsn.dsn_code_insee_commune : null;
                using (DsnEntities bd = new DsnEntities())
                {
                    // Each contribution line is joined to its payslip for the date, and to its
                    // employment on both the employment number and the employee number. Both
                    // bounds on the payslip end date are inclusive: for 1 to 31 March, a payslip
                    // ending 31 March is kept and one ending 1 April is not.
                    var requete = from c in bd.cotisation_sal
                                  join p in bd.paye on c.cotsal_num_paye equals p.paye_id
                                  join e in bd.emploi on new { id = c.cotsal_num_emploi, sal = c.cotsal_num_sala } equals new { id = e.emp_id, sal = e.emp_num_sala }
                                  where p.paye_fin_periode >= debutPeriode && p.paye_fin_periode <= finPeriode
                                  select new { c, p, e };
                    // Each filter value is copied into a non-nullable local, so the query compares
                    // the column with a plain short.
                    if (numeroSalarie.HasValue)
                    {
                        short sal = numeroSalarie.Value;
                        requete = requete.Where(l => l.c.cotsal_num_sala == sal);
                    }
                    if (numeroEmploi.HasValue)
                    {
                        short emp = numeroEmploi.Value;
                        requete = requete.Where(l => l.c.cotsal_num_emploi == emp);
                    }
                    // Produces one C_CotisationSalarieV2 per contribution line, in the order the
                    // query returns them. No grouping or totals happen here.
                    foreach (var l in requete.ToList())
                    {
                        C_CotisationSalarieV2 cotisation = F_ToCotisationSalarieV2(l.c, l.e, l.p);
                        cotisation.CodeInseeCommune = codeInsee;
                        liste.Add(cotisation);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        /// <summary>
        /// Reads a missing amount or rate as zero, so the sums below never become null.
        /// </summary>
        private static decimal D(decimal? valeur)
        {
            return valeur ?? 0M;
        }

        /// <summary>
        /// Une ligne de cotisation de paye, en taux et montants salarial plus patronal.
        /// </summary>
        private static C_CotisationSalarieV2 F_ToCotisationSalarieV2(cotisation_sal c, emploi e, paye p)
        {
            // Copies and combines one contribution line. Most totals add the employee part (po) to
            // the employer part (pp), with null read as zero; for example, maladie amounts of
            // 12.50 and null give 12.50. Some fields reuse one source. AssPlaf is tranche A.
            // AssDeplaf, Assiette_TA and Assiette_FC are the gross salary. AssChomage is tranche A
            // plus tranche B. MtAgffA and MtAgffCadreA hold the same sum, and NbHSup equals
            // NbHeureSup. ToCsg holds only the deductible CSG rate, while ToCsgRds adds the other
            // two rates. Fields copied without D can stay null.
            return new C_CotisationSalarieV2
            {
                Contrat = e.emp_contrat,
                Libelle = e.emp_libelle,
                Categorie = e.emp_categorie,
                DateCotisation = p.paye_fin_periode,
                NumeroSalarie = c.cotsal_num_sala,
                NumeroEmploi = c.cotsal_num_emploi,
                NumeroPaye = c.cotsal_num_paye,
                Salaire_Brut = c.cotsal_salaire_brut,
                TrancheA = D(c.cotsal_tranche_A),
                TrancheB = D(c.cotsal_tranche_B),
                TrancheC = D(c.cotsal_tranche_C),
                AssPlaf = D(c.cotsal_tranche_A),
                ToPlaf = D(c.cotsal_vieillesse_po_plaf) + D(c.cotsal_vieillesse_pp_plaf),
                MtPlaf = D(c.cotsal_mt_vieillesse_po_plaf) + D(c.cotsal_mt_vieillesse_pp_plaf),
                AssDeplaf = D(c.cotsal_salaire_brut),
                ToDeplaf = D(c.cotsal_maladie_po) + D(c.cotsal_maladie_pp) + D(c.cotsal_vieillesse_po_deplaf) + D(c.cotsal_vieillesse_pp_deplaf) + D(c.cotsal_contrib_sol_pp) + D(c.cotsal_alloc_fam_pp),
                MtDeplaf = D(c.cotsal_mt_maladie_po) + D(c.cotsal_mt_maladie_pp) + D(c.cotsal_mt_vieillesse_po_deplaf) + D(c.cotsal_mt_vieillesse_pp_deplaf) + D(c.cotsal_mt_contrib_sol_pp) + D(c.cotsal_mt_alloc_fam_pp),
                AssHLopomPlaf = D(c.cotsal_base_plaf_hors_lopom),
                ToHLopomPlaf = D(c.cotsal_taux_plaf_hors_lopom),
                MtHLopomPlaf = D(c.cotsal_mt_plaf_hors_lopom_po) + D(c.cotsal_mt_plaf_hors_lopom_pp),
                AssHLopomDeplaf = D(c.cotsal_base_deplaf_hors_lopom),
                ToHLopomDeplaf = D(c.cotsal_taux_deplaf_hors_lopom),
                MtHLopomDeplaf = D(c.cotsal_mt_deplaf_hors_lopom_po) + D(c.cotsal_mt_deplaf_hors_lopom_pp),
                ToAt = D(c.cotsal_AT_pp),
                MtAt = D(c.cotsal_mt_AT_pp),
                FnalPpPlaf = D(c.cotsal_fnal_pp_plaf),
                MtFnalPpPlaf = D(c.cotsal_mt_fnal_pp_plaf),
                FnalPpDeplaf = D(c.cotsal_fnal_pp_deplaf),
                MtFnalPpDeplaf = D(c.cotsal_mt_fnal_pp_deplaf),
                TransportPp = D(c.cotsal_transport_pp),
                MtTransportPp = D(c.cotsal_mt_transport_pp),
                AssCsgRds = D(c.cotsal_base_csg),
                ToCsg = D(c.cotsal_csg_ded_impo_po),
                ToRds = D(c.cotsal_crds_po),
                ToCsgRds = D(c.cotsal_csg_ded_impo_po) + D(c.cotsal_csg_non_ded_impo_po) + D(c.cotsal_crds_po),
                MtCsg = D(c.cotsal_mt_csg_ded_impo_po),
                CsgNonDed = D(c.cotsal_mt_csg_non_ded_impo_po),
                MtRds = D(c.cotsal_mt_crds_po),
                MtCsgRds = D(c.cotsal_mt_csg_ded_impo_po) + D(c.cotsal_mt_csg_non_ded_impo_po) + D(c.cotsal_mt_crds_po),
                MtCsgBonus = D(c.cotsal_mt_csg_bonus),
                ReductionFillon = D(c.cotsal_REDUCTION_fillon),
                ToAF = D(c.cotsal_alloc_fam_pp),
                MtAF = D(c.cotsal_mt_alloc_fam_pp),
                BaseCpltAf = c.cotsal_base_cplt_af,
                ToCpltAf = c.cotsal_taux_cplt_af,
                MtCpltAf = c.cotsal_mt_cplt_af,
                BaseDedAf = c.cotsal_base_ded_af,
                ToDedAf = D(c.cotsal_taux_ded_af),
                MtDedAf = c.cotsal_mt_ded_af,
                AssChomage = D(c.cotsal_tranche_A) + D(c.cotsal_tranche_B),
                MtAssChomage = D(c.cotsal_mt_ass_chomage_po) + D(c.cotsal_mt_ass_chomage_pp),
                ToSyndicat = c.cotsal_taux_syndicat,
                MtSyndicat = c.cotsal_mt_syndicat,
                ToAgs = D(c.cotsal_AGS_pp),
                MtAgs = D(c.cotsal_mt_AGS_pp),
                MtRedHsupPat = D(c.cotsal_reduction_hsup_pp),
                MtRedHsupSal = D(c.cotsal_reduction_hsup_po),
                RedHSup = D(c.cotsal_reduction_hsup_po) + D(c.cotsal_reduction_hsup_pp),
                Ctp003_Heure_Supp_PO = c.cotsal_reduction_hsup_po,
                NbHSup = D(c.cotsal_nb_heures_sup),
                NbHeureSup = D(c.cotsal_nb_heures_sup),
                NbHeurebase = D(c.cotsal_heures_base),
                TotalHeure = D(c.cotsal_total_heures),
                Net = D(c.cotsal_salaire_net),
                RedLodeom = D(c.cotsal_montant_lodeom),
                AssForfsoc = D(c.cotsal_base_forfait_social),
                MtForfsoc = D(c.cotsal_mt_forfait_social),
                AssForfsocbis = c.cotsal_base_forfait_social_bis,
                MtForfsocbis = c.cotsal_mt_forfait_social_bis,
                AssPenUniv = c.cotsal_base_penibilite_univ,
                ToPenUniv = c.cotsal_taux_penibilite_univ,
                MtPenUniv = c.cotsal_mt_penibilite_univ,
                AssPen1Fac = c.cotsal_base_penibilite_1_fac,
                ToPen1Fac = c.cotsal_taux_penibilite_1_fac,
                MtPen1Fac = c.cotsal_mt_penibilite_1_fac,
                AssPenPlusFac = c.cotsal_base_penibilite_plus_fac,
                ToPenPlusFac = c.cotsal_taux_penibilite_plus_fac,
                MtPenPlusFac = c.cotsal_mt_penibilite_plus_fac,
                MtPrevoyancePp = D(c.cotsal_mt_prevoyance_pp) + D(c.cotsal_mt_prevoyance_cadre_A_pp),
                MtAgffA = D(c.cotsal_mt_agff_A_po) + D(c.cotsal_mt_agff_A_pp),
                MtAgffB = D(c.cotsal_mt_agff_non_cadre_2_po) + D(c.cotsal_mt_agff_non_cadre_2_pp),
                MtAgffCadreA = D(c.cotsal_mt_agff_A_po) + D(c.cotsal_mt_agff_A_pp),
                MtAgffCadreB = D(c.cotsal_mt_agff_cadre_B_po) + D(c.cotsal_mt_agff_cadre_B_pp),
                MtArccoNonCadre1 = D(c.cotsal_mt_arcco_non_cadre_1_po) + D(c.cotsal_mt_arcco_non_cadre_1_pp),
                MtArccoNonCadre2 = D(c.cotsal_mt_arcco_non_cadre_2_po) + D(c.cotsal_mt_arcco_non_cadre_2_pp),
                MtArccoCadreA = D(c.cotsal_mt_arcco_cadre_A_po) + D(c.cotsal_mt_arcco_cadre_A_pp),
                MtAgircCadre = D(c.cotsal_mt_agirc_cadre_B_po) + D(c.cotsal_mt_agirc_cadre_B_pp) + D(c.cotsal_mt_agirc_cadre_C_po) + D(c.cotsal_mt_agirc_cadre_C_pp),
                MtApec = D(c.cotsal_mt_apec_B_po) + D(c.cotsal_mt_apec_B_pp),
                MtCet = D(c.cotsal_mt_cet_cadre_ABC_po) + D(c.cotsal_mt_cet_cadre_ABC_pp),
                MtFGmp = D(c.cotsal_forf_gmp_mens_cadre_po) + D(c.cotsal_forf_gmp_mens_cadre_pp),
                MtFApec = D(c.cotsal_forf_apec_an_cadre_po) + D(c.cotsal_forf_apec_an_cadre_pp),
                BaseApprenti = c.cotsal_base_apprenti,
                Ctp635_complementaire_maladie_taux = c.cotsal_to_compl_maladie_pp,
                Ctp635_complementaire_maladie_base = c.cotsal_base_compl_maladie_pp,
                Ctp635_complementaire_maladie_montant = c.cotsal_mt_compl_maladie_pp,
                Reduction_Retraire_Complementaire = c.cotsal_reduction_retraite,
                Reduction_Chomage = c.cotsal_reduction_chomage,
                Ctp971_FP_sup11 = c.cotsal_mt_participation_formation,
                Ctp987_FP_cdd = c.cotsal_mt_participation_formation_cdd,
                Ctp992_TA = c.cotsal_mt_taxe_apprentissage,
                Taux_TaxeApprentissage = D(c.cotsal_taxe_apprentissage),
                Taux_Formation_Continue = D(c.cotsal_participation_formation),
                Taux_Formation_Continue_CDD = D(c.cotsal_participation_formation_cdd),
                Assiette_TA = c.cotsal_salaire_brut,
                Assiette_FC = c.cotsal_salaire_brut,
                MtNetSocial = c.cotsal_mt_net_social,
                Base_indem_rupconv_retr = c.cotsal_base_indem_rupconv_retr,
                Taux_indem_rupconv_retr = c.cotsal_taux_indem_rupconv_retr,
                Mt_indem_rupconv_retr = c.cotsal_mt_indem_rupconv_retr,
                MtHsupExoFisc = c.cotsal_mt_heures_sup_exo_fisc
            };
        }

        /// <summary>
        /// Cotisations de retraite complémentaire d'un emploi sur les payes qui finissent dans la
        /// période.
        /// </summary>
        public List<cotisation_retraite> F_GetListCotisationsRetraiteParSalarieV2(DateTime debutPeriode, DateTime finPeriode, int numeroSalarie, short numeroEmploi)
        {
            try
            {
                // Narrowed to short for the comparison with cr_num_sala in the query.
                short sal = (short)numeroSalarie;
                using (DsnEntities bd = new DsnEntities())
                {
                    // Returns the raw retirement rows, loaded before the context is disposed. The
                    // bounds on the payslip end date are inclusive, as in F_GetListCotisationsV2.
                    return (from r in bd.cotisation_retraite
                            join p in bd.paye on r.cr_num_paye equals p.paye_id
                            where r.cr_num_sala == sal && r.cr_num_emploi == numeroEmploi
                                  && p.paye_fin_periode >= debutPeriode && p.paye_fin_periode <= finPeriode
                            select r).ToList();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
                return new List<cotisation_retraite>();
            }
        }

        /// <summary>
        /// Primes et éléments de paye d'un emploi pour la paye qui finit à finPaye.
        /// </summary>
        private List<C_PrimeGratificationIndemnite> F_GetElementDePaye(Salarie salarie, short numeroEmploi, DateTime finPaye)
        {
            // Returned as it is, empty or partly filled, when a read fails.
            List<C_PrimeGratificationIndemnite> liste = new List<C_PrimeGratificationIndemnite>();
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    // Only payslips whose end date equals finPaye exactly are used, so the time
                    // part of finPaye must match the stored value. Other payslips of the period
                    // are ignored.
                    var lignes = (from ep in bd.elem_paye
                                  join p in bd.paye on ep.ep_num_paye equals p.paye_id
                                  where ep.ep_sal == salarie.NumeroSalarie && ep.ep_emploi == numeroEmploi && p.paye_fin_periode == finPaye
                                  select ep).ToList();
                    // The contract number is looked up once per call and shared by every element.
                    // Formatted with "00000" it becomes a five-digit string; for example, 42 gives
                    // "00042".
                    int numeroContrat = F_GetNumeroContrat(salarie.NumeroSalarie);
                    foreach (elem_paye ep in lignes)
                    {
                        // The prime type comes from the rubric code through RubriqueToTypePrime.
                        // Hours default to zero when not set.
                        C_PrimeGratificationIndemnite prime = new C_PrimeGratificationIndemnite
                        {
                            Type = C_DeclarationSocialeNominative.C_SousGroupePrimeGratificationIndemnite.RubriqueToTypePrime(ep.ep_rub.ToString(), salarie.NumeroSalarie, this),
                            Montant = ep.ep_montant,
                            DateDebut = ep.ep_dat1,
                            DateFin = ep.ep_dat2,
                            Rubrique = ep.ep_rub,
                            NumeroSalarie = ep.ep_sal,
                            NumeroEmploi = ep.ep_emploi,
                            NombreHeure = ep.ep_heures ?? 0M,
                            Libelle = ep.ep_libelle,
                            DebutContrat = salarie.DateDebutContrat,
                            ContratNumero = numeroContrat.ToString("00000")
                        };
                        liste.Add(prime);
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        #endregion

        #region Prévoyance

        /// <summary>
        /// Contrats de mutuelle et de prévoyance de l'entreprise (infos_paye).
        /// </summary>
        internal List<C_DeclarationSocialeNominative.C_PrevoyanceAdhesion> F_GetListAdhesionPrevoyance(DateTime debutPeriode)
        {
            // Returns zero, one or two memberships, all built from the single infos_paye row.
            List<C_DeclarationSocialeNominative.C_PrevoyanceAdhesion> liste = new List<C_DeclarationSocialeNominative.C_PrevoyanceAdhesion>();
            try
            {
                infos_paye infosPaye = F_GetInfoPaye();
                // Without payroll settings there is nothing to build, so the empty list is
                // returned.
                if (infosPaye == null)
                {
                    return liste;
                }
                // A membership is created only when a contract number is filled in.
                // IdentifiantTechniqueAdhesion is computed before the Add, so it is the
                // membership's position in the list, counted from one. The mutual gets 1, and the
                // provident fund gets 2, or 1 when there is no mutual contract.
                if (!string.IsNullOrWhiteSpace(infosPaye.ip_mutuelle_num_contrat))
                {
                    liste.Add(new C_DeclarationSocialeNominative.C_PrevoyanceAdhesion
                    {
                        Libelle = (infosPaye.ip_mutuelle_nom ?? "").Trim(),
                        Reference = infosPaye.ip_mutuelle_num_contrat.Trim(),
                        Organisme = (infosPaye.ip_mutuelle_code_org ?? "").Trim(),
                        Delegataire = (infosPaye.ip_mutuelle_code_delegataire ?? "").Trim(),
                        PersonnelCouvert = true,
                        IdentifiantTechniqueAdhesion = liste.Count + 1
                    });
                }
                if (!string.IsNullOrWhiteSpace(infosPaye.ip_prevoyance_num_contrat))
                {
                    // Same rules as the mutual contract above. Both memberships are marked as
                    // covering staff.
                    liste.Add(new C_DeclarationSocialeNominative.C_PrevoyanceAdhesion
                    {
                        Libelle = (infosPaye.ip_prevoyance_nom ?? "").Trim(),
                        Reference = infosPaye.ip_prevoyance_num_contrat.Trim(),
                        Organisme = (infosPaye.ip_prevoyance_code_org ?? "").Trim(),
                        Delegataire = (infosPaye.ip_prevoyance_code_delegataire ?? "").Trim(),
                        PersonnelCouvert = true,
                        IdentifiantTechniqueAdhesion = liste.Count + 1
                    });
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        /// <summary>
        /// Affiliation du salarié à la mutuelle de l'entreprise, quand il y cotise.
        /// </summary>
        internal List<AffiliationPrevoyance> F_GetListAffiliationPrevoyance(Salarie salarie, DateTime debutPeriode)
        {
            // At most one affiliation is returned per employee.
            List<AffiliationPrevoyance> liste = new List<AffiliationPrevoyance>();
            try
            {
                infos_paye infosPaye = F_GetInfoPaye();
                SalarieContext salarieContext = new SalarieContext { salarie = salarie, debutPeriode = debutPeriode };
                // Three conditions must all hold: payroll settings exist, the company has a mutual
                // contract number, and the SalarieContext check on this employee passes. Otherwise
                // the list stays empty.
                if (infosPaye != null && !string.IsNullOrWhiteSpace(infosPaye.ip_mutuelle_num_contrat) && salarieContext.IsSameSalarieWithMutuelle(salarie))
                {
                    MutuelleAffiliationContext contexte = new MutuelleAffiliationContext { infosPaye = infosPaye, salarieContext = salarieContext };
                    AffiliationPrevoyance affiliation = contexte.CreateAffiliationPrevoyance(salarie);
                    AffiliationAdhesionLookup lookup = new AffiliationAdhesionLookup { ap = affiliation };
                    // Searches the memberships held in P_ListAdhesionPrevoyance, treating a null
                    // list as empty, for the first one the lookup matches with this affiliation.
                    C_DeclarationSocialeNominative.C_PrevoyanceAdhesion adhesion = (P_ListAdhesionPrevoyance ?? new List<C_DeclarationSocialeNominative.C_PrevoyanceAdhesion>()).FirstOrDefault(lookup.IsAdhesionOfAffiliation);
                    // When no membership matches, the affiliation keeps whatever adhesion
                    // identifier CreateAffiliationPrevoyance gave it.
                    if (adhesion != null)
                    {
                        affiliation.IdentifiantTechniqueAdhésion = adhesion.IdentifiantTechniqueAdhesion;
                    }
                    // The employee number, as text, is used as the affiliation identifier.
                    affiliation.IdentifiantTechniqueAffiliation = salarie.NumeroSalarie.ToString();
                    liste.Add(affiliation);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        #endregion

        #region Versements aux organismes

        /// <summary>
        /// Un versement par organisme de protection sociale enregistré, pour la période déclarée :
        /// URSSAF d'après les cotisations, DGFIP d'après le prélèvement à la source, retraite
        /// complémentaire d'après les cotisations de retraite.
        /// </summary>
        public List<C_VersementOps> F_GetListVersementOps()
        {
            // One entry per row of DSN_Organisme_Protection_Social. The list is empty if reading
            // fails at the start, or partial if a later organism fails.
            List<C_VersementOps> liste = new List<C_VersementOps>();
            try
            {
                using (DsnEntities bd = new DsnEntities())
                {
                    // The first bank row supplies BIC and IBAN for every payment. With no bank
                    // row, both are empty strings.
                    DSN_BANQUE banque = bd.DSN_BANQUE.FirstOrDefault();
                    DateTime debut = P_DebutPeriode;
                    DateTime fin = P_FinPeriode;
                    foreach (DSN_Organisme_Protection_Social ops in bd.DSN_Organisme_Protection_Social.ToList())
                    {
                        // The code is trimmed and upper-cased, so " urssaf " matches "URSSAF".
                        string code = (ops.ops_code ?? "").Trim().ToUpper();
                        decimal montant;
                        if (code == "URSSAF")
                        {
                            // Reuses the full contribution list of the declared period, which is
                            // read through its own context, and totals it with
                            // F_GetMontantTotalUrssafV2.
                            montant = F_GetMontantTotalUrssafV2(F_GetListCotisationsV2());
                        }
                        else if (code == "DGFIP")
                        {
                            // The withholding tax total is requested with the period start only.
                            montant = CotisationSal_Get_montant_Total_PAS(debut);
                        }
                        else
                        {
                            // Any other organism gets the sum of eight amount columns (A, B, C,
                            // forfait and their _sal counterparts) over all retirement rows whose
                            // payslip ends in the period. Every such organism therefore receives
                            // the same total.
                            montant = (from r in bd.cotisation_retraite
                                       join p in bd.paye on r.cr_num_paye equals p.paye_id
                                       where p.paye_fin_periode >= debut && p.paye_fin_periode <= fin
                                       select r).ToList()
                                      .Sum(r => r.cr_mt_A + r.cr_mt_B + r.cr_mt_C + r.cr_mt_forfait + r.cr_mt_A_sal + r.cr_mt_B_sal + r.cr_mt_C_sal + r.cr_mt_forfait_sal);
                        }
                        // The attachment period is the declared period for every organism. The
                        // payment mode goes through F_ToEnum, so an unknown code gives null, while
                        // the periodicity is copied as stored.
                        liste.Add(new C_VersementOps
                        {
                            LibelleOps = (ops.ops_libelle ?? "").Trim(),
                            IdentifiantOps = (ops.ops_Identifiant ?? "").Trim(),
                            Bic = banque != null ? (banque.db_bic ?? "").Trim() : string.Empty,
                            Iban = banque != null ? (banque.db_code_iban ?? "").Trim() : string.Empty,
                            Montant = montant,
                            RattachementDebut = debut,
                            RattachementFin = fin,
                            ModePaiement = F_ToEnum<EModePaiement>(ops.ops_mode_de_paiement),
                            Periodicité = ops.ops_periodicite
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
            return liste;
        }

        #endregion
    }
}
