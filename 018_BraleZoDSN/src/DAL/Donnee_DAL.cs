using System;
using System.Collections.Generic;
using static BraleZo.DSN.Classe.C_Enum;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// This is one flat, non-nullable contribution row per employee and date. Every amount defaults
    /// to 0 when it is not set, so a zero cannot be told apart from a missing figure.
    /// </summary>
    public class C_CotisationSalarieV1
    {
        public int Nuag { get; set; }
        /// <summary>
        /// Amounts are decimal, so sums and products keep exact base-10 cents. Do not move them
        /// through double, or values such as 0.1 will pick up binary rounding.
        /// </summary>
        public decimal Thor0101 { get; set; }
        public string Nom { get; set; }
        public string Sexe { get; set; }
        public string Emploi { get; set; }
        public string Contrat { get; set; }
        /// <summary>
        /// DateCotisation is not nullable. A row built without it carries DateTime.MinValue, so
        /// filter on that value before grouping rows by month.
        /// </summary>
        public DateTime DateCotisation { get; set; }
        public decimal Hn { get; set; }
        public decimal Hs0 { get; set; }
        public decimal Hs1 { get; set; }
        public decimal Hs2 { get; set; }
        public decimal Hs3 { get; set; }
        public decimal Shn { get; set; }
        public decimal Shs0 { get; set; }
        public decimal Shs1 { get; set; }
        public decimal Shs2 { get; set; }
        public decimal Shs3 { get; set; }
        public decimal HTravm { get; set; }
        public decimal Plaf { get; set; }
        public decimal A { get; set; }
        public decimal B { get; set; }
        public decimal Fisc { get; set; }
        public decimal Net { get; set; }
        public decimal NjCp { get; set; }
        public decimal CpAq { get; set; }
        /// <summary>
        /// This is the only integer in a row that is otherwise all decimals, and two other fields
        /// share its name stem. It counts whole units and must not receive fractional amounts.
        /// </summary>
        public int R3639 { get; set; }
        public decimal Recup { get; set; }
        public decimal ToSst { get; set; }
        public decimal MtSst { get; set; }
        public decimal ToAt { get; set; }
        public decimal MtAt { get; set; }
        public decimal ToAf { get; set; }
        public decimal MtAf { get; set; }
        public decimal ToSsa { get; set; }
        public decimal MtSsa { get; set; }
        public decimal Remis { get; set; }
        public decimal BasCsg { get; set; }
        public decimal ToCsg { get; set; }
        public decimal MtCsg { get; set; }
        public decimal ToRds { get; set; }
        public decimal MtRds { get; set; }
        public decimal ToTrans { get; set; }
        public decimal MtTrans { get; set; }
        public decimal ToFnal9 { get; set; }
        public decimal MtFnal9 { get; set; }
        public decimal ToAcA { get; set; }
        public decimal MtAcA { get; set; }
        public decimal ToAgffA { get; set; }
        public decimal MtAgffA { get; set; }
        public decimal ToAcB { get; set; }
        public decimal MtAcB { get; set; }
        public decimal ToAgffB { get; set; }
        public decimal MtAgffB { get; set; }
        public decimal ToFng { get; set; }
        public decimal MtFng { get; set; }
        public decimal ToApec { get; set; }
        public decimal MtApec { get; set; }
        public decimal ToCrr { get; set; }
        public decimal MtCrr { get; set; }
        public decimal ToCrr2 { get; set; }
        public decimal MtCrr2 { get; set; }
        public decimal ToCad { get; set; }
        public decimal MtCad { get; set; }
        public decimal ToPrev { get; set; }
        public decimal MtPrev { get; set; }
        public decimal ToCet { get; set; }
        public decimal MtCet { get; set; }
        public decimal MtFgmp { get; set; }
        public decimal MtFapec { get; set; }
        public decimal BPrMut { get; set; }
        public decimal TPrMut { get; set; }
        public decimal MPrMut { get; set; }
        public decimal RCoef { get; set; }
        public decimal Reduc { get; set; }
        public decimal SsPo { get; set; }
        public decimal CrPo { get; set; }
        public decimal AsPo { get; set; }
        public decimal CiPo { get; set; }
        public decimal ApPo { get; set; }
        public decimal TSal { get; set; }
        public decimal TaPp { get; set; }
        public decimal PForm { get; set; }
        public decimal RedHSupPp { get; set; }
        public decimal RedHSupPo { get; set; }
        public decimal CsgNonDed { get; set; }
        public decimal MtHSupExo { get; set; }
        public decimal NbHSupExo { get; set; }
        public decimal BonusCospa { get; set; }
        public decimal CsgCospar { get; set; }
        public decimal CotPta { get; set; }
        public decimal ForfaiSoc { get; set; }
        public decimal BasForfSoc { get; set; }
        public decimal ReducLode { get; set; }
        public decimal ToForfSoc { get; set; }
        public decimal ToFnal { get; set; }
        public decimal MtFnal { get; set; }
        public decimal BasFSocBis { get; set; }
        public decimal ForFSocBis { get; set; }
        public decimal ToFSocBis { get; set; }
        public decimal BaseTaxSal { get; set; }
        public decimal ToAfReduit { get; set; }
        public decimal MtAfReduit { get; set; }
        public decimal ToSyndicat { get; set; }
        public decimal MtSyndicat { get; set; }
        public decimal BaseCpltAf { get; set; }
        public decimal ToCpltAf { get; set; }
        public decimal MtCpltAf { get; set; }
        public decimal BasePenUni { get; set; }
        public decimal ToPenUni { get; set; }
        public decimal MtPenUni { get; set; }
        public decimal BasePen1Fa { get; set; }
        public decimal ToPen1Fa { get; set; }
        public decimal MtPen1Fa { get; set; }
        public decimal BasePen2Fa { get; set; }
        public decimal ToPen2Fa { get; set; }
        public decimal MtPen2Fa { get; set; }
        public decimal BasecsgChomage { get; set; }
        public decimal TauxCSGChomage { get; set; }
        public decimal MontantCSGChomage { get; set; }
        public decimal BaseRDSChomage { get; set; }
        public decimal TauxRDSChomage { get; set; }
        public decimal MontantRDSChomage { get; set; }

    }

    /// <summary>
    /// This is one pension-fund row per employee and period. Ta, Tb and Tc each have a matching To*
    /// and Mt* field, so a new band needs all three.
    /// </summary>
    public class CotisationRetraiteV1
    {
        /// <summary>
        /// Debut and Fin are not nullable. An open-ended period still needs a concrete Fin, or it
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime Debut { get; set; }
        public DateTime Fin { get; set; }
        public string Nom { get; set; }
        public int Nuag { get; set; }
        public decimal Ta { get; set; }
        public decimal Tb { get; set; }
        public decimal Tc { get; set; }
        /// <summary>
        /// This is stored as an int next to a free-text name. It is matched by value, not by the
        /// name.
        /// </summary>
        public int CodeRetrai { get; set; }
        public string NomRetrait { get; set; }
        public decimal ToTa { get; set; }
        public decimal ToTb { get; set; }
        public decimal ToTc { get; set; }
        public decimal MtTa { get; set; }
        public decimal MtTb { get; set; }
        public decimal MtTc { get; set; }
        /// <summary>
        /// MtForfait and MtAssiette have the same names as the fields on AffiliationPrevoyance, so
        /// they can be copied field by field.
        /// </summary>
        public decimal MtForfait { get; set; }
        public decimal MtAssiette { get; set; }
    }

    /// <summary>
    /// This is a flat row that joins one employee's identity, one contract and one stoppage or
    /// return. An employee with several stoppages gives several rows that repeat the same identity
    /// fields. Unlike Salarie it has no seniority date and no lists.
    /// </summary>
    public class SalarieArretReprise
    {
        /// <summary>
        /// Identianfiant unique du salarie
        /// </summary>
        public long Identifiant { get; set; }

        /// <summary>
        /// Nom de famille
        /// </summary>
        public string NomFamille { get; set; }

        /// <summary>
        /// Nom d'usage
        /// </summary>
        public string NomUsage { get; set; }

        /// <summary>
        /// Prenom(s)
        /// </summary>
        public string Prenoms { get; set; }

        /// <summary>
        /// Sexe
        /// </summary>
        public string Sexe { get; set; }

        /// <summary>
        /// Date de naissance
        /// </summary>
        public DateTime? DateNaissance { get; set; }

        /// <summary>
        /// Lieu de naissance
        /// </summary>
        public string LieuNaissance { get; set; }

        /// <summary>
        /// Voie (rue)
        /// </summary>
        public string Voie { get; set; }

        /// <summary>
        /// Code postal
        /// </summary>
        public int? CodePostal { get; set; }

        /// <summary>
        /// Localité
        /// </summary>
        public string Localite { get; set; }

        /// <summary>
        /// Code Departement Naissance
        /// </summary>
        public short CodeDepartementNaissance { get; set; }

        /// <summary>
        /// Code pays naissance 
        /// </summary>
        public string CodePaysNaissance { get; set; }

        /// <summary>
        /// Code pays
        /// </summary>
        public string CodePays { get; set; }

        /// <summary>
        /// Code Distribution Etranger
        /// </summary>
        public string CodeDistEtranger { get; set; }

        /// <summary>
        /// Code Codification Ue
        /// </summary>
        public ECodificationUe CodificationUe { get; set; }

        /// <summary>
        /// Complement construction
        /// </summary>
        public string ComplementConstruction { get; set; }

        /// <summary>
        /// Complement Voie
        /// </summary>
        public string ComplementVoie { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Matricule
        /// </summary>
        public short Matricule { get; set; }

        /// <summary>
        /// This is nullable while Matricule and the other numbers are not. Null is the only way to
        /// tell that it was never given, because a non-nullable number would read as 0.
        /// </summary>
        public long? Ntt { get; set; }

        /// <summary>
        /// Nombre enfants charge
        /// </summary>
        public int NombreEnfantsCharge { get; set; }

        /// <summary>
        /// Statut etranger
        /// </summary>
        public EStatutEtranger? StatutEtranger { get; set; }

        /// <summary>
        /// Code embauche
        /// </summary>
        public EEmbauche? Embauche { get; set; }

        /// <summary>
        /// Numero emploi
        /// </summary>
        public short NumeroEmploi { get; set; }

        /// <summary>
        /// Numero contrat ou salarie
        /// </summary>
        public short NumeroSalarie { get; set; }

        /// <summary>
        /// Date debut contrat
        /// </summary>
        public DateTime DateDebutContrat { get; set; }

        /// <summary>
        /// Date fin contrat
        /// </summary>
        public DateTime? DateFinContrat { get; set; }

        /// <summary>
        /// Début de la période de paie
        /// </summary>
        public DateTime DebutPaye { get; set; }

        /// <summary>
        /// Fin de la période de paie
        /// </summary>
        public DateTime FinPaye { get; set; }

        /// <summary>
        /// Mutuelle part salariale
        /// </summary>
        public decimal MutuellePp { get; set; }

        /// <summary>
        /// Mutuelle part patronale
        /// </summary>
        public decimal MutuellePs { get; set; }

        /// <summary>
        /// Date affiliation
        /// </summary>
        public DateTime? MutuelleDateAffiliation { get; set; }

        /// <summary>
        /// Code population
        /// </summary>
        public string MutuelleCodePopulation { get; set; }

        /// <summary>
        /// Code option
        /// </summary>
        public string MutuelleCodeOption { get; set; }

        /// <summary>
        /// Date affiliation
        /// </summary>
        public DateTime? PrevoyanceDateAffiliation { get; set; }

        /// <summary>
        /// Code population
        /// </summary>
        public string PrevoyanceCodePopulation { get; set; }

        /// <summary>
        /// Code Option
        /// </summary>
        public string PrevoyanceCodeOption { get; set; }

        /// <summary>
        /// Taux prime ancienneté
        /// </summary>
        public decimal TauxPrimeAnciennete { get; set; }

        /// <summary>
        /// Indice Technique Salarie
        /// </summary>
        public int IndiceTechniqueSalarie { get; set; }

        /// <summary>
        /// Numero Ordre
        /// </summary>
        public string NumeroOrdre { get; set; }

        /// <summary>
        /// Id Flux
        /// </summary>
        public string IdFlux { get; set; }

        /// <summary>
        /// Motif arret
        /// </summary>
        public EMotifArret? MotifArret { get; set; }

        /// <summary>
        /// Date Dernier Jour Travail
        /// </summary>
        public DateTime? DateDernierJourTravail { get; set; }

        /// <summary>
        /// Date Fin prevision
        /// </summary>
        public DateTime? DateFinPrev { get; set; }

        /// <summary>
        /// Subbrogation
        /// </summary>
        public bool Subbrogation { get; set; }

        /// <summary>
        /// Date de debut de subbrogation
        /// </summary>
        public DateTime? DebutSubbrogation { get; set; }

        /// <summary>
        /// Date de fin de subbrogation
        /// </summary>
        public DateTime? FinSubbrogation { get; set; }

        /// <summary>
        /// Date Reprise
        /// </summary>
        public DateTime? DateReprise { get; set; }

        /// <summary>
        /// Motif Reprise
        /// </summary>
        public EMotifReprise? MotifReprise { get; set; }

        /// <summary>
        /// Date Accident Premier Constat
        /// </summary>
        public DateTime? DateAccidentPremierConstat { get; set; }

        /// <summary>
        /// Type Declaration
        /// </summary>
        public ETypeDeclaration? TypeDeclaration { get; set; }

        /// <summary>
        /// Annulee
        /// </summary>
        public bool? Annulee { get; set; }
    }

    /// <summary>
    /// Contient les detail concernant un salarie
    /// </summary>
    public class Salarie
    {
        public decimal CalculMensuel { get; set; }

        /// <summary>
        /// Identianfiant unique du salarie
        /// </summary>
        public Int64 Identifiant { get; set; }

        /// <summary>
        /// Nom de famille
        /// </summary>
        public String NomFamille { get; set; }

        /// <summary>
        /// Nom d'usage
        /// </summary>
        public String NomUsage { get; set; }

        /// <summary>
        /// Prenom(s)
        /// </summary>
        public String Prenoms { get; set; }

        /// <summary>
        /// Sexe
        /// </summary>
        public String Sexe { get; set; }

        /// <summary>
        /// Date de naissance
        /// </summary>
        public DateTime? DateNaissance { get; set; }

        /// <summary>
        /// Lieu de naissance
        /// </summary>
        public String LieuNaissance { get; set; }

        /// <summary>
        /// Voie (rue)
        /// </summary>
        public String Voie { get; set; }

        /// <summary>
        /// Code postal
        /// </summary>
        public int? CodePostal { get; set; }

        /// <summary>
        /// Localité
        /// </summary>
        public String Localite { get; set; }

        /// <summary>
        /// Code pays 
        /// </summary>
        public String CodePays { get; set; }

        /// <summary>
        /// Code Distribution Etranger
        /// </summary>
        public String CodeDistEtranger { get; set; }

        /// <summary>
        /// Code Codification Ue
        /// </summary>
        public ECodificationUe CodificationUe { get; set; }

        /// <summary>
        /// Code Departement Naissance
        /// </summary>
        public short CodeDepartementNaissance { get; set; }

        /// <summary>
        /// Code pays naissance 
        /// </summary>
        public String CodePaysNaissance { get; set; }

        /// <summary>
        /// Complement construction
        /// </summary>
        public String ComplementConstruction { get; set; }

        /// <summary>
        /// Complement Voie
        /// </summary>
        public String ComplementVoie { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public String Email { get; set; }

        /// <summary>
        /// Matricule
        /// </summary>
        public short Matricule { get; set; }

        /// <summary>
        /// This is nullable, so null stands for "not given". Keep it distinct from 0 when mapping
        /// it to or from storage.
        /// </summary>
        public long? Ntt { get; set; }

        /// <summary>
        /// Nombre enfants charge
        /// </summary>
        public int NombreEnfantsCharge { get; set; }

        /// <summary>
        /// Statut etranger
        /// </summary>
        public EStatutEtranger? StatutEtranger { get; set; }

        /// <summary>
        /// Code embauche
        /// </summary>
        public EEmbauche? Embauche { get; set; }

        /// <summary>
        /// Numero emploi
        /// </summary>
        public short NumeroEmploi { get; set; }

        /// <summary>
        /// Numero contrat ou salarie
        /// </summary>
        public short NumeroSalarie { get; set; }

        /// <summary>
        /// Date debut contrat
        /// </summary>
        public DateTime DateDebutContrat { get; set; }

        /// <summary>
        /// Date d'anciennete
        /// </summary>
        public DateTime DateAnciennete { get; set; }

        /// <summary>
        /// Date fin contrat
        /// </summary>
        public DateTime? DateFinContrat { get; set; }

        /// <summary>
        /// Début de la période de paie
        /// </summary>
        public DateTime DebutPaye { get; set; }

        /// <summary>
        /// Fin de la période de paie
        /// </summary>
        public DateTime FinPaye { get; set; }

        /// <summary>
        /// Mutuelle part salariale
        /// </summary>
        public Decimal MutuellePp { get; set; }
        /// <summary>
        /// Mutuelle part patronale
        /// </summary>
        public Decimal MutuellePs { get; set; }

        /// <summary>
        /// Salarie has both MutuellePp/MutuellePs and these two CotSal_ fields. They are separate
        /// properties and are never kept in step, so setting one pair leaves the other at its own
        /// value.
        /// </summary>
        public decimal CotSal_MutuellePP { get; set; }
        public decimal CotSal_MutuellePO { get; set; }

        /// <summary>
        /// Date affiliation
        /// </summary>
        public DateTime? MutuelleDateAffiliation { get; set; }

        /// <summary>
        /// Code population
        /// </summary>
        public String MutuelleCodePopulation { get; set; }

        /// <summary>
        /// Code option
        /// </summary>
        public String MutuelleCodeOption { get; set; }

        /// <summary>
        /// Date affiliation
        /// </summary>
        public DateTime? PrevoyanceDateAffiliation { get; set; }

        /// <summary>
        /// Code population
        /// </summary>
        public String PrevoyanceCodePopulation { get; set; }

        /// <summary>
        /// Code Option
        /// </summary>
        public String PrevoyanceCodeOption { get; set; }

        /// <summary>
        /// Taux prime ancienneté
        /// </summary>
        public Decimal TauxPrimeAnciennete { get; set; }

        /// <summary>
        /// Liste des contrat de travail
        /// </summary>
        public List<ContratTravail> ListContrat { get; set; }

        /// <summary>
        /// PPenibil comes from the TablesFoxPro namespace, while the three lists below use the
        /// DSN_*_V2 types, so one employee carries data from both models.
        /// </summary>
        public List<TablesFoxPro.PPenibil> ListPenibiliteV1 { get; set; }
        public List<DSN_Changement_Individu_V2> ListChangementIndividuV2S { get; set; }
        public List<DSN_Changement_Contrat_V2> ListChangementContratV2S { get; set; }
        public List<DSN_Changement_Affiliation_Prevoyance_V2> ListChangementAffiliationPrevoyanceV2S { get; set; }

        /// <summary>
        /// This is a plain int, so it is 0 when not set.
        /// </summary>
        public int IndiceTechniqueSalarie { get; set; }

        /// <summary>
        /// Despite the name, nothing here filters the entries. Whatever the caller assigns is kept
        /// as it is.
        /// </summary>
        public List<DSN_Arret_Reprise_Travail> ListArretDeTravailSansReprise { get; set; }

        /// <summary>
        /// This is a string, not a bool, so empty, null and any code value are all possible.
        /// Compare it as text.
        /// </summary>
        public String Forfait_Jour { get; set; }
    }

    /// <summary>
    /// Contient les details concernant une prime
    /// </summary>
    public class C_PrimeGratificationIndemnite
    {
        /// <summary>
        /// Type de la prime
        /// </summary>
        public ETypePrime? Type { get; set; }

        /// <summary>
        /// Montant unitaire de la prime
        /// </summary>
        public decimal? Montant { get; set; }

        /// <summary>
        /// Date dedbut du versement
        /// </summary>
        public DateTime? DateDebut { get; set; }

        /// <summary>
        /// Date de fin du versement
        /// </summary>
        public DateTime? DateFin { get; set; }

        /// <summary>
        /// Debut du contrat de la paie
        /// </summary>
        public DateTime DebutContrat { get; set; }

        /// <summary>
        /// Numero Contrat
        /// </summary>
        public string ContratNumero { get; set; }

        /// <summary>
        /// Date de versement origine
        /// </summary>
        public DateTime? DateVersementOrigine { get; set; }

        /// <summary>
        /// Rubrique paie
        /// </summary>
        public int Rubrique { get; set; }

        /// <summary>
        /// Numero de salarie
        /// </summary>
        public int NumeroSalarie { get; set; }

        /// <summary>
        /// Numero contrat ou emploi
        /// </summary>
        public int NumeroEmploi { get; set; }

        /// <summary>
        /// Nombre heure
        /// </summary>
        public decimal NombreHeure { get; set; }

        /// <summary>
        /// Libelle
        /// </summary>
        public string Libelle { get; set; }
    }

    /// <summary>
    /// Detail d'une affiliation à un système de prévoyance
    /// </summary>
    public class AffiliationPrevoyance
    {
        /// <summary>
        /// Libelle has no XML summary, unlike the fields below. It is the display text for this
        /// affiliation.
        /// </summary>
        public string Libelle { get; set; }

        /// <summary>
        /// Référence Adhésion
        /// </summary>
        public string ReferenceAdhesionPsc { get; set; }
        /// <summary>
        /// Organisme
        /// </summary>
        public string Organisme { get; set; }
        /// <summary>
        /// Délegataire
        /// </summary>
        public string Delegataire { get; set; }
        /// <summary>
        /// Option
        /// </summary>
        public string Option { get; set; }
        /// <summary>
        /// Population
        /// </summary>
        public String Population { get; set; }
        /// <summary>
        /// Date d'affiliation
        /// </summary>
        public DateTime? DateAffiliation { get; set; }
        /// <summary>
        /// Nombre d'enfants à charge
        /// </summary>
        public int NombreEnfantsCharge { get; set; }
        /// <summary>
        /// Nombre d'ayant droit adultes
        /// </summary>
        public int NombreAyantsDroitAdultes { get; set; }
        /// <summary>
        /// Nombre d'ayants droit
        /// </summary>
        public int NombreAyantsDroit { get; set; }
        /// <summary>
        /// Nombre d'ayants droit Autres
        /// </summary>
        public int NombreAyantsDroitAutres { get; set; }
        /// <summary>
        /// Nombre d'ayants Droit Enfants
        /// </summary>
        public int NombreAyantsDroitEnfants { get; set; }

        /// <summary>
        /// IdentifiantTechniqueAffiliation 1..35
        /// </summary>
        public string IdentifiantTechniqueAffiliation { get; set; }

        /// <summary>
        /// IdentifiantTechniqueAdhésion 1..2
        /// </summary>
        public int IdentifiantTechniqueAdhésion { get; set; }

        /// <summary>
        /// These are non-nullable decimals, so an affiliation with no flat amount or no base reads
        /// as 0 instead of absent.
        /// </summary>
        public decimal MontantForfaitaire { get; set; }
        public decimal MontantAssiette { get; set; }

        /// <summary>
        /// TypeBaseComposant is a non-nullable enum. When unset it holds the enum's zero member, so
        /// make sure that member is a valid default.
        /// </summary>
        public ETypeBaseComposant TypeBaseComposant { get; set; }
}

    /// <summary>
    /// Detail bloc retraite complementaire
    /// </summary>
    public class RetraiteComplementaire
    {
        /// <summary>
        /// Code Régime Retraitte Complementaire
        /// </summary>
        public string CodeRegimeRetraitteComplementaire { get; set; }
        /// <summary>
        /// Reference Adhesion Employeur
        /// </summary>
        public string ReferenceAdhesionEmployeur { get; set; }
    }

    /// <summary>
    /// Details concernant une activite
    /// </summary>
    public class Activite
    {
        /// <summary>
        /// Type d'activité
        /// </summary>
        public ETypeActivite TypeActivite { get; set; }

        /// <summary>
        /// Nombre
        /// </summary>
        public decimal Mesure { get; set; }

        /// <summary>
        /// Unité de Mesure
        /// </summary>
        public EUniteMesureActivite UniteMesure { get; set; }
    }

    /// <summary>
    /// Contient les details concernant un contrat de travail
    /// </summary>
    public class ContratTravail
    {
        /// <summary>
        /// DateDebut is required, but DateFinPrevisionnelle is nullable, and null means no planned
        /// end.
        /// </summary>
        public DateTime DateDebut { get; set; }
        /// <summary>
        /// Many enum fields on this contract are nullable, so null is "not given" and not the
        /// enum's first member. The non-nullable ones, UniteQuotite and CodeEmploisMultiples,
        /// always hold some member.
        /// </summary>
        public EStatutConventionnel? StatutConventionnel { get; set; }
        public String StatutCategorieAa { get; set; }
        public String PcsEse { get; set; }
        public String ComplementPcsEse { get; set; }
        public String LibelleEmploi { get; set; }
        public String Nature { get; set; }
        public String Intitule { get; set; }
        /// <summary>
        /// Numero, NumeroEmploi and NumeroSalarie are int here, while the same numbers on Salarie
        /// are short. Copying from here to Salarie needs an explicit cast, and values above 32767
        /// will not fit.
        /// </summary>
        public int Numero { get; set; }
        public DateTime? DateFinPrevisionnelle { get; set; }
        public EUniteQuotite UniteQuotite { get; set; }
        public String QuotiteCategorie { get; set; }
        /// <summary>
        /// QuotiteSalarie and ModaliteTemps are decimal, so part-time ratios such as 0.5 or hours
        /// such as 151.67 are kept exactly.
        /// </summary>
        public decimal QuotiteSalarie { get; set; }
        public decimal ModaliteTemps { get; set; }
        public decimal SalaireReference { get; set; }
        public String RegimeLocal { get; set; }
        public String Ccn { get; set; }
        public String Regime { get; set; }
        public String LieuTravail { get; set; }                     // SIRET de l'etablissement
        public String RegimeVieillesse { get; set; }
        public String MotifRecours { get; set; }
        public String CodeCaisseCongesPayes { get; set; }
        /// <summary>
        /// This is nullable, and null means no rate was given. Null is not a 0% rate.
        /// </summary>
        public Decimal? TauxFraisProfessionnels { get; set; }       // Taux Frais professionnels
        public String DetacheExpatrie { get; set; }
        public EMotifExclusionDsn? MotifExclusionDsn { get; set; }  // codeMotifExclusionDSN
        public String StatusEmploi { get; set; }                    // Status Emploi
        public String CodeAffectationAc { get; set; }               // Sauf si ne - CodeAffectationAC
        public int? NumeroInterne { get; set; }                     // Numero de l'établissement secondaire si le contrat n'est pas situé sur là structure principale ( cad si il est rattaché à un établissement secondaire)
        public ETypeGestionAc? TypeGestionAc { get; set; }          // TypeGestionAC
        public DateTime? DateAdhesion { get; set; }                 // AdhesionCNAW (Adhésion à la CNAW) = Date d'adhésion
        public DateTime? DateDenonciation { get; set; }             // AdhesionCNAW
        public DateTime? DateConventionGestion { get; set; }        // Sauf si ne a moins de 20 -  ConventionGestionACAvecRisque (Convention de gestion Accidents du travail) = Date convention
        public String NumeroConventionGestion { get; set; }         // Sauf si ne a moins de 20 - ConventionGestionACAvecRisque
        public ECodeGestionnaireRisque? CodeGestionnaireRisque { get; set; }  // Sauf si ne a moins de 20 - ConventionGestionACAvecRisque
        /// <summary>
        /// Unlike CodeEmploisMultiples, which is an enum, CodeEmployeursMultiples is a free string.
        /// The set of codes listed for it is not enforced by the type.
        /// </summary>
        public ECodeEmploisMultiples CodeEmploisMultiples { get; set; }       // CodeEmploisMultiples = O, N, S ou vide
        public String CodeEmployeursMultiples { get; set; }         // CodeEmployeursMultiples = O, N, S ou vide
        public String CodeMetier { get; set; }                      // CodeMetier  
        public String CodeRegimeRisqueAccidentTravail { get; set; } // AccidentTravail - CodeRegimeRisque
        public String CodeRisqueAccidentTravail { get; set; }       // AccidentTravail - CodeRisque
        public String PositionnementConventionCollective { get; set; }                  // PositionnementConventionCollective
        public ECodeStatutCategorielApecita? CodeStatutCategorielApecita { get; set; }  // CodeStatutCategorielAPECITA 
        public Decimal TauxAccidentTravail { get; set; }    // % AT ataché a l'emploi
        public ESalarieTempsPartielCotisantTempsPlein? SalarieTempsPartielCotisantTempsPlein { get; set; }   // SalarieTempsPartielCotisantAuxTempsPlein
        /// <summary>
        /// This is a plain bool, so false and unset cannot be told apart.
        /// </summary>
        public bool RemunerationPourboire { get; set; }     // Versée avec la prime OUI --> | O |
        public String SiretEtablissementUtilisateur { get; set; } // SIRETEtablissementUtilisateur - Si creation de tache

        public String CertificationSociale { get; set; }
        public String NumeroLabel { get; set; }
        public String NumeroLicenceEntrepreneurSpectacle { get; set; }
        public String NumeroObjetSpectacle { get; set; }
        public String StatutOrganisateurSpectacle { get; set; }
        public String StatutBoeth { get; set; }
        public String Diplome_apprenti { get; set; }

        /// <summary>
        /// These numbers repeat Numero and the owner's fields. Keep them in step when a contract is
        /// moved or renumbered.
        /// </summary>
        public int NumeroEmploi { get; set; }
        public int NumeroSalarie { get; set; }
        public String CodeContrat { get; set; }
        public decimal RemunerationNetImposable { get; set; }
        public decimal MontantNet { get; set; }
        public String CodeMotif { get; set; }
        /// <summary>
        /// No constructor creates any of this class's lists, so every List property is null until a
        /// caller assigns it. Check for null before adding to it or enumerating it.
        /// </summary>
        public List<C_PrimeGratificationIndemnite> ListeElementPaye { get; set; }

        public List<C_CotisationSalarieV1> ListCotisationSalarieV1S { get; set; }
        /// <summary>
        /// Both the V1 and V2 contribution lists can sit on the same contract. Nothing here says
        /// which one is filled, so code that reads one must not assume the other is empty or null.
        /// </summary>
        public List<C_CotisationSalarieV2> ListCotisationSalarieV2S { get; set; }

        public List<CotisationRetraiteV1> ListCotisationRetraiteV1S { get; set; }
        public List<cotisation_retraite> ListCotisationRetraiteV2S { get; set; }
        public List<Activite> ListActivite { get; set; }
        public List<AffiliationPrevoyance> ListAffiliationPrevoyance { get; set; }
        /// <summary>
        /// Each hour count has a matching amount, for example NombreHeureSup and MontantHeureSup.
        /// Update both together.
        /// </summary>
        public decimal MontantHeureSup { get; set; }
        public decimal MontantHeureComplementaire { get; set; }
        public decimal NombreHeureComplementaire { get; set; }
        public decimal MontantHeureMajoration { get; set; }
        public decimal MontantPrimeAnciennete { get; set; }
        public decimal NombreHeureMajoration { get; set; }
        public decimal NombreHeureSup { get; set; }
        public decimal NombreHeureDebase { get; set; }
        public decimal SalaireDeBase { get; set; }
        public decimal TauxHoraireDebase { get; set; }
        public decimal NombreHeureAbsence { get; set; }
        /// <summary>
        /// SalaireRetabli and SalaireBrut are separate stored values. Nothing here derives one from
        /// the other.
        /// </summary>
        public decimal SalaireRetabli { get; set; }
        public decimal SalaireBrut { get; set; }

        public decimal NombreHeuresActivitePartielle { get; set; }
        public decimal MontantActivitePartielle { get; set; }
        /// <summary>
        /// The partial-activity dates are nullable. When there is no partial activity, they are
        /// null while the hours and amount are 0.
        /// </summary>
        public DateTime? DebutActivitePartielle { get; set; }
        public DateTime? FinActivitePartielle { get; set; }

        /// <summary>
        /// The work-stoppage and return records use the same DSN_Arret_Reprise_Travail type as
        /// Salarie.ListArretDeTravailSansReprise. One stoppage can therefore be reachable from both
        /// the contract and the employee, so avoid counting it twice when the two are merged.
        /// </summary>
        public List<DSN_Arret_Reprise_Travail> ListeArretRepriseTravail { get; set; }
        /// <summary>
        /// Like the other lists here, this stays null until it is assigned. A contract with no end
        /// record may hold null rather than an empty list.
        /// </summary>
        public List<DSN_Fin_Contrat> ListeFinDeContrat { get; set; }
    }

}
