/*
 * Defines plain data-holder types, all nested in one outer class, that carry groups of related
 * values. None of them has a constructor, method or validation; each has only public
 * auto-properties with getters and setters. Unset members keep the CLR defaults: null for strings,
 * 0 for numbers and DateTime.MinValue for non-nullable dates. A zero or a MinValue therefore
 * cannot be told apart from a value that was never set. The empty subclasses inherit every
 * property of their base and add nothing, so code written against the base type accepts either
 * one. The System import supplies DateTime and Int16.
 */
using System;

namespace BraleZo.DSN.DAL
{
    /// <summary>
    /// The outer class has no members of its own besides the nested types, so it acts only as a
    /// container, and each type is reached as TablesFoxPro.PAgent, TablesFoxPro.PSoc and so on.
    /// Every nested type is a class with mutable properties and no Equals override. Two instances
    /// holding identical values therefore compare unequal. An instance shared by two holders shows
    /// a change made through either of them.
    /// </summary>
    public class TablesFoxPro
    {
        #region PAgent

        /// <summary>
        /// Every date here except MutDatAffi and PrevDatAff is a non-nullable DateTime, so a
        /// missing date can only show as DateTime.MinValue, and a test for absence must compare
        /// against that value rather than against null. The int members (Nuag, ENFANT, NBH, COEF,
        /// ANC, REPOS, RANG, RAN2) and the decimal members (MULTI, SALBAS, THOR and the rest) need
        /// casts whenever they are mixed with the differently typed members of the same name in
        /// other classes.
        /// </summary>
        public class PAgent
        {
            /// <summary>
            /// Unlike NUAG in the other classes, this name is mixed case. C# member names are
            /// case-sensitive, so a reflection lookup such as Type.GetProperty("NUAG") finds
            /// nothing on PAgent unless BindingFlags.IgnoreCase is used.
            /// </summary>
            public int Nuag { get; set; }
            public string Mm { get; set; }
            public string Nom { get; set; }
            public string Pre { get; set; }
            public DateTime Dnais { get; set; }
            public string Dep { get; set; }
            public string COMM { get; set; }
            public string PNAIS { get; set; }
            public string PNAT { get; set; }
            public string FRANC { get; set; }
            public string NUSS { get; set; }
            public string CLEF { get; set; }
            public string SEXE { get; set; }
            public string JFILLE { get; set; }
            public string SITFAM { get; set; }
            public int ENFANT { get; set; }
            public string ADR1 { get; set; }
            public string ADR2 { get; set; }
            public string CPOS { get; set; }
            public string TEL { get; set; }
            public string GSM { get; set; }
            public DateTime ENTREE { get; set; }
            public string EMPLOI { get; set; }
            public string CAT { get; set; }
            public string CONTRAT { get; set; }
            public string LOOM { get; set; }
            public string OPREV { get; set; }
            public string OPCIPRIC { get; set; }
            /// <summary>
            /// NBH is int here but decimal in PElement and PSoc. Copying from int to decimal is
            /// implicit, but the other way needs an explicit cast that truncates toward zero, so
            /// 7.5m becomes 7.
            /// </summary>
            public int NBH{ get; set; }
            public decimal MULTI { get; set; }
            public string MINI { get; set; }
            public decimal SALBAS { get; set; }
            public decimal THOR { get; set; }
            /// <summary>
            /// COEF is int here while PSoc.COEF is Int16, so assigning this value there needs an
            /// explicit cast. In the default unchecked context 40000 wraps to -25536, while a
            /// checked context throws OverflowException.
            /// </summary>
            public int COEF{ get; set; }
            public DateTime DANC { get; set; }
            /// <summary>
            /// ANC is int here but string in PSoc, so the two cannot be assigned to each other
            /// without parsing or formatting.
            /// </summary>
            public int ANC { get; set; }
            public decimal MUTUEL { get; set; }
            public decimal MUTPP { get; set; }
            public decimal DROICP { get; set; }
            public int REPOS { get; set; }
            public string MOD { get; set; }
            public DateTime SORTIE { get; set; }
            public string CMOTIF { get; set; }
            public string MOTIF { get; set; }
            public string MODP { get; set; }
            public string BETAB { get; set; }
            public string BGUI { get; set; }
            public string BCPT { get; set; }
            public string BKEY { get; set; }
            public DateTime DP1 { get; set; }
            public DateTime DP2 { get; set; }
            public decimal NBHM { get; set; }
            public decimal BRUTE { get; set; }
            public decimal CHARG { get; set; }
            public string TYP { get; set; }
            public int RANG { get; set; }
            public DateTime DPERM { get; set; }
            public string LIEU { get; set; }
            public string TYPP { get; set; }
            public DateTime DRET { get; set; }
            public DateTime DPAR { get; set; }
            public int RAN2 { get; set; }
            public decimal COR { get; set; }
            public string PCSESE { get; set; }
            public string STATUT { get; set; }
            public string BIC { get; set; }
            public string CODPAYNAIS { get; set; }
            /// <summary>
            /// Together with MutCodPopu and MutCodOpti, this forms a date-plus-two-strings group
            /// with the same types as DATE_AFFIL, CODE_POPUL and CODE_OPTIO in PSalRetr, except
            /// that the date is nullable here. Moving it into PSalRetr needs .Value, which throws
            /// InvalidOperationException on null, or GetValueOrDefault(), which yields
            /// DateTime.MinValue.
            /// </summary>
            public DateTime? MutDatAffi { get; set; }
            public string MutCodPopu { get; set; }
            public string MutCodOpti { get; set; }
            /// <summary>
            /// Same layout as the Mut group above. Each of the two nullable dates can be null
            /// independently of the other.
            /// </summary>
            public DateTime? PrevDatAff { get; set; }
            public string PrevCodPop { get; set; }
            public string PrevCodOpt { get; set; }
        }

