/*
 * Small nested helper classes of C_DataService keep, in public fields, the values one query step
 * needs: an employee, period dates, a pay number, a rate row or the service itself. Their instance
 * methods either test a row or map a joined row into a declaration object. Every constructor shown
 * is empty, so callers must assign the fields first, and a method that dereferences an unassigned
 * reference field throws. Both contract mappers unwrap the same nested pairs, reaching the job
 * through EmploiCategorie().CotisationEmploi().e and the contribution line through .c.
 */
namespace BraleZo.DSN.DAL
{
    using BraleZo.DSN.Classe;
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.SqlClient;
    using System.Linq;
    using static TablesFoxPro;

    public partial class C_DataService
    {
        /// <summary>
        /// Callback type that receives one string and returns nothing.
        /// </summary>
        public delegate void DelPassData(string text);

        /// <summary>
        /// Turns a pay-element row into a C_PrimeGratificationIndemnite. salarie and service must
        /// be set before the conversion, because the prime-type lookup and the contract-number
        /// lookup both call into them.
        /// </summary>
        private sealed class PrimeSelection
        {
            public Salarie salarie;
            public short numeroEmploi;
            public DateTime finPeriode;
            public DateTime finPeriodeMoisSuivant;
            public C_DataService service;

            public PrimeSelection()
            {
            }

            internal C_PrimeGratificationIndemnite ToPrimeGratificationIndemnite(ElementPayePrime<short, decimal?, DateTime?, DateTime?, short, short, decimal?, string, DateTime> e)
            {
                // RubriqueToTypePrime receives the rubric as text, together with this.salarie's
                // number and the service, whereas ContratNumero is looked up from e.NumeroSalarie.
                // The custom pattern 00000 pads to at least five digits, so a contract number of
                // 42 becomes 00042.
                C_PrimeGratificationIndemnite g = new C_PrimeGratificationIndemnite
                {
                    Type = DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupePrimeGratificationIndemnite.RubriqueToTypePrime(e.rub.ToString(), this.salarie.NumeroSalarie, this.service),
                    Montant = e.Montant,
                    DateDebut = e.DateDebut,
                    DateFin = e.DateFin,
                    Rubrique = e.rub,
                    NumeroSalarie = e.NumeroSalarie,
                    NumeroEmploi = e.NumeroEmploi,
                    ContratNumero = this.service.F_GetNumeroContrat(e.NumeroSalarie).ToString("00000")
                };
                // A null hour count becomes 0 rather than leaving NombreHeure unset, and any
                // non-null value goes through Convert.ToDecimal.
                g.NombreHeure = e.Nbh != null ? Convert.ToDecimal(e.Nbh) : 0M;
                g.Libelle = e.libelle;
                g.DebutContrat = e.debutcontrat;
                return g;
            }
        }

