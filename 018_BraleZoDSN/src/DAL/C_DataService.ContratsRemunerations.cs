/*
 * Builds the employment-contract part of a monthly social declaration for one employee and checks
 * it against what the declaration database already holds. F_GetListFinContratTravail loads the
 * employee's contribution lines for a pay run and joins them to the job, job category and contract
 * tables to make ContratTravail objects, which it stores in salarie.ListContrat. It then fills
 * each contract with net amounts, pay elements, contributions, activities and provident
 * affiliations, and calls F_CalculerRemunerations. Next it attaches the stoppage records and the
 * latest end-of-contract record, whose lookups show warning boxes when payroll and declarations
 * disagree. A flag chooses whether the declared month or the pay month bounds these lookups.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeAffiliationPrevoyance;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeActivite;
using C_RubriqueStatutConventionnel = BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueStatutConventionnel;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeDeclaration;
using static BraleZo.DSN.Classe.C_Enum;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Services;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// DAL (Data Acess Layer)
    /// </summary>
    public partial class C_DataService
    {
        /// <summary>
        /// Méthode permettant de contrôler les valeurs qui seront envoyées dans les balises sont renseignées.
        /// Ex : les éléments d'absences payées pour les salariés en AT (maladie,accident travail,maternité,paternité) doivent obligatoirement etre signalés
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="elementDePaye"></param>
        /// <returns></returns>
        /// <remarks>
        /// Cette méthode ne permet pas de contrôler
        /// *Ne permet pas de controler les salariés au forfait
        /// *Ne permet pas de contrôler la balise "<S21.G00.50.001>Nombre absences</S21.G00.50.001> 
        ///</remarks>
        private List<DSN_Arret_Reprise_Travail> F_GetListeArretRepriseTravailPourDeclarationMensuelle(Salarie salarie, List<C_PrimeGratificationIndemnite> elementDePaye, DateTime debutPeriode)
        {
            // Opens a context on the connection string derived from ClassBd; the end-of-contract
            // lookup below uses the default constructor instead.
            using (var dsn = new DsnEntities(BraleZo.DSN.Services.C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
            {
                // Label fragments that mark a pay element of heading 400 as a sick, paternity,
                // maternity or accident absence; they are matched against the upper-cased label.
                var motifs = new List<string>() { "MALAD", "PATER", "MATER", "ACCID" };

                // The query below replaces this list. It loads the whole stoppage table into
                // memory through AsEnumerable and joins each record to its send record by order
                // number as text. It keeps the employee's records in the current test or real mode
                // whose last worked day is before P_FinPeriode and whose expected end or actual
                // return is on or after the period start, and it drops cancelled ones.
                var ListeArretRepriseTravail = new List<DSN_Arret_Reprise_Travail>();

                //Récupération dans la base dsn des informations sur l'arret de travail
                ListeArretRepriseTravail = (from l in dsn.DSN_Arret_Reprise_Travail.AsEnumerable()
                                            join e in dsn.DSN_EnvoiAAE on l.Numero_Ordre equals e.NumOrdre.ToString()
                                            let numeroSalarie = salarie.NumeroSalarie.ToString()
                                            where
                                            l.Matricule_Salarie == numeroSalarie
                                            && e.Essai_Reel == (P_CodeEnvoiFichier == ECodeEnvoiFichier.Essai ? "01" : "02")
                                            && System.DateTime.Compare(l.Date_Dernier_Jour_Travail.Value, P_FinPeriode) < 0
                                            && ((System.DateTime.Compare(l.Date_Fin_Prev.Value, debutPeriode) >= 0) || (l.Date_Reprise != null && System.DateTime.Compare((DateTime)l.Date_Reprise, debutPeriode) >= 0))
                                            && (l.Annulee != true)
                                            select l).ToList();
                // Counts pay elements that should each match one declared stoppage: every heading
                // 402 element counts once, and a heading 400 element counts once per motif found
                // in its label, so a label containing two motifs adds two.
                int compteurElementAbsence = 0;
                //Recherche dans la paye du salarié les éléments d'absence
                foreach (var element in elementDePaye)
                {
                    if (element.Rubrique == 402)
                    {
                        compteurElementAbsence++;
                    }
                    else if (element.Rubrique == 400)
                    {
                        // Upper-casing the label lets lower-case or mixed-case labels match the
                        // upper-case motifs.
                        var libelle = element.Libelle.ToUpper();
                        foreach (var motif in motifs)
                        {
                            if (libelle.IndexOf(motif) >= 0)
                            {
                                compteurElementAbsence++;
                            }
                        }
                    }
                }

                // The consistency check only runs when the period started fewer than 50 days
                // before today, so a period that started 40 days ago is checked and one that
                // started 60 days ago is not.
                bool declarationMensuelle = (DateTime.Today - debutPeriode).TotalDays < 50;
                if (declarationMensuelle)
                {
                    // Absences in pay with no stoppage at all get the first message, and any other
                    // count difference, in either direction, gets the second. Equal counts,
                    // including both zero, pass silently.
                    if ((ListeArretRepriseTravail.Count == 0) && (compteurElementAbsence != 0))
                    {
                        MessageBox.Show($"Vous avez des éléments d'absences mais pas de déclaration DSN pour le salarié n° {salarie.Matricule} {salarie.NomFamille} {salarie.Prenoms} début période {debutPeriode.ToShortDateString()}", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else if (ListeArretRepriseTravail.Count != compteurElementAbsence)
                    {
                        MessageBox.Show($"Vous avez {ListeArretRepriseTravail.Count} déclaration(s) d'arrêt DSN et  {compteurElementAbsence} élément(s) d'absences présents dans la paye pour le salarié n° {salarie.Matricule} {salarie.NomFamille} {salarie.Prenoms}  debut période {debutPeriode.ToShortDateString()}", "BraleZo DSN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The list is returned whatever the warnings said; they only inform the user and
                // block nothing.
                return ListeArretRepriseTravail;
            }
        }

        /// <summary>
        /// Méthode permettant de récupérer la la fin de contrat se trouvant dans la dernière déclaration
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="debutPeriode"></param>
        /// <returns>DSN_Fin_Contrat</returns>
        private DSN_Fin_Contrat F_GetListeFinDeContratPourDeclarationMensuelle(Salarie salarie, DateTime debutPeriode)
        {
            using (var dsn = new DsnEntities())
            {
                var finContrat = new DSN_Fin_Contrat();
                // Order numbers of a month begin with its year and month, so a period starting in
                // month MM of year YYYY matches every order number beginning YYYYMM.
                var numOrdre = debutPeriode.ToString("yyyyMM");
                var numeroSalarie = salarie.NumeroSalarie.ToString();
                // Sorting the text order numbers in descending order puts the latest of the month
                // first when they all have the same length; the extra NumOrdre equality repeats
                // the join condition as integers.
                finContrat = (from l in dsn.DSN_Fin_Contrat.AsEnumerable()
                              join e in dsn.DSN_EnvoiAAE on l.Numero_Ordre equals e.NumOrdre.ToString()
                              where l.Matricule_Salarie == numeroSalarie
                              && e.Essai_Reel == (P_CodeEnvoiFichier == ECodeEnvoiFichier.Essai ? "01" : "02")
                              && l.Numero_Ordre.StartsWith(numOrdre)
                              && (l.Annulee == null || l.Annulee == false)
                              && e.NumOrdre == Convert.ToInt32(l.Numero_Ordre)
                              orderby l.Numero_Ordre descending
                              select l).FirstOrDefault();
                //Contrôle la dernière fin de contrat indiquait pour le salarié n'est pas annuler 
                if (finContrat != null)
                {
                    // A record not flagged cancelled can still carry a cancellation declaration
                    // type; if the latest one does, null is returned at once and the reminder
                    // check below is skipped.
                    ETypeDeclaration? etypeDeclaration = C_RubriqueDeclarationType.GetEnumByCode(finContrat.Type_Declaration);
                    //Contrôle il faut trouver une fin de contrat non annulée
                    if (etypeDeclaration == ETypeDeclaration.Annule)
                    {
                        return null;
                    }
                }

                //Contrôle si salarié a une date de fin de contrat, la déclaration de fin de contrat était fait ou non
                if (salarie.DateFinContrat != null)
                {
                    // The reminder compares the contract end with the form's static P_DebutPeriode
                    // rather than the debutPeriode argument. It fires only when the contract ends
                    // in that same month and year and no record was found, and it does not stop
                    // the declaration.
                    if (salarie.DateFinContrat.Value.Month == FormCreerDeclaration.P_DebutPeriode.Month)
                    {
                        if (salarie.DateFinContrat.Value.Year == FormCreerDeclaration.P_DebutPeriode.Year)
                        {
                            if (finContrat == null)
                            {
                                MessageBox.Show($"Vous devez d'abord signaler la fin de contrat de : {salarie.NomFamille} {salarie.Prenoms} avant de faire la déclaration mensuelle. ");
                            }
                        }
                    }

                }
                // May be null, which the caller turns into an empty list.
                return finContrat;
            }
        }

        /// <param name="salarie"></param>
        /// <param name="finPeriode"></param>
        /// <param name="dsnDataService"></param>
        public List<ContratTravail> F_GetListFinContratTravail(Salarie salarie, DateTime finPeriode, DateTime finPaye, C_DataService dsnDataService, bool recup_infos_paye_en_cours = false)
        {
            // Both periods are moved to the first day of their month, so an end date anywhere in a
            // month gives that month's first day.
            DateTime debutPeriode = new DateTime(finPeriode.Year, finPeriode.Month, 1);
            DateTime debutPaye = new DateTime(finPaye.Year, finPaye.Month, 1);
            // Contribution rates are read for the pay end date; without them the caller gets null
            // instead of a list.
            taux_cotisation taux = dsnDataService.F_GetTauxV2(finPaye);
            if (taux == null)
            {
                MessageBox.Show($"Problème de chargement des taux de cotisation pour la période !");
                return null;
            }
            // Code Risque Accident de Travail de infos_paye

            infos_paye infos_paye = dsnDataService.F_GetInfoPaye();

            // A missing accident risk code stops the whole build with an exception rather than a
            // message.
            if (string.IsNullOrEmpty(infos_paye.ip_risque_at))
            {
                throw new Exception("Le code risque Accident de Travail est manquant dans la table Infos Paye");
            }
            using (var dsn = new DsnEntities())
            {
                // Keeps the employee's contribution lines for this job from the run ending on
                // finPaye or from any run ending on or after finPeriode; only base hours and base
                // salary are carried forward.
                var cotisations = (from c in dsn.cotisation_sal
                                   join p in dsn.paye on c.paye.paye_id equals p.paye_id
                                   where (p.paye_fin_periode == finPaye || p.paye_fin_periode >= finPeriode)
                                   && c.cotsal_num_sala == salarie.NumeroSalarie
                                   && c.cotsal_num_emploi == salarie.NumeroEmploi
                                   select (new
                                   {
                                       cotsal_num_sala = c.cotsal_num_sala,
                                       cotsal_num_emploi = c.cotsal_num_emploi,
                                       cotsal_num_paye = c.cotsal_num_paye,
                                       cotsal_heures_base = c.cotsal_heures_base,
                                       cotsal_salaire_base = c.cotsal_salaire_base
                                   })).ToList();
                // An empty result is only reported: the method goes on and, with nothing to join,
                // ends with an empty contract list.
                if (cotisations.Count == 0)
                {
                    MessageBox.Show($"Pas de cotisation trouvée pour le salarié : {salarie.NomFamille} {salarie.Prenoms} Mat : {salarie.Matricule} pour le mois {finPeriode.Month}/{finPeriode.Year}\nIl faut rééditer son bulletin avant de relancer ce menu pour calculer et enregistrer les cotisations !");
                }
                // Id of the pay run whose bounds are exactly debutPaye to finPaye, or null if
                // there is none.
                short? num_paye_periode = dsn.paye.Where(p => p.paye_debut_periode == debutPaye && p.paye_fin_periode == finPaye).FirstOrDefault()?.paye_id;

                // Lines of that exact run are preferred; otherwise only the highest pay number is
                // kept, so lines of runs 12 and 14 with no exact match leave only run 14.
                cotisations = cotisations.OrderByDescending(x => x.cotsal_num_paye).ToList();
                var periode = cotisations.Where(c => c.cotsal_num_paye == num_paye_periode).ToList();
                if (periode.Count == 0)
                {
                    // When the cotisation list is empty, FirstOrDefault yields null and the list
                    // stays empty.
                    short payemax = cotisations.FirstOrDefault()?.cotsal_num_paye ?? 0;
                    cotisations = cotisations.Where(c => c.cotsal_num_paye == payemax).ToList();
                }
                else
                {
                    cotisations = periode;
                }
                // This join runs in memory over the kept lines and reads the job, category and
                // contract tables. Each line whose job belongs to the employee gives one contract,
                // so several lines in the same run give several contracts.
                var listContratTravails = (from c in cotisations
                                           join le in dsn.emploi on c.cotsal_num_emploi equals le.emp_id
                                           join ce in dsn.categorie_emploi on le.categorie_emploi.ce_code equals ce.ce_code
                                           join co in dsn.contrat on le.contrat.cont_code equals co.cont_code
                                           where le.emp_num_sala == c.cotsal_num_sala
                                           select (new ContratTravail
                                           {
                                               DateDebut = le.emp_date_debut,
                                               StatutConventionnel = le.emp_statut != null ? C_RubriqueStatutConventionnel.StringToStatutConventionnel(le.emp_statut) : null,
                                               StatutCategorieAa = ce.ce_code,
                                               PcsEse = le.emp_code_pcs_ese,
                                               LibelleEmploi = le.emp_libelle,
                                               Nature = le.contrat.cont_code,
                                               Intitule = co.cont_libelle,
                                               Numero = le.emp_id,
                                               DateFinPrevisionnelle = le.emp_date_fin,
                                               QuotiteSalarie = le.emp_heures_semaine,
                                               ModaliteTemps = le.emp_heures_semaine,
                                               SalaireReference = c.cotsal_salaire_base?? 0,
                                               NombreHeureDebase = Convert.ToDecimal(c.cotsal_heures_base),
                                               NumeroSalarie = (int)salarie.NumeroSalarie,
                                               NumeroEmploi = (int)salarie.NumeroEmploi,
                                               CodeRegimeRisqueAccidentTravail = "200",
                                               TauxAccidentTravail = taux.tc_AT_pp,
                                               SalaireDeBase = c.cotsal_salaire_base?? 0,
                                               CodeMotif = le.emp_code_motif,
                                               StatutBoeth = le.emp_boeth
                                           })).ToList();
                // The contracts are stored on the employee, and both the loop below and the return
                // value use that list.
                salarie.ListContrat = listContratTravails;
            }
            foreach (var contrat in salarie.ListContrat)
            {
                // Resets finPeriode to the last day of the declared month: the first day plus one
                // month minus one day gives the 30th for a 30-day month.
                finPeriode = debutPeriode.AddMonths(1).AddDays(-1);
                // An employee with more than one contract row is marked as holding multiple jobs.
                contrat.CodeEmploisMultiples = salarie.ListContrat.Count > 1 ? ECodeEmploisMultiples.EmploisMultiples : ECodeEmploisMultiples.EmploiUnique;
                contrat.CodeEmployeursMultiples = "01";
                // The risk code was checked for null or empty above, so the fallback code applies
                // only when it is all spaces.
                contrat.CodeRisqueAccidentTravail = string.IsNullOrEmpty(infos_paye.ip_risque_at.Trim()) ? "999ZZ" : infos_paye.ip_risque_at.Trim();
                contrat.UniteQuotite = EUniteQuotite.Heure;
                // Category quotity is the fixed value 15167 / 100 = 151.67, normalised by
                // P_norm_decimal.
                contrat.QuotiteCategorie = P_norm_decimal(15167 / 100m);

                // Without the flag, net amounts and salary contributions use the declared month,
                // while pay elements and pension contributions still use finPaye; with the flag,
                // every lookup uses the pay month. Each branch fills ListCotisationSalarieV2S
                // before F_CalculerRemunerations, which sums it.
                if (!recup_infos_paye_en_cours)
                {
                    contrat.RemunerationNetImposable = F_GetRemunerationNetImposable(salarie.NumeroSalarie, salarie.NumeroEmploi, finPeriode);
                    contrat.MontantNet = F_GetMontantNetVerse(salarie.NumeroSalarie, salarie.NumeroEmploi, finPeriode);
                    contrat.ListeElementPaye = F_GetElementDePaye(salarie, salarie.NumeroEmploi, finPaye);
                    contrat.ListCotisationSalarieV2S = dsnDataService.F_GetListCotisationsParSalarieV2(debutPeriode, finPeriode, (int)salarie.NumeroSalarie, salarie.NumeroEmploi);
                    contrat.ListCotisationRetraiteV2S = dsnDataService.F_GetListCotisationsRetraiteParSalarieV2(debutPeriode, finPaye, (int)salarie.NumeroSalarie, salarie.NumeroEmploi);
                    contrat.ListActivite = dsnDataService.F_GetListActivite(contrat);
                    contrat.ListAffiliationPrevoyance = dsnDataService.F_GetListAffiliationPrevoyance(salarie, debutPeriode);
                    F_CalculerRemunerations(debutPeriode, finPeriode, contrat, salarie);
                }
                else
                {
                    contrat.RemunerationNetImposable = F_GetRemunerationNetImposable(salarie.NumeroSalarie, salarie.NumeroEmploi, finPaye);
                    contrat.MontantNet = F_GetMontantNetVerse(salarie.NumeroSalarie, salarie.NumeroEmploi, finPaye);
                    contrat.ListeElementPaye = F_GetElementDePaye(salarie, salarie.NumeroEmploi, finPaye);
                    var listCotisations = dsnDataService.F_GetListCotisationsParSalarieV2(debutPaye, finPaye, (int)salarie.NumeroSalarie, salarie.NumeroEmploi);
                    contrat.ListCotisationSalarieV2S =listCotisations;
                    var listCotisationRetraites = dsnDataService.F_GetListCotisationsRetraiteParSalarieV2(debutPaye, finPaye, (int)salarie.NumeroSalarie, salarie.NumeroEmploi);
                    contrat.ListCotisationRetraiteV2S =listCotisationRetraites;
                    contrat.ListActivite = dsnDataService.F_GetListActivite(contrat);
                    contrat.ListAffiliationPrevoyance = dsnDataService.F_GetListAffiliationPrevoyance(salarie, debutPaye);
                    F_CalculerRemunerations(debutPaye, finPaye, contrat, salarie);
                }
                // Arrêts et reprises, fin de contrat déjà signalés pour le mois : les sous-groupes du contrat les lisent.
                DateTime debutArrets = recup_infos_paye_en_cours ? debutPaye : debutPeriode;
                // Runs after ListeElementPaye is filled, because the stoppage check counts the
                // absences it contains.
                contrat.ListeArretRepriseTravail = dsnDataService.F_GetListeArretRepriseTravailPourDeclarationMensuelle(salarie, contrat.ListeElementPaye, debutArrets);
                DSN_Fin_Contrat finDeContrat = dsnDataService.F_GetListeFinDeContratPourDeclarationMensuelle(salarie, debutArrets);
                // A null result becomes an empty list, so readers of the contract get a list even
                // when no end-of-contract record applies.
                contrat.ListeFinDeContrat = finDeContrat != null ? new List<DSN_Fin_Contrat> { finDeContrat } : new List<DSN_Fin_Contrat>();
            }
            return salarie.ListContrat;
        }

        #region F_CALCULER_REMUNERATIONS

        /// <summary>
        /// Fills derived pay figures on a contract whose reference salary, base hours and
        /// contribution lines are already set.
        /// </summary>
        public void F_CalculerRemunerations(DateTime debutPeriode, DateTime finPeriode, ContratTravail contrat, Salarie salarie)
        {
            // Rates come from the P_DebutPeriode property, not from the debutPeriode argument.
            var Taux = F_GetTauxV2(P_DebutPeriode);
            // With zero base hours the hourly rate falls back to the SMIC hourly rate in the rates
            // row. Otherwise it is salary divided by hours, rounded to cents away from zero: 1800
            // / 151.67 = 11.8679… gives 11.87.
            contrat.TauxHoraireDebase = contrat.NombreHeureDebase == 0 ? Taux.tc_smic_horaire : decimal.Round(contrat.SalaireReference / contrat.NombreHeureDebase, 2, MidpointRounding.AwayFromZero);
            contrat.NombreHeureAbsence = F_GetNombreHeureAbsence(contrat);
            // Base salary is reset to the reference salary. Gross pay on the next line sums
            // tranches A+B+C over every contribution line, so lines of 1000+200+0 and 500+0+0 give
            // 1700.
            contrat.SalaireDeBase = contrat.SalaireReference;

            // Salaire brut de base
            contrat.SalaireBrut = contrat.ListCotisationSalarieV2S.Sum(e => ((e.TrancheA + e.TrancheB + e.TrancheC)));
            // The restored salary, overtime and partial activity calculations run only after the
            // hourly rate, absence hours and gross pay are set on the contract.
            F_CalculerSalaireRetablie(salarie, contrat, debutPeriode, finPeriode);
            F_CalculerMontantHeureSupEtComplementaire(contrat, finPeriode);
            F_CalculerActivitePartielle(contrat);
        }
        #endregion
    }
}