        /// <summary>
        /// Declares nothing, so it has exactly the properties of PAgent. An instance passes
        /// anywhere a PAgent is expected, and only a type test such as "is PAgent12" tells the two
        /// apart, since "is PAgent" is true for both.
        /// </summary>
        public class PAgent12 : PAgent
        {
        }

        #endregion

        #region PCotRetr
        public class PCotRetr
        {
            /// <summary>
            /// Debut and FIN are two independent DateTime values. No code here relates them, so any
            /// ordering between them rests with whoever sets them.
            /// </summary>
            public DateTime Debut { get; set; }
            public DateTime FIN { get; set; }
            public string NOM { get; set; }
            /// <summary>
            /// NUAG and CODERETRAI have the same names and int type as in PSalRetr, so instances of
            /// the two classes can be matched on that pair without conversion.
            /// </summary>
            public int NUAG { get; set; }
            public decimal TA { get; set; }
            public decimal TB { get; set; }
            public decimal TC { get; set; }
            public int CODERETRAI { get; set; }
            public string NOMRETRAIT { get; set; }
            public decimal TOTA { get; set; }
            public decimal TOTB { get; set; }
            public decimal TOTC { get; set; }
            public decimal MTTA { get; set; }
            public decimal MTTB { get; set; }
            public decimal MTTC { get; set; }
            /// <summary>
            /// MTFORFAIT also appears, with the same decimal type, in PSuretra. Like every decimal
            /// member here, it reads 0m until set.
            /// </summary>
            public decimal MTFORFAIT { get; set; }
        }
        #endregion

        #region PCotSala

        //-------------- PCotSala ----------------------
        public class PCotSala
        {
            /// <summary>
            /// Apart from NUAG and R3639 (int), the four strings and the DAT date, every member of
            /// this class is decimal. Sums over many values therefore keep exact base-10 results:
            /// 0.1m + 0.2m equals 0.3m, whereas the same sum in double does not.
            /// </summary>
            public int NUAG { get; set; }
            public string NOM { get; set; }
            public string SEX { get; set; }
            public string EMPLOI { get; set; }
            public string CONTRAT { get; set; }

            public DateTime DAT { get; set; }
            public decimal HN { get; set; }
            public decimal HS0 { get; set; }
            public decimal HS1 { get; set; }
            public decimal HS2 { get; set; }