        private sealed partial class EmploiSelection
        {
            /// <summary>
            /// Builds a ContratTravail from one joined contract row using this selection's context.
            /// The employee number comes from contexte.periode.salarie, and emp_id fills both
            /// NumeroEmploi and Numero. Unlike the ContratSelection mapper, it sets
            /// Diplome_apprenti and leaves TauxAccidentTravail and CodeMotif at their defaults.
            /// </summary>
            internal ContratTravail ToContratTravail(PaireEmploiContrat<PaireEmploiCategorie<PaireCotisationEmploi<LigneCotisationSalarie<short, short, short, decimal, decimal?>, emploi>, categorie_emploi>, contrat> a)
            {
                // Nature is read through the job's own contrat navigation, while Intitule comes
                // from the pair's co. QuotiteSalarie and ModaliteTemps both take the weekly hours,
                // and a missing base salary yields 0 for both salary fields.
                // CodeRegimeRisqueAccidentTravail is the fixed text 200 whatever the data holds.
                ContratTravail travail = new ContratTravail
                {
                    DateDebut = a.EmploiCategorie().CotisationEmploi().e.emp_date_debut,
                    StatutConventionnel = a.EmploiCategorie().CotisationEmploi().e.emp_statut != null ? DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueStatutConventionnel.StringToStatutConventionnel(a.EmploiCategorie().CotisationEmploi().e.emp_statut) : null,
                    StatutCategorieAa = a.EmploiCategorie().ce.ce_code,
                    PcsEse = a.EmploiCategorie().CotisationEmploi().e.emp_code_pcs_ese,
                    LibelleEmploi = a.EmploiCategorie().CotisationEmploi().e.emp_libelle,
                    Nature = a.EmploiCategorie().CotisationEmploi().e.contrat.cont_code,
                    Intitule = a.co.cont_libelle,
                    DateFinPrevisionnelle = a.EmploiCategorie().CotisationEmploi().e.emp_date_fin,
                    QuotiteSalarie = a.EmploiCategorie().CotisationEmploi().e.emp_heures_semaine,
                    ModaliteTemps = a.EmploiCategorie().CotisationEmploi().e.emp_heures_semaine,
                    SalaireReference = a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base != null ? Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base) : 0M,
                    NombreHeureDebase = Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_heures_base),
                    NumeroSalarie = this.contexte.periode.salarie.NumeroSalarie,
                    NumeroEmploi = this.emp_id,
                    Numero = this.emp_id,
                    CodeRegimeRisqueAccidentTravail = "200",
                    SalaireDeBase = a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base != null ? Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base) : 0M,
                    StatutBoeth = a.EmploiCategorie().CotisationEmploi().e.emp_boeth,
                    Diplome_apprenti = a.EmploiCategorie().CotisationEmploi().e.emp_diplome_apprenti
                };
                return travail;
            }
        }

        /// <summary>
        /// Bundles the pay end date, the period end date and the employee for one period.
        /// ContratSelection reads salarie from it to fill the employee and job numbers.
        /// </summary>
        private sealed class PeriodePaye
        {
            public DateTime finPaye;
            public DateTime finPeriode;
            public Salarie salarie;

            public PeriodePaye()
            {
            }
        }

        /// <summary>
        /// Maps joined contract rows for the employee in periode and takes the accident rate from
        /// pTaux. Both periode, with its salarie, and pTaux must be assigned before
        /// ToContratTravail runs, since the mapper dereferences each of them.
        /// </summary>
        private sealed class ContratSelection
        {
            public DateTime debutPaye;
            public taux_cotisation pTaux;
            public C_DataService.PeriodePaye periode;

            public ContratSelection()
            {
            }

            /// <summary>
            /// Unlike the EmploiSelection variant, the job number comes from the employee, and the motif code
            /// and accident rate are also filled.
            /// </summary>
            internal ContratTravail ToContratTravail(PaireEmploiContrat<PaireEmploiCategorie<PaireCotisationEmploi<LigneCotisationSalarie<short, short, short, decimal, decimal?>, emploi>, categorie_emploi>, contrat> a)
            {
                // Numero here is the job row's own emp_id, while NumeroEmploi is the employee's
                // job number from periode, so the two values can differ. StatutConventionnel stays
                // null when emp_statut is null instead of being converted.
                ContratTravail travail = new ContratTravail
                {
                    DateDebut = a.EmploiCategorie().CotisationEmploi().e.emp_date_debut,
                    StatutConventionnel = a.EmploiCategorie().CotisationEmploi().e.emp_statut != null ? DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeContratTravail.C_RubriqueStatutConventionnel.StringToStatutConventionnel(a.EmploiCategorie().CotisationEmploi().e.emp_statut) : null,
                    StatutCategorieAa = a.EmploiCategorie().ce.ce_code,
                    PcsEse = a.EmploiCategorie().CotisationEmploi().e.emp_code_pcs_ese,
                    LibelleEmploi = a.EmploiCategorie().CotisationEmploi().e.emp_libelle,
                    Nature = a.EmploiCategorie().CotisationEmploi().e.contrat.cont_code,
                    Intitule = a.co.cont_libelle,
                    Numero = a.EmploiCategorie().CotisationEmploi().e.emp_id,
                    DateFinPrevisionnelle = a.EmploiCategorie().CotisationEmploi().e.emp_date_fin,
                    QuotiteSalarie = a.EmploiCategorie().CotisationEmploi().e.emp_heures_semaine,
                    ModaliteTemps = a.EmploiCategorie().CotisationEmploi().e.emp_heures_semaine,
                    SalaireReference = a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base != null ? Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base) : 0M,
                    NombreHeureDebase = Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_heures_base),
                    NumeroSalarie = this.periode.salarie.NumeroSalarie,
                    NumeroEmploi = this.periode.salarie.NumeroEmploi,
                    CodeRegimeRisqueAccidentTravail = "200",
                    TauxAccidentTravail = this.pTaux.tc_AT_pp,
                    SalaireDeBase = a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base != null ? Convert.ToDecimal(a.EmploiCategorie().CotisationEmploi().c.cotsal_salaire_base) : 0M,
                    CodeMotif = a.EmploiCategorie().CotisationEmploi().e.emp_code_motif,
                    StatutBoeth = a.EmploiCategorie().CotisationEmploi().e.emp_boeth
                };
                return travail;
            }
        }

        /// <summary>
        /// IsNumeroPaye keeps contribution lines whose pay number equals num_paye_periode, which
        /// must be set first. With the default value 0, only lines numbered 0 match.
        /// </summary>
        private sealed class NumeroPayeFilter
        {
            public int num_paye_periode;

            public NumeroPayeFilter()
            {
            }

            internal bool IsNumeroPaye(LigneCotisationSalarie<short, short, short, decimal, decimal?> c)
            {
                return (c.cotsal_num_paye == this.num_paye_periode);
            }
        }

        /// <summary>
        /// Makes the same equality test as NumeroPayeFilter, but against payemax: a line with pay
        /// number 7 passes only when payemax is 7.
        /// </summary>
        private sealed class PayeMaxFilter
        {
            public int payemax;

            public PayeMaxFilter()
            {
            }

            internal bool IsPayeMax(LigneCotisationSalarie<short, short, short, decimal, decimal?> c)
            {
                return (c.cotsal_num_paye == this.payemax);
            }
        }

        /// <summary>
        /// An employee matches only when both Identifiant and Matricule equal those of salarie;
        /// sharing just one of the two is not enough.
        /// </summary>
        private sealed class SalarieFilter
        {
            public Salarie salarie;

            public SalarieFilter()
            {
            }

            internal bool IsSameSalarie(Salarie s)
            {
                return ((s.Identifiant == this.salarie.Identifiant) && (s.Matricule == this.salarie.Matricule));
            }
        }

        /// <summary>
        /// Holds the reference employee sal for three tests. IsMatricule compares a bare matricule
        /// value, IsSameIdentifiant matches any Salarie with sal's Identifiant, and
        /// IsOtherMatricule rejects sal's own matricule. Applied together, the last two pick
        /// records that share sal's Identifiant under a different Matricule.
        /// </summary>
        private sealed class MatriculeFilter
        {
            public Salarie sal;
            public Func<Salarie, bool> predicate;

            public MatriculeFilter()
            {
            }

            internal bool IsMatricule(short value)
            {
                return (value == this.sal.Matricule);
            }

            internal bool IsSameIdentifiant(Salarie s)
            {
                return (s.Identifiant == this.sal.Identifiant);
            }

            internal bool IsOtherMatricule(Salarie s)
            {
                return (s.Matricule != this.sal.Matricule);
            }
        }

        /// <summary>
        /// Both tests compare a LigneRetraiteComplementaire row's rc_libelle with
        /// versPrev.LibelleOps using string equality. Matching is therefore exact and
        /// case-sensitive, and versPrev must be set before either test runs.
        /// </summary>
        private sealed class VersementFilter
        {
            public C_VersementOps versPrev;

            public VersementFilter()
            {
            }

            internal bool IsVersementLibelle(LigneRetraiteComplementaire<decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, string, string, string, string, string, string> cr)
            {
                return (cr.rc_libelle == this.versPrev.LibelleOps);
            }

            internal bool IsRecapLibelle(LigneRetraiteComplementaire<decimal, decimal, decimal, decimal, decimal, decimal, decimal, decimal, string, string, string, string, string, string> cr)
            {
                return (cr.rc_libelle == this.versPrev.LibelleOps);
            }
        }

        private sealed class AgentPeriodeFilter
        {
            public DateTime debutPeriode;
            public DateTime finPeriode;

            public AgentPeriodeFilter()
            {
            }

            /// <summary>
            /// An agent is excluded when the name contains '*' or entry is after the period start.
            /// Agents are kept when the exit date equals 30/12/1899, which the code treats as "no
            /// exit", or when the exit date is on or after the period start.
            /// </summary>
            internal bool IsPresentSurPeriode(PaireAgentCodePostal<PAgent, SCodPost> a)
            {
                // All three conditions must hold for an agent to be kept. An agent who entered one
                // day after debutPeriode fails the entry test at once. One who entered earlier and
                // left exactly on debutPeriode passes, because Compare returns 0 there. One whose
                // SORTIE equals the literal date in the code passes without the second comparison.
                return ((!a.s.Nom.Contains<char>('*') && (DateTime.Compare(a.s.ENTREE, this.debutPeriode) <= 0)) && ((a.s.SORTIE == new DateTime(1899, 12, 30)) || (DateTime.Compare(a.s.SORTIE, this.debutPeriode) >= 0)));
            }
        }
    }
}
