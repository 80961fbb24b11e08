/*
 * Holds, for one pay period, a large set of decimal totals, Hashtables and source lists, and fills
 * them from its constructor. The constructor stores the caller's V2 contribution lists, retirement
 * lists, premiums, employees, period bounds, pay information and database handle in properties. It
 * then runs one global pass of MiseAZeroV2, CalculMontantCotisationV2 and
 * LoadBordereauRecapPaiesV2. Next, for each employee, it runs MiseAZeroV2,
 * CalculMontantCotisationParSalarieV2 and LoadBordereauRecapPaieParSalarieV2. One instance, and so
 * one set of total properties, serves the global pass and every employee pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BraleZo.BD;
using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {

        #region initialisation
        //variables d'instances


        public Decimal TotalPaye { get; set; }
        /// <summary>
        /// Like TotalPaye above, these public settable decimals start at 0 when the object is
        /// created. The global pass and each employee pass use these same properties, so their
        /// values after construction are whatever the last pass left.
        /// </summary>
        public Decimal TotalCsg { get; set; }
        public Decimal TotalBaseCsg { get; set; }
        public Decimal TotalRds { get; set; }
        public Decimal TotalBrut { get; set; }
        public Decimal MtCsgNonDed { get; set; }
        public Decimal TotalHeureNormale { get; set; }
        public Decimal TotalSupplementHeureNormale { get; set; }
        public Decimal TotalHeureMajore10Pc { get; set; }
        public Decimal TotalSupplementHeureMajore10Pc { get; set; }
        public Decimal TotalHeureMajore25Pc { get; set; }
        public Decimal TotalHeureMajore50Pc { get; set; }
        public Decimal TotalHeureMajore100Pc { get; set; }
        public Decimal TotalSupplementHeureMajore25Pc { get; set; }
        public Decimal TotalSupplementHeureMajore50Pc { get; set; }
        public Decimal TotalSupplementHeureMajore100Pc { get; set; }
        public Decimal TotalHeureTravaille { get; set; }
        public Decimal MontantTotalSs { get; set; }
        public Decimal TotalPartPatronalMaladie { get; set; }
        public Decimal TotalPartOuvriereMaladie { get; set; }
        public Decimal TotalPartPatronalVieillesseDéplafonnee { get; set; }
        public Decimal TotalPartPatronalVieillessePlafonnee { get; set; }
        public Decimal TotalPartOuvriereVieillessePlafonnee { get; set; }
        public Decimal TotalContributionSolidaireAutonomie { get; set; }
        public Decimal TotalArccoTrancheAetB { get; set; }
        public Decimal TotalArccoPartPatronalTrancheC { get; set; }
        public Decimal TotalArccoPartOuvriereTrancheC { get; set; }
        public Decimal TotalCadreA { get; set; }
        public Decimal TotalCadreB { get; set; }
        public Decimal TotalNonCadreA { get; set; }
        public Decimal TotalNonCadreB { get; set; }
        public Decimal TotalReducFillon { get; set; }
        public Decimal TotalPartPatronalPrevoyance { get; set; }
        public Decimal TotalPartPatronalMutuel { get; set; }
        public Decimal MtHeureSupTotal { get; set; }
        public Decimal MtRedHeureSupParPatronalTotal { get; set; }
        public Decimal MtRedHeureSupParOuvriereTotal { get; set; }
        public Decimal TotalTaxeSalariale { get; set; }
        public Decimal TotalTaxeApprentissage { get; set; }
        public Decimal TotalParticipationFormation { get; set; }
        public Decimal TotalAccidentTravail { get; set; }
        public Decimal TotalAllocationFamiliale { get; set; }
        public Decimal TotalFondNationalGarantieSalaire { get; set; }

        public Decimal TotalTransport { get; set; }
        public Decimal TotalPartPatronalCet { get; set; }
        public Decimal TotalPartouvriereCet { get; set; }

        public Decimal TotalPartPatronalForfaitApec { get; set; }
        public Decimal TotalPartOuvriereForfaitApec { get; set; }

        public Decimal TotalPartPatronalForfaitGmp { get; set; }
        public Decimal TotalPartOuvriereForfaitGmp { get; set; }

        public Decimal TotalPartPatronalApec { get; set; }
        public Decimal TotalPartOuvriereApec { get; set; }

        public Decimal TotalCospar { get; set; }

        public Decimal BaseForfaitSocial { get; set; }

        public Decimal TotalRedLodeom { get; set; }
        public Decimal TotalForfaitSocial { get; set; }

        public Decimal TotalPartPatronaleRc { get; set; }
        public Decimal TotalPartPatronaleRc2 { get; set; }

        public Decimal TotalPartPatronaleAgffA { get; set; }
        public Decimal TotalPartPatronaleAgffB { get; set; }

        public Decimal TotalPartPatronaleRetraiteCadre { get; set; }

        public Decimal TotalPartPatronaleAssedic { get; set; }
        public Decimal TotalPartOuvriereAssedic { get; set; }

        public Decimal TotalAideLogement01 { get; set; }
        public Decimal TotalAideLogement02 { get; set; }
        public Decimal TotalTauxLogement { get; set; }

        public Decimal TotalPartPatronaleRetraiteComplementaire { get; set; }
        public Decimal TotalPartOuvriereRetraiteComplementaire { get; set; }

        public Decimal TotalCotisationPatronale { get; set; }
        public Decimal TotalCotisationSalariale { get; set; }

        public Decimal TotalPartOuvriere { get; set; }

        public Decimal TotalCharge { get; set; }

        public Decimal MontantRetenu { get; set; }

        public Decimal MontantIndemnite { get; set; }

        public Decimal TotalBonCsg { get; set; }

        public Decimal BasePenibiliteUniversel { get; set; }
        public Decimal MontantPenibiliteUniversel { get; set; }

        
        public Decimal BasePenibilite1Facteur { get; set; }
        public Decimal MontantPenibilite1Facteur { get; set; }
        
        public Decimal BasePenibilite2Facteurs { get; set; }
        public Decimal MontantPenibilite2Facteurs { get; set; }


        //Ctp disponible
        public Hashtable Ctp027 { get; set; }
        /// <summary>
        /// Each Ctp property is a non-generic Hashtable, so keys and values come back as object and
        /// need casts when read. A lookup on a missing key returns null instead of throwing, so
        /// readers must handle null before converting to decimal.
        /// </summary>
        public Hashtable Ctp100 { get; set; }
        public Hashtable Ctp161 { get; set; }
        public Hashtable Ctp260 { get; set; }
        public Hashtable Ctp293 { get; set; }
        public Hashtable Ctp295 { get; set; }
        public Hashtable Ctp296 { get; set; }
        public Hashtable Ctp327 { get; set; }
        public Hashtable Ctp332 { get; set; }
        public Hashtable Ctp343 { get; set; }
        public Hashtable Ctp430 { get; set; }
        public Hashtable Ctp437 { get; set; }
        public Hashtable Ctp450 { get; set; }
        public Hashtable Ctp451 { get; set; }
        public Hashtable Ctp452 { get; set; }
        public Hashtable Ctp701 { get; set; }
        public Hashtable Ctp772 { get; set; }
        public Hashtable Ctp900 { get; set; }
        public Hashtable Ctp937 { get; set; }

        public Hashtable Ctp423 { get; set; }

        /// <summary>
        /// Lower-case decimal here is the same type as Decimal above; the two spellings are
        /// interchangeable.
        /// </summary>
        public decimal MtChom24 { get; set; }
        public decimal AssChom24 { get; set; }
        public decimal AssChom64Norm { get; set; }
        public decimal AssChom69 { get; set; }
        public decimal AssChom79 { get; set; }
        public decimal AssChom94 { get; set; }

        public decimal MtFnalDeplaf { get; set; }

        public decimal ToFnalDeplaf { get; set; }

        public decimal ToFnalPlaf { get; set; }

        public decimal MtTransp { get; set; }

        public decimal ToTransp { get; set; }

        public decimal BaseFillon { get; set; }

        public int NbReduction { get; set; }

        public decimal RedFillon { get; set; }

        public decimal MtCpltAf { get; set; }

        public decimal MtDedAf { get; set; }

        public decimal MtSynd { get; set; }

        public decimal ToSynd { get; set; }

        public decimal MtAgs { get; set; }

        public decimal NbHSup { get; set; }
        public decimal MtRedHsupPat { get; set; }
        public decimal RedLodeom { get; set; }
        public decimal AssForfsoc { get; set; }
        public decimal MtForfsoc { get; set; }
        public decimal AssForfsocbis { get; set; }
        public decimal MtForfsocbis { get; set; }
        
        public decimal MtFnalPlaf { get; set; }
        public decimal AssDeplaf { get; set; }
        public decimal AssPlaf { get; set; }

        /// <summary>
        /// Both period bounds are assigned once by the constructor from its arguments; nothing here
        /// checks that DebutPeriode comes before FinPeriode.
        /// </summary>
        public DateTime DebutPeriode { get; set; }
        public DateTime FinPeriode { get; set; }

        public infos_paye InfosPaye { get; set; }
        #endregion

        #region Liste

        /// <summary>
        /// With no access modifier, these list properties are private to the class.
        /// </summary>
        List<C_CotisationSalarieV1> ListCotisationSalarieV1 { get; set; }
        List<CotisationRetraiteV1> ListCotisationRetraiteV1 { get; set; }

        /// <summary>
        /// Assigned by the constructor to the caller's own list object, not a copy, so later
        /// changes made by the caller through that reference are visible here.
        /// </summary>
        List<C_CotisationSalarieV2> ListCotisationSalarieV2 { get; set; }
        List<cotisation_retraite> ListCotisationRetraiteV2 { get; set; }
        List<C_PrimeGratificationIndemnite> ListPrimes { get; set; }

        /// <summary>
        /// Drives the per-employee loop in the constructor. An empty list runs no employee pass and
        /// leaves BordereauRecapPaieSalaries empty. A null list throws NullReferenceException at
        /// the foreach.
        /// </summary>
        List<Salarie> ListSalarie { get; set; }
        /// <summary>
        /// Afin d'avoir la repartition entre taux patronal et taux ounvrier
        /// </summary>
        public List<C_BordereauRecapPaye> BordereauRecapPayes { get; set; }

        /// <summary>
        /// Created as a new empty list inside the constructor, after the global pass and before the
        /// employee loop, so it exists even when ListSalarie is empty.
        /// </summary>
        public List<C_BordereauRecapPaieSalarie> BordereauRecapPaieSalaries { get; set; }

        #endregion

        /// <summary>
        /// Database handle passed in by the caller and kept for the instance's lifetime.
        /// </summary>
        public ClassBD ClassBd { get; set; }

        #region C_controlIndividu

        /// <summary>
        /// Every argument is stored before any calculation method runs, so all of those methods can
        /// rely on the list, period, pay-info and database properties being set. The constructor
        /// does not check arguments for null.
        /// </summary>
        public C_ControlIndividuV1(List<C_CotisationSalarieV2> listCotisationSalarieV2, List<cotisation_retraite> listCotisationRetraiteV2, List<C_PrimeGratificationIndemnite> listPrimes, List<Salarie> listSalarie, DateTime debutPeriode, DateTime finPeriode, infos_paye infosPaye, ClassBD classBD)
        {
            ListCotisationSalarieV2 = listCotisationSalarieV2;
            ListCotisationRetraiteV2 = listCotisationRetraiteV2;

            ListPrimes = listPrimes;
            ListSalarie = listSalarie;

            DebutPeriode = debutPeriode;
            FinPeriode = finPeriode;
            InfosPaye = infosPaye;

            ClassBd = classBD;

            // MiseAZeroV2 runs before the global calculation, making the first pass follow the
            // same MiseAZeroV2-then-calculate order as every employee pass below.
            MiseAZeroV2();

            // The calculation must come before the load step, because the load step runs on the
            // instance state the calculation leaves.
            CalculMontantCotisationV2();
            LoadBordereauRecapPaiesV2();

            // Assigned after the global pass and before the loop. Any items the global pass put
            // into this property would be replaced by this new list.
            BordereauRecapPaieSalaries = new List<C_BordereauRecapPaieSalarie>();

            foreach(Salarie sal in ListSalarie)
            {
                // MiseAZeroV2 runs again at the start of every iteration, so each employee's
                // calculation follows the same call as the global pass. Moving it out of the loop
                // would change the state each employee pass starts from.
                MiseAZeroV2();
                // Calculation for this employee runs before its load step, matching the order of
                // the global pass. For two employees, the full sequence is the global pass, then
                // MiseAZeroV2, calculate and load for the first, then the same three calls for the
                // second.
                CalculMontantCotisationParSalarieV2(sal);
                LoadBordereauRecapPaieParSalarieV2(sal);
            }
        
        }

        #endregion


    }
}