            public decimal HS3  { get; set; }
            public decimal SHN  { get; set; }
            public decimal SHS0 { get; set; }
            public decimal SHS1 { get; set; }
            public decimal SHS2 { get; set; }
            public decimal SHS3 { get; set; }
            public decimal HTRAVM { get; set; }
            public decimal PLAF { get; set; }
            public decimal A { get; set; }
            public decimal B { get; set; }
            public decimal FISC { get; set; }
            public decimal NET { get; set; }
            public decimal NJCP { get; set; }
            public decimal CPAQ { get; set; }
            /// <summary>
            /// R3639 is the only int among the numeric members after DAT. A value assigned from a
            /// decimal source needs an explicit cast, which truncates toward zero.
            /// </summary>
            public int R3639 { get; set; }
            public decimal RECUP { get; set; }
            /// <summary>
            /// From here on, members mostly come in pairs sharing a stem with TO and MT prefixes,
            /// sometimes led by a BAS or BASE member, such as BASECSGCHO, TOCSGCHOMA and
            /// MTCSGCHOMA. Each is an independent property, so none is computed from the others and
            /// each must be assigned on its own.
            /// </summary>
            public decimal TOSST { get; set; }
            public decimal MTSST { get; set; }
            public decimal TOAT { get; set; }
            public decimal MTAT { get; set; }
            public decimal TOAF { get; set; }
            public decimal MTAF { get; set; }
            public decimal TOSSA { get; set; }
            public decimal MTSSA { get; set; }
            public decimal REMIS { get; set; }
            public decimal BASCSG { get; set; }
            public decimal TOCSG { get; set; }
            public decimal MTCSG { get; set; }
            public decimal TORDS { get; set; }
            public decimal MTRDS { get; set; }
            public decimal TOTRANS { get; set; }
            public decimal MTTRANS { get; set; }
            public decimal TOFNAL9 { get; set; }
            public decimal MTFNAL9 { get; set; }
            public decimal TOACA { get; set; }
            public decimal MTACA { get; set; }
            public decimal TOAGFFA { get; set; }
            public decimal MTAGFFA { get; set; }
            public decimal TOACB { get; set; }
            public decimal MTACB { get; set; }
            public decimal TOAGFFB { get; set; }
            public decimal MTAGFFB { get; set; }
            public decimal TOFNG { get; set; }
            public decimal MTFNG { get; set; }
            public decimal TOAPEC { get; set; }
            public decimal MTAPEC { get; set; }
            public decimal TOCRR { get; set; }
            public decimal MTCRR { get; set; }
            public decimal TOCRR2 { get; set; }
            public decimal MTCRR2 { get; set; }
            public decimal TOCAD { get; set; }
            public decimal MTCAD { get; set; }
            public decimal TOPREV { get; set; }
            public decimal MTPREV { get; set; }
            public decimal TOCET { get; set; }
            public decimal MTCET { get; set; }
            public decimal MTFGMP { get; set; }
            public decimal MTFAPEC { get; set; }
            public decimal BPRMUT { get; set; }
            public decimal TPRMUT { get; set; }
            public decimal MPRMUT { get; set; }
            public decimal RCOEF { get; set; }
            public decimal REDUC { get; set; }
            public decimal SSPO { get; set; }
            public decimal CRPO { get; set; }
            public decimal ASPO { get; set; }
            public decimal CIPO { get; set; }
            public decimal APPO { get; set; }
            public decimal TSAL { get; set; }
            public decimal TAPP { get; set; }
            public decimal PFORM { get; set; }
            public decimal REDHSUPPP { get; set; }
            public decimal REDHSUPPO { get; set; }
            public decimal CSGNONDED { get; set; }
            public decimal MTHSUPEXO { get; set; }
            public decimal NBHSUPEXO { get; set; }
            public decimal BONUSCOSPA { get; set; }
            public decimal CSGCOSPAR { get; set; }
            public decimal COTPAT { get; set; }
            public decimal FORFAI_SOC { get; set; }
            public decimal BASFORFSOC { get; set; }
            public decimal REDUC_LODE { get; set; }
            public decimal TO_FORFSOC { get; set; }
            public decimal TOFNAL { get; set; }
            public decimal MTFNAL { get; set; }
            public decimal BASFSOCBIS { get; set; }
            public decimal FORFSOCBIS { get; set; }
            public decimal TOFSOCBIS { get; set; }
            public decimal BASETAXSAL { get; set; }
            public decimal TOAFREDUIT { get; set; }
            public decimal MTAFREDUIT { get; set; }
            public decimal TOSYNDICAT { get; set; }
            public decimal MTSYNDICAT { get; set; }
            public decimal BASECPLTAF { get; set; }
            public decimal TOCPLTAF { get; set; }
            public decimal MTCPLTAF { get; set; }
            public decimal BASEPENUNI { get; set; }
            public decimal TOPENUNI { get; set; }
            public decimal MTPENUNI { get; set; }
            public decimal BASEPEN1FA { get; set; }
            public decimal TOPEN1FA { get; set; }
            public decimal MTPEN1FA { get; set; }
            public decimal BASEPEN2FA { get; set; }
            public decimal TOPEN2FA { get; set; }
            public decimal MTPEN2FA { get; set; }
            public decimal BASECSGCHO { get; set; }
            public decimal TOCSGCHOMA { get; set; }
            public decimal MTCSGCHOMA { get; set; }
            public decimal BASERDSCHO { get; set; }
            public decimal TORDSCHOMA { get; set; }
            public decimal MTRDSCHOMA { get; set; }
        }

