/*
 * Works out per-contract pay figures from a contract's pay lines, which are picked out by their
 * Rubrique code: restored salary, overtime and complementary hours, absence hours,
 * partial-activity totals and activity entries. It also maps one-letter contract codes to
 * three-letter nature codes, and reads a salaried person's contracts and taxable pay from the
 * database through a new DsnEntities context each time. Most methods write their totals onto the
 * ContratTravail they receive instead of returning them. The restored-salary step can open a modal
 * form, so it must run on a UI thread.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using static BraleZo.DSN.Classe.C_Enum;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative;
using static BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeContratTravail;
using BraleZo.DSN.Forms;
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace BraleZo.DSN.DAL
{
    public partial class C_DataService
    {
        /// <summary>
        /// Sets contrat.SalaireRetabli in one of three ways: a copy of SalaireBrut, a value stored
        /// for the same period, employee and job, or a value typed into a form. The form overrides
        /// any stored value. If neither a stored row nor a recent period applies, the property
        /// keeps whatever it held before.
        /// </summary>
        private void F_CalculerSalaireRetablie(Salarie salarie, ContratTravail contrat, DateTime debutPeriode,
            DateTime finPeriode)
        {
            // True when any pay line carries rubrique 400 or 402.
            bool l_AbsenceIllimitee = contrat.ListeElementPaye.Select(n => n.Rubrique).Where(n => n.Equals(400) || n.Equals(402)).Count() != 0;
            // A contract starting inside the period counts as true; otherwise it counts as true only
            // when its planned end falls before the period end, and with no end date it is false.
            bool l_IsContratEnCours = contrat.DateDebut > debutPeriode || (contrat.DateFinPrevisionnelle.HasValue ? Convert.ToDateTime(contrat.DateFinPrevisionnelle) < finPeriode : false);


            // Only when there is no such absence and the contract flag is false does the gross
            // salary stand as the restored salary, with no database or user step.
            if (!l_AbsenceIllimitee && !l_IsContratEnCours)
            {

                contrat.SalaireRetabli = contrat.SalaireBrut;
                return;

            }


            using (DsnEntities context = new DsnEntities())
            {
                //salaire retabli deja calcule
                var l_SalaireRetabli = context.DSN_Remuneration.FirstOrDefault(e => e.debut_periode == debutPeriode && e.fin_periode == finPeriode && e.salarie_Id == contrat.NumeroSalarie && e.emploi_id == contrat.NumeroEmploi);
                if (l_SalaireRetabli != null)
                {
                    // A stored row whose amount is null gives 0, not the gross salary.
                    contrat.SalaireRetabli = l_SalaireRetabli.montant_salaire_retabli == null ? 0: Convert.ToDecimal(l_SalaireRetabli.montant_salaire_retabli);
                }

                // Asks the user only for periods that started less than 50 days before today. For
                // example, a period starting 40 days ago opens the form, one starting 60 days ago
                // does not, and a future start gives a negative count and also opens it.
                if ((DateTime.Today - debutPeriode).TotalDays < 50)
                {
                    using (FormSaisieSalaireRetabli frm = new FormSaisieSalaireRetabli(salarie, contrat, debutPeriode, finPeriode, this))
                    {
                        frm.ShowDialog();
                        // Convert.ToDecimal throws a FormatException if the form's text is not a
                        // number, and it parses with the current culture.
                        contrat.SalaireRetabli = Convert.ToDecimal(frm.montantSalaireRetabli1.Text);
                    }
                }


            }

        }

        /// <summary>
        /// Adds to the contract's running hour and amount totals with +=, so calling it twice for
        /// the same contract doubles them. Amounts are hours × TauxHoraireDebase × a factor chosen
        /// by rubrique.
        /// </summary>
        private void F_CalculerMontantHeureSupEtComplementaire(ContratTravail contratTravail, DateTime finPeriode)
        {

            foreach (var l_ElementPaye in contratTravail.ListeElementPaye.ToList())
            {
                switch (l_ElementPaye.Rubrique)
                {
                    // Rubriques 105 and 106 are complementary hours at the plain base rate.
                    case 105:
                    case 106:
                        contratTravail.MontantHeureComplementaire += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase);
                        contratTravail.NombreHeureComplementaire += Convert.ToDecimal(l_ElementPaye.NombreHeure);

                        break;
                    case 107:
                        // Rubrique 107 is complementary hours at 1.1 times the rate, e.g. 5 hours
                        // at 12 gives 66.
                        contratTravail.MontantHeureComplementaire += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase * Convert.ToDecimal(1.1));
                        contratTravail.NombreHeureComplementaire += Convert.ToDecimal(l_ElementPaye.NombreHeure);

                        break;
                    case 110:
                        // Rubrique 110 reads Montant as a percentage: 8 hours at 12 with Montant
                        // 25 gives 8 × 12 × 0.25 = 24. A null Montant gives 0 for the amount, but
                        // the hours are still counted.
                        contratTravail.MontantHeureMajoration += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase * (l_ElementPaye.Montant == null ? 0 : Convert.ToDecimal(l_ElementPaye.Montant) / 100));
                        contratTravail.NombreHeureMajoration += Convert.ToDecimal(l_ElementPaye.NombreHeure);
                        break;
                    case 125:
                        // Rubriques 125, 150 and 200 all feed MontantHeureSup, at 1.25, 1.5 and 2
                        // times the rate; e.g. 4 hours of 125 at 10 gives 50.
                        contratTravail.MontantHeureSup += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase * Convert.ToDecimal(1.25));
                        contratTravail.NombreHeureSup += Convert.ToDecimal(l_ElementPaye.NombreHeure);
                        break;
                    case 150:
                        contratTravail.MontantHeureSup += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase * Convert.ToDecimal(1.5));
                        contratTravail.NombreHeureSup += Convert.ToDecimal(l_ElementPaye.NombreHeure);
                        break;
                    case 200:
                        contratTravail.MontantHeureSup += (Convert.ToDecimal(l_ElementPaye.NombreHeure) * contratTravail.TauxHoraireDebase * 2);
                        contratTravail.NombreHeureSup += Convert.ToDecimal(l_ElementPaye.NombreHeure);
                        break;
                    // Any other rubrique is ignored.
                    default:
                        break;

                }
            }


        }

        /// <summary>
        /// Sums the hours of rubriques 400, 401 and 402; gives 0 when the contract has none.
        /// </summary>
        private decimal F_GetNombreHeureAbsence(ContratTravail contrat)
        {
            decimal l_Count = 0;
            foreach (var l_ElementPaye in contrat.ListeElementPaye.ToList())
            {
                if (l_ElementPaye.Rubrique == 400 || l_ElementPaye.Rubrique == 401 || l_ElementPaye.Rubrique == 402)
                {
                    l_Count += l_ElementPaye.NombreHeure;
                }
            }

            return l_Count;
        }

        /// <summary>
        /// Rubriques 542 to 547 add their hours, plus Montant × hours to the amount, while 548 adds
        /// its Montant as a flat sum. For example, a 542 line of 7 hours at 8.5 and a 548 line of
        /// 20 give 7 hours and 79.5. Montant.Value throws if a matching line has no amount.
        /// </summary>
        private void F_CalculerActivitePartielle(ContratTravail contratTravail)
        {

            decimal l_AbsenceActiviteParTielle = 0;
            decimal l_MontantActivitePartielle = 0;
            foreach (var l_ElementPaye in contratTravail.ListeElementPaye.ToList())
            {

                if ((l_ElementPaye.Rubrique >= 542) && (l_ElementPaye.Rubrique <= 547))
                {
                    l_AbsenceActiviteParTielle += l_ElementPaye.NombreHeure;
                    l_MontantActivitePartielle += (l_ElementPaye.Montant.Value * l_ElementPaye.NombreHeure);
                }

                if (l_ElementPaye.Rubrique == 548)
                {
                    l_MontantActivitePartielle += l_ElementPaye.Montant.Value;
                }
            }

            // The partial-activity dates come from a rubrique 400 line whose hours equal the
            // partial-activity total exactly; if several match, the last one wins.
            if (l_AbsenceActiviteParTielle > 0)
            {
                foreach (var l_ElementPaye in contratTravail.ListeElementPaye.ToList())
                {
                    if ((l_ElementPaye.Rubrique == 400) && (l_ElementPaye.NombreHeure == l_AbsenceActiviteParTielle))
                    {
                        contratTravail.DebutActivitePartielle = l_ElementPaye.DateDebut;
                        contratTravail.FinActivitePartielle = l_ElementPaye.DateFin;
                    }

                }
            }

            // Both totals overwrite the contract's values rather than adding to them.
            contratTravail.NombreHeuresActivitePartielle = l_AbsenceActiviteParTielle;
            contratTravail.MontantActivitePartielle = l_MontantActivitePartielle;

            // When no dates are set, either by this call or earlier, the declared period's bounds
            // are used.
            if (contratTravail.DebutActivitePartielle == null)
            {
                contratTravail.DebutActivitePartielle = P_DebutPeriode;
                contratTravail.FinActivitePartielle = P_FinPeriode;
            }
        }

        /// <summary>
        /// Gives one paid-work entry per ListCotisationSalarieV2S item, using its TotalHeure. It
        /// adds a single unpaid-absence entry when the hours of rubriques 400 to 499 sum to a
        /// nonzero value. The unit is days for a ForfaitJour contract and hours otherwise.
        /// </summary>
        private List<Activite> F_GetListActivite(ContratTravail contrat)
        {
            Activite l_Absence = null;

            List<Activite> l_Activite = null;

            var l_ListAbsence = contrat.ListeElementPaye.Where(e => (e.Rubrique >= 400 && e.Rubrique < 500));
            // A set of absence lines whose hours cancel to zero produces no absence entry.
            if (l_ListAbsence.Sum(e => e.NombreHeure) != 0)
            {
                l_Absence = new Activite
                {
                    Mesure = l_ListAbsence.Sum(e => e.NombreHeure),
                    UniteMesure = contrat.UniteQuotite == EUniteQuotite.ForfaitJour ? EUniteMesureActivite.Journée : EUniteMesureActivite.Heure,
                    TypeActivite = ETypeActivite.DuréeAbsenceNonRémunérée
                };

            }


            l_Activite = contrat.ListCotisationSalarieV2S.Select(a => new Activite
            {
                Mesure = a.TotalHeure,
                UniteMesure = contrat.UniteQuotite == EUniteQuotite.ForfaitJour ? EUniteMesureActivite.Journée : EUniteMesureActivite.Heure,
                TypeActivite = ETypeActivite.TravailRémunéré
            }).ToList();

            if (l_Absence == null)

                return l_Activite.ToList();
            else
                return l_Activite.Union(new List<Activite> { l_Absence }).ToList();

        }

        /// <summary>
        /// Maps a one-letter contract code to a three-letter nature. Null, empty or unknown codes
        /// fall back to "CDI". The match is case-sensitive, so "d" also gives "CDI".
        /// </summary>
        private static string F_GetNatureContratV1(string contrat)
        {
            if (string.IsNullOrEmpty(contrat))
                return "CDI";
            if (contrat.Equals("E"))
                return "CNE";
            if (contrat.Equals("D"))
                return "CDD";
            if (contrat.Equals("C"))
                return "CDR";
            if (contrat.Equals("P"))
                return "PRO";
            if (contrat.Equals("R"))
                return "CAE";
            if (contrat.Equals("F"))
                return "ZFU";
            if (contrat.Equals("J"))
                return "JEU";
            if (contrat.Equals("A"))
                return "APE";
            if (contrat.Equals("N"))
                return "APN";
            if (contrat.Equals("U"))
                return "CUI";
            return "CDI";
        }

        /// <summary>
        /// Loads the jobs of the salaried person that end on or after finPeriode, or have no end
        /// date, as ContratTravail objects. It stores them in salarie.ListContrat and returns that
        /// same list.
        /// </summary>
        internal List<ContratTravail> F_GetListContratTravailPourArretReprise(Salarie salarie, DateTime finPeriode, C_DataService dsnDataService)
        {

            using (DsnEntities context = new DsnEntities())
            {

                // AsEnumerable makes the query run in memory, so the person's filter and the joins
                // on category and contract codes are applied after emploi rows are read.
                var l_ListContratTravail = from e in context.emploi.AsEnumerable()
                                           join ce in context.categorie_emploi on e.categorie_emploi.ce_code equals ce.ce_code
                                           join co in context.contrat on e.contrat.cont_code equals co.cont_code
                                           where e.emp_num_sala == salarie.NumeroSalarie && (e.emp_date_fin >= finPeriode || e.emp_date_fin == null)
                                           select new ContratTravail()
                                           {

                                               DateDebut = e.emp_date_debut,
                                               StatutConventionnel = e.emp_statut == null ? (EStatutConventionnel?)null : C_RubriqueStatutConventionnel.StringToStatutConventionnel(e.emp_statut),
                                               StatutCategorieAa = ce.ce_code,
                                               PcsEse = e.emp_code_pcs_ese,
                                               LibelleEmploi = e.emp_libelle,
                                               Nature = e.contrat.cont_code,
                                               Intitule = co.cont_libelle,
                                               Numero = e.emp_id,
                                               DateFinPrevisionnelle = e.emp_date_fin,
                                               QuotiteSalarie = e.emp_heures_semaine,
                                               ModaliteTemps = e.emp_heures_semaine,
                                               SalaireReference = e.emp_salaire_base,
                                               NumeroSalarie = salarie.NumeroSalarie,
                                               NumeroEmploi = salarie.NumeroEmploi
                                           };

                salarie.ListContrat = l_ListContratTravail.ToList();

            }

            foreach (var contrat in salarie.ListContrat)
            {
                contrat.UniteQuotite = EUniteQuotite.Heure;


                // Each contract gets an hourly unit and a category quotity of 151.67, passed
                // through P_norm_decimal.
                contrat.QuotiteCategorie = P_norm_decimal(Convert.ToDecimal(151.67));
            }
            return salarie.ListContrat;
        }

        /// <summary>
        /// Sums cotsal_salaire_imposable over contribution lines for this employee and job whose
        /// pay record ends exactly on finPeriode; returns 0 when there are none.
        /// </summary>
        internal decimal F_GetRemunerationNetImposable(short numeroSalarie, short numeroEmploi, DateTime finPeriode)
        {
            decimal l_RemunerationNetImposable= 0;
            using (DsnEntities context = new DsnEntities())
            {

                var l_RemunerationList = from cotisation_sal in context.cotisation_sal
                                         join paye in context.paye on cotisation_sal.cotsal_num_paye equals paye.paye_id
                                         where cotisation_sal.cotsal_num_emploi == numeroEmploi && cotisation_sal.cotsal_num_sala == numeroSalarie && paye.paye_fin_periode == finPeriode
                                         select new
                                         {
                                             cotisation_sal.cotsal_salaire_imposable
                                         };

               // The count check keeps Sum away from an empty set, which Entity Framework rejects
               // for a non-nullable decimal. It does cost a second database query.
               if (l_RemunerationList.ToList().Count > 0)
                {
                    l_RemunerationNetImposable = l_RemunerationList.Sum(c => c.cotsal_salaire_imposable);
                }
            }

            return l_RemunerationNetImposable;

        }
    }
}
