/*
 * Carries one payroll contribution row for an employee as a flat set of settable properties, with
 * no behaviour of its own. Amounts are decimal. Those typed decimal? can be left null, while plain
 * decimal ones read 0 until set, so a zero there cannot be told apart from a value never filled
 * in. Nothing in the class checks that any field agrees with another.
 */
using System;

namespace BraleZo.DSN.DAL
{
    public class C_CotisationSalarieV2
    {
        public string Contrat { get; set; }
        public string Libelle { get; set; }
        public DateTime DateCotisation { get; set; }
        /// <summary>
        /// The Ass, To and Mt prefixes recur with the same suffix (Plaf, Deplaf, HLopomPlaf,
        /// HLopomDeplaf and others below). Each is kept as an independent value, and nothing checks
        /// that an Mt value equals its Ass times its To.
        /// </summary>
        public decimal AssPlaf { get; set; }
        public decimal ToPlaf { get; set; }
        public decimal MtPlaf { get; set; }
        public decimal AssDeplaf { get; set; }
        public decimal ToDeplaf { get; set; }
        public decimal MtDeplaf { get; set; }
        public decimal AssHLopomPlaf { get; set; }
        public decimal ToHLopomPlaf { get; set; }
        public decimal MtHLopomPlaf { get; set; }
        public decimal AssHLopomDeplaf { get; set; }
        public decimal ToHLopomDeplaf { get; set; }
        public decimal MtHLopomDeplaf { get; set; }
        public decimal ToAt { get; set; }
        public decimal MtAt { get; set; }
        public decimal MtFnalPpPlaf { get; set; }
        public decimal MtFnalPpDeplaf { get; set; }
        public decimal FnalPpPlaf { get; set; }
        public decimal FnalPpDeplaf { get; set; }
        public decimal MtTransportPp { get; set; }
        public decimal TransportPp { get; set; }
        public decimal AssCsgRds { get; set; }
        public decimal AssCsgRdsChom { get; set; }
        public decimal MtCsgRds { get; set; }
        public decimal MtCsg { get; set; }
        public decimal MtRds { get; set; }
        public decimal MtCsgBonus { get; set; }
        public decimal ToCsgRds { get; set; }
        public decimal ToCsg { get; set; }
        public decimal ToRds { get; set; }
        public decimal ReductionFillon { get; set; }
        public decimal MtAF { get; set; }
        public decimal ToAF { get; set; }
        /// <summary>
        /// Here the AF complement and deduction amounts and bases are nullable while ToDedAf stays
        /// a plain decimal, so ToDedAf reads 0 when never set whereas its base and amount read
        /// null.
        /// </summary>
        public decimal? MtCpltAf { get; set; }
        public decimal? MtDedAf { get; set; }
        public decimal? BaseCpltAf { get; set; }
        public decimal? BaseDedAf { get; set; }
        public decimal ToDedAf { get; set; }
        public decimal? ToCpltAf { get; set; }
        public decimal AssChomage { get; set; }
        public decimal TrancheA { get; set; }
        public decimal TrancheB { get; set; }
        public decimal TrancheC { get; set; }
        public decimal MtAssChomage { get; set; }
        /// <summary>
        /// MtSyndicat and ToSyndicat are nullable, so a row with no such contribution can carry
        /// null instead of 0.
        /// </summary>
        public decimal? MtSyndicat { get; set; }
        public decimal? ToSyndicat { get; set; }
        public decimal MtAgs { get; set; }
        public decimal ToAgs { get; set; }
        public decimal MtRedHsupPat { get; set; }
        public decimal MtRedHsupSal { get; set; }
        public decimal NbHSup { get; set; }
        public decimal RedLodeom { get; set; }
        public decimal AssForfsoc { get; set; }
        public decimal MtForfsoc { get; set; }
        public decimal? AssForfsocbis { get; set; }
        public decimal? MtForfsocbis { get; set; }
        /// <summary>
        /// All nine Pen fields are nullable, so a row can carry none of the Univ, 1Fac and PlusFac
        /// sets, and a reader has to handle null for each one.
        /// </summary>
        public decimal? ToPenUniv { get; set; }
        public decimal? ToPen1Fac { get; set; }
        public decimal? ToPenPlusFac { get; set; }
        public decimal? AssPenUniv { get; set; }
        public decimal? AssPen1Fac { get; set; }
        public decimal? AssPenPlusFac { get; set; }
        public decimal? MtPenUniv { get; set; }
        public decimal? MtPen1Fac { get; set; }
        public decimal? MtPenPlusFac { get; set; }
        public decimal RedHSup { get; set; }
        public decimal MtPrevoyancePp { get; set; }
        public decimal MtAgffA { get; set; }
        public decimal MtAgffB { get; set; }
        public decimal MtArccoNonCadre1 { get; set; }
        public decimal MtArccoNonCadre2 { get; set; }
        public decimal MtAgffCadreA { get; set; }
        public decimal MtAgffCadreB { get; set; }
        public decimal MtArccoCadreA { get; set; }
        public decimal MtAgircCadre { get; set; }
        public decimal MtApec { get; set; }
        public decimal MtCet { get; set; }
        public decimal MtFGmp { get; set; }
        public decimal MtFApec { get; set; }
        /// <summary>
        /// Hour counts are decimal, so fractional hours such as 7.5 are kept exactly. Nothing here
        /// ties TotalHeure to NbHeurebase plus NbHeureSup.
        /// </summary>
        public decimal NbHeurebase { get; set; }
        public decimal Net { get; set; }
        public decimal NbHeureSup { get; set; }
        public decimal TotalHeure { get; set; }
        public decimal CsgNonDed { get; set; }
        /// <summary>
        /// NumeroSalarie and NumeroEmploi are short, so they range from -32768 to 32767, while
        /// NumeroPaye is int. Values copied in from wider integer columns must fit these ranges.
        /// </summary>
        public short NumeroSalarie { get; set; }
        public short NumeroEmploi { get; set; }
        public int NumeroPaye { get; set; }
        public decimal? BaseApprenti { get; set; }
        /// <summary>
        /// Like most fields added below, these are nullable, so a missing value stays null rather
        /// than becoming 0.
        /// </summary>
        public decimal? Ctp635_complementaire_maladie_montant { get; set; }
        public decimal? Ctp635_complementaire_maladie_taux { get; set; }
        public decimal? Ctp635_complementaire_maladie_base { get; set;}
        public decimal? Ctp003_Heure_Supp_PO { get; set; }
        public string Categorie { get; set; }
        public decimal? Reduction_Retraire_Complementaire { get; set; }
        public decimal? Reduction_Chomage { get; set; }
        public decimal? Salaire_Brut { get; set; }
        public decimal? To_Plaf_Apprenti { get; set; }
        public decimal? To_Deplaf_Apprenti { get; set; }
        public decimal? Ctp959_FP_inf11 { get; set; }
        public decimal? Ctp971_FP_sup11 { get; set; }
        public decimal? Ctp987_FP_cdd { get; set; }
        public decimal? Ctp992_TA { get; set; }
        public decimal? Assiette_CDD { get; set; }
        /// <summary>
        /// The three Taux_ rates are plain decimals and default to 0, unlike the nullable Assiette_
        /// bases around them, so a rate left unset reads as a zero rate.
        /// </summary>
        public decimal Taux_TaxeApprentissage { get; set; }
        public decimal Taux_Formation_Continue { get; set; }
        public decimal Taux_Formation_Continue_CDD { get; set; }
        public decimal? Assiette_FC { get; set; }
        public decimal? Assiette_TA { get; set; }
        public string CodeInseeCommune { get; set; }
        public decimal? MtNetSocial { get; set; }
        /// <summary>
        /// The rupconv fields follow the same base, rate and amount pattern, but all three are
        /// nullable.
        /// </summary>
        public decimal? Base_indem_rupconv_retr { get; set; }
        public decimal? Taux_indem_rupconv_retr { get; set; }
        public decimal? Mt_indem_rupconv_retr { get; set; }
        public decimal? MtHsupExoFisc { get; set; }
    }
}