        /// <summary>
        /// Declares nothing, so it has exactly the members of PCotSala, and code typed against
        /// PCotSala accepts it unchanged.
        /// </summary>
        public class PCotSa12 : PCotSala  { }

        /// <summary>
        /// Also an empty PCotSala subclass. PCotFin and PCotSa12 are siblings rather than one
        /// derived from the other, so "obj is PCotFin" is false for a PCotSa12 and vice versa.
        /// </summary>
        public class PCotFin : PCotSala { }
        #endregion

        #region PElement
        public class PElement
        {
            /// <summary>
            /// DP/FP and DAT1/DAT2 are two separate date pairs held side by side. All four are
            /// non-nullable, so any that are unset read DateTime.MinValue.
            /// </summary>
            public DateTime DP { get; set; }
            public DateTime FP { get; set; }
            public int NUAG { get; set; }
            /// <summary>
            /// RUB is int while PRubraq.COD is string, so comparing them needs a conversion. For
            /// example, 12.ToString() yields "12", which does not equal a COD stored as "012" or
            /// with surrounding spaces.
            /// </summary>
            public int RUB { get; set; }
            public DateTime DAT1 { get; set; }
            public DateTime DAT2 { get; set; }
            public string LIB { get; set; }
            /// <summary>
            /// NBH is decimal here; see PAgent.NBH for the truncation when it is copied into that
            /// int member.
            /// </summary>
            public decimal NBH { get; set; }
            public decimal MONTANT { get; set; }
            /// <summary>
            /// FIX is a string, so any text is accepted. The string == operator compares ordinally
            /// and case-sensitively, so "o" and "O" differ.
            /// </summary>
            public string FIX { get; set; }
        }

        #endregion

        #region PRubraq

        public class PRubraq
        {
            /// <summary>
            /// Both members of this class are strings, and an unset one is null rather than empty.
            /// Calling a method on it, such as Trim(), throws NullReferenceException unless null is
            /// checked first.
            /// </summary>
            public string COD { get; set; }
            
            public string LIB { get; set; }
        }

        /// <summary>
        /// Adds nothing to PRubraq, so the two hold identical data and only the runtime type
        /// differs.
        /// </summary>
        public class PRubriq : PRubraq { }

        #endregion

        #region PSalRetr

        public class PSalRetr
        {
            public int CODERETRAI { get; set; }
            public int NUAG { get; set; }
            /// <summary>
            /// DATE_AFFIL is non-nullable here, unlike the matching nullable dates in PAgent, so
            /// absence can only show as DateTime.MinValue.
            /// </summary>
            public DateTime DATE_AFFIL { get; set; }
            public string CODE_POPUL { get; set; }
            public string CODE_OPTIO { get; set; }
        }
        #endregion

        #region PSoc

        public class PSoc
        {
            /// <summary>
            /// Most members are strings. The numeric ones mix decimal (NBHBAS, NBH), int (VAL,
            /// NBAG, IDCC, HSUPMAX), Int16 (COEF) and long (TIKETRESTO). Arithmetic combining them
            /// promotes to the wider type: COEF + NBAG is int, and TIKETRESTO + NBAG is long.
            /// </summary>
            public string APE { get; set; }
            public string ORGA { get; set; }
            public string NURSAF { get; set; }
            public string ASSEDIC { get; set; }
            public string CONV { get; set; }
            public decimal NBHBAS { get; set; }
            /// <summary>
            /// DP1 and DP2 have the same names and DateTime type as in PAgent. Nothing here keeps
            /// the values of the two objects in step.
            /// </summary>
            public DateTime DP1 { get; set; }
            public DateTime DP2 { get; set; }
            public int VAL { get; set; }
            public int NBAG { get; set; }
            public decimal NBH { get; set; }
            public string MAJ69 { get; set; }
            public string ANC { get; set; }
            /// <summary>
            /// Int16 holds only -32768 to 32767; see PAgent.COEF for the overflow when an int is
            /// copied into it.
            /// </summary>
            public Int16 COEF { get; set; }
            public DateTime DPAIE { get; set; }
            public string SECAT { get; set; }
            public string RISQAT { get; set; }
            public string CTN { get; set; }
            public string PLUS19 { get; set; }
            public string CODEORGEMP { get; set; }
            public string NRATACHEMP { get; set; }
            public string CODEORGCAD { get; set; }
            public string NRATACHCAD { get; set; }
            public string CODECAPIM { get; set; }
            public string NRATACHCAP { get; set; }
            public string NOM_VIRT { get; set; }
            public string RENFORLODE { get; set; }
            public string CHEQ_RESTO { get; set; }
            public string OPCA { get; set; }
            /// <summary>
            /// Declared as long, so it accepts values beyond the int limit of 2147483647. Assigning
            /// it to an int needs an explicit cast, which wraps in unchecked code.
            /// </summary>
            public long TIKETRESTO { get; set; }
            public string GMPMENS { get; set; }
            public int IDCC { get; set; }
            public string CPTCOSPAR { get; set; }
            public int HSUPMAX { get; set; }
            public string ANC_BOULAN { get; set; }
            public string BLOCDAT { get; set; }
            public string CDDSMIC { get; set; }
            public string CICE { get; set; }
            public string ORGDISPO { get; set; }
            public string NUM_PREV { get; set; }
            public string NUM_COUV { get; set; }
            public string NOM_COUV { get; set; }
            public string ADR1_COUV { get; set; }
            public string ADR2_COUV { get; set; }
            public string NOM_PREV { get; set; }
            public string ADR1_PREV { get; set; }
            public string ADR2_PREV { get; set; }
            /// <summary>
            /// These eight strings have mixed-case names, unlike most members of this class. That
            /// matters for case-sensitive reflection lookups, as noted at PAgent.Nuag. Each is
            /// independent, so a null in one implies nothing about the others.
            /// </summary>
            public string CodOrgMut { get; set; }
            public string CodDelMut { get; set; }
            public string CodPopMut { get; set; }
            public string CodOptMut { get; set; }
            public string CodOrgPrev { get; set; }
            public string CodDelPrev { get; set; }
            public string CodPopPrev { get; set; }
            public string CodOptPrev { get; set; }
        }
        #endregion

        #region PSuretra
        public class PSuretra
        {
            /// <summary>
            /// CODE is an int, like CODERETRAI in PCotRetr and PSalRetr, so comparing it with
            /// either needs no conversion.
            /// </summary>
            public int CODE { get; set; }
            public string LIBELLE { get; set; }
            public decimal POURCA { get; set; }
            public decimal POURCB { get; set; }
            public decimal POURCC { get; set; }
            /// <summary>
            /// PERIODE is plain text rather than a date or number. Its content is not checked by
            /// the type, so any parsing must handle arbitrary strings, including null.
            /// </summary>
            public string PERIODE { get; set; }
            public string COMPTACRED { get; set; }
            public string COMPTADEB { get; set; }
            public decimal MTFORFAIT { get; set; }
            public decimal POURCA_SAL { get; set; }
            public decimal POURCB_SAL { get; set; }
            public string PREV { get; set; }
            public string REF_CONTRA { get; set; }
            public string CODE_ORGAN { get; set; }
            public string CODE_DELEG { get; set; }
            public string ADR1 { get; set; }
            public string ADR2 { get; set; }
            public string NOM_ORGANI { get; set; }

        }
        #endregion

        #region SSoc
        public class SSoc
        {
            /// <summary>
            /// The widest class here. Nearly all members are independent strings, ints, longs,
            /// decimals or non-nullable dates, and no member depends on another.
            /// </summary>
            public string SPET { get; set; }
            public string NOMSTAT { get; set; }
            public string CSTAT { get; set; }
            public string CREG { get; set; }
            public string MOUG { get; set; }
            public string ADR1 { get; set; }
            public string ADR2 { get; set; }
            /// <summary>
            /// The only nullable member of SSoc, so null and 0 are distinct values. Reading it into
            /// an int needs .Value, which throws on null, or GetValueOrDefault(), which gives 0 for
            /// null.
            /// </summary>
            public int? CP { get; set; }
            public string VIL { get; set; }
            public string NGER { get; set; }
            public string SOC { get; set; }
            public string TYP { get; set; }
            public string CAPITAL { get; set; }
            public string SIRET { get; set; }
            public string RC { get; set; }
            public DateTime CREAT { get; set; }
            public string TEL { get; set; }
            public string FAX { get; set; }
            public string C { get; set; }
            public int D { get; set; }
            public int NB { get; set; }
            public int CHROFAC { get; set; }
            public DateTime DATFAC { get; set; }
            public string EDFAC { get; set; }
            public int NFACT { get; set; }
            public int NFACC { get; set; }
            public int NFACFG { get; set; }
            public int NFACP { get; set; }
            public int NFFGP { get; set; }
            public DateTime L { get; set; }
            public decimal AZ { get; set; }
            public int CLI { get; set; }
            public int ZON { get; set; }
            public string OPT { get; set; }
            public int CACC { get; set; }
            public int CACS { get; set; }
            public int TENT { get; set; }
            public string KTEL { get; set; }
            public int KN { get; set; }
            public decimal MLUB { get; set; }
            public decimal MGAZ { get; set; }
            public decimal MBOUT { get; set; }
            public decimal TLUB { get; set; }
            public decimal TGAZ { get; set; }
            public decimal TBOUT { get; set; }
            public decimal CAJ { get; set; }
            public DateTime DEX  { get; set; }
            public DateTime FEX  { get; set; }
            public int NBE { get; set; }
            public DateTime DSITU { get; set; }
            public string APROV { get; set; }
            public int DOSCPT { get; set; }
            public DateTime VEROU { get; set; }
            public int PROTVA { get; set; }
            public string SAVM { get; set; }
            public string CLOTUR { get; set; }
            public string CTGAZ { get; set; }
            public int NULOC { get; set; }
            public string RAZI { get; set; }
            /// <summary>
            /// DEMAR, CHAUFFEUR, RECTIF, NUMCHEQ, FORCE_MONT and STAT_GROUP are long rather than
            /// int. Their wider range is lost to wrapping if they are cast to int in unchecked
            /// code.
            /// </summary>
            public long DEMAR { get; set; }
            public string PAIE { get; set; }
            public string COMPTA { get; set; }
            public string GAZ { get; set; }
            public string MODIND { get; set; }
            public string TPE { get; set; }
            public string RSC { get; set; }
            public string AVPET { get; set; }
            public string RECSTK { get; set; }
            public string DCDIV { get; set; }
            public string CAISSE { get; set; }
            public string TVA { get; set; }
            public string DETV { get; set; }
            public string BILA { get; set; }
            public string SURF { get; set; }
            public string CGA { get; set; }
            public string STK2 { get; set; }
            public string SCAN { get; set; }
            public string MCA { get; set; }
            public string INT { get; set; }
            public string FIC { get; set; }
            public string PV { get; set; }
            public string CR { get; set; }
            public string EXO { get; set; }
            public string MVT { get; set; }
            public string GAR { get; set; }
            public string TKCR { get; set; }
            public string DEPOR { get; set; }
            public string LETT { get; set; }
            public string RFAC { get; set; }
            public string FOD { get; set; }
            public string EDREM { get; set; }
            public string BLK { get; set; }
            public string STKC { get; set; }
            public string PVF { get; set; }
            public string LOCA { get; set; }
            public string BILL { get; set; }
            public string TCOLMU { get; set; }
            public string GREPO { get; set; }
            public string IMPC { get; set; }
            public string PLAN { get; set; }
            public string COMM { get; set; }
            public string ESC { get; set; }
            public string V8 { get; set; }
            public string BILSC { get; set; }
            public string CA2 { get; set; }
            public int NSTK { get; set; }
            public int HISTO { get; set; }
            public long CHAUFFEUR { get; set; }
            public long RECTIF { get; set; }
            public long NUMCHEQ { get; set; }
            public long FORCE_MONT { get; set; }
            public int COMTSOCMAX { get; set; }
            public int COMPOMPIST { get; set; }
            public string IMPRCHEQUE { get; set; }
            public string AFFICHEUR { get; set; }
            public string CREDITIKET { get; set; }
            public int RAPPELJAUG { get; set; }
            public int POINTCLI { get; set; }
            public string CARBUBLEU { get; set; }
            public string EDITCONF { get; set; }
            public string DEBIT_CUMU { get; set; }
            public string GEL { get; set; }
            public string MAJETIQ { get; set; }
            public string RAZUNEFOIS { get; set; }
            public int VISUTOTVEN { get; set; }
            public string DIFCHEQESP { get; set; }
            public decimal REDEVCARBU { get; set; }
            public string CODCPTSTAT { get; set; }
            public string CLI_DIVERS { get; set; }
            public string PREMPAGE { get; set; }
            public int NIVORECT { get; set; }
            public int DATBLOCRED { get; set; }
            public string DATLIVBL { get; set; }
            public int PERIOFAC { get; set; }
            public int DELAIFAC { get; set; }
            public int VENTKDO { get; set; }
            public string AFFREMISE { get; set; }
            public string FAM_TABAC { get; set; }
            public string OPT_KHEOPS { get; set; }
            public string OPT_NUM_BL { get; set; }
            public string OPT_GMVEND { get; set; }
            public string OPT_RAPFAC { get; set; }
            public int ID_NATIXIS { get; set; }
            public int AFFICHQTE { get; set; }
            public string FAMLAV { get; set; }
            public string FAMENTRET { get; set; }
            public string EDIT_GAR { get; set; }
            public string FAM_VALTELIO { get; set; }
            public int FOURNVIVAL { get; set; }
            public string NBCARB { get; set; }
            public string VISTATSCAI { get; set; }
            public string PRIX_VALTELIO { get; set; }
            public string VISU_DIF { get; set; }
            public string PRIX2 { get; set; }
            public string FAM_CARTE { get; set; }
            public string FAC_ALPHA { get; set; }
            public int OPTF12 { get; set; }
            public string DEBLOCLI { get; set; }
            public int NIVPROFORM { get; set; }
            public string PUA_INVENT { get; set; }
            public long STAT_GROUP { get; set; }
            public string EDSC1PAGE { get; set; }
            public string CARTCALTEX { get; set; }
            public string EDITACHAT { get; set; }
            public string TIKET2 { get; set; }
            public string SOLDETIKET { get; set; }
            public string RECSOUSCAI { get; set; }
            public string NOEDSOUCAI { get; set; }
            public string CB_SS_CONT { get; set; }
            public string BLOC_NEGAT { get; set; }
            public int NOTAGTAM { get; set; }
            public string STK_TAMPON { get; set; }
            public string TELECTLOTO { get; set; }
            public string BANQFACTUR { get; set; }
            public string CPT_RECOUV { get; set; }
            public int PERIOD_INV { get; set; }
            public string CHEQPLU30 { get; set; }
            public string FAMILLEINV { get; set; }
            public string TOTAL_WASH { get; set; }
            public string NUM_TECHNI { get; set; }
            public string P2AUTOCRED { get; set; }
        }
        #endregion

        #region SCodPost

        public class SCodPost
        {
            /// <summary>
            /// All three members are strings. COMM shares its name and type with PAgent.COMM, so
            /// the two compare directly with ==, ordinally and case-sensitively, and null equals
            /// only null.
            /// </summary>
            public string COD { get; set; }
            
            public string NOMV { get; set; }
            
            public string COMM { get; set; }
        }
        #endregion

        #region PPenibil
        public class PPenibil
        {
            /// <summary>
            /// ANNEE and NUAG are both int. The ten members after them are strings whose allowed
            /// values the type does not limit.
            /// </summary>
            public int ANNEE { get; set; }
            public int NUAG { get; set; }
            public string NUIT { get; set; }
            public string REPETITIF { get; set; }
            public string EQUIPE_ALT { get; set; }
            public string HYPERBARE { get; set; }
            public string POSTURE { get; set; }
            public string CHARGES { get; set; }
            public string CHIMIQUE { get; set; }
            public string VIBRATION { get; set; }
            public string TEMPERATUR { get; set; }
            public string BRUIT { get; set; }
        }
        #endregion

        #region PTaux
        public class PTaux
        {
            /// <summary>
            /// DAT is the only date, and DECLAR, DECCRR, DECACD and DECTAX are the only strings;
            /// every other member is decimal. Multiplying two decimals keeps every fraction digit
            /// until Math.Round is applied: 0.075m * 1234.56m gives 92.59200m, with scale 3 + 2.
            /// </summary>
            public DateTime DAT { get; set; }
            public decimal POCSGI { get; set; }
            public decimal PORDS { get; set; }
            public decimal POMAL { get; set; }
            public decimal POVEUV { get; set; }
            public decimal POVIE { get; set; }
            public decimal REMIS { get; set; }
            public decimal POACDA { get; set; }
            public decimal POACDB { get; set; }
            public decimal POAGFFA { get; set; }
            public decimal POAGFFB { get; set; }
            public decimal PORC { get; set; }
            public decimal POCIPRIC { get; set; }
            public decimal POAPEC { get; set; }
            public decimal PPMAL { get; set; }
            public decimal PPVD { get; set; }
            public decimal PPAF { get; set; }
            public decimal PPVIE { get; set; }
            public decimal PPAT { get; set; }
            public decimal PPACDA { get; set; }
            public decimal PPACDB { get; set; }
            public decimal PPAGFFA { get; set; }
            public decimal PPAGFFB { get; set; }
            public decimal PPFNGS { get; set; }
            public decimal PPRC { get; set; }
            public decimal PPCIPRIC { get; set; }
            public decimal PPAPEC { get; set; }
            public decimal PPREV { get; set; }
            public decimal PPFNAL9 { get; set; }
            public decimal PPFNAL { get; set; }
            public decimal TRANSP { get; set; }
            public decimal TAXSAL { get; set; }
            public decimal TAXAPP { get; set; }
            public decimal PARTFORM { get; set; }
            public decimal POCSGNI { get; set; }
            public decimal PPCET { get; set; }
            public decimal POCET { get; set; }
            public decimal PPFGMP { get; set; }
            public decimal POFGMP { get; set; }
            public decimal PPFAPEC { get; set; }
            public decimal POFAPEC { get; set; }
            public decimal PPRC2 { get; set; }
            public decimal PORC2 { get; set; }
            public decimal PPCSA { get; set; }
            public decimal PLAFGMP { get; set; }
            public decimal SMIC { get; set; }
            public decimal THOR { get; set; }
            public decimal PLAF { get; set; }
            public decimal BASCSG { get; set; }
            public string DECLAR { get; set; }
            public string DECCRR { get; set; }
            public string DECACD { get; set; }
            public string DECTAX { get; set; }
            public decimal FORFAITSOC { get; set; }
            public decimal FORFSOCBIS { get; set; }
            public decimal COMPLEM_AF { get; set; }
            public decimal SYNDICAT { get; set; }
            public decimal PENIB_UNIV { get; set; }
            public decimal PENIB_1_FA { get; set; }
            public decimal PENIB_2_FA { get; set; }
        }
        #endregion
    }
}
